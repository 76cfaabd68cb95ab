/*
 * A fixed progress window: the constructor sets the bar's maximum to count, and each UpdateStatus
 * shows its text and steps the bar by one.
 */
using System;
using System.Windows.Forms;

namespace TXT2WIS_LAS
{
    /// <summary>
    /// 批量导出的进度窗口：每个文件开始前显示其名称并前进一步
    /// </summary>
    public class Processbar : Form
    {
        private System.Windows.Forms.Label lbl_status;
        private System.Windows.Forms.ProgressBar pb_files;

        public Processbar(int count)
        {
            InitializeComponent();
            pb_files.Maximum = count;
        }

        /// <summary>
        /// 显示当前状态，进度前进一步
        /// </summary>
        /// <param name="text">状态文字</param>
        public void UpdateStatus(string text)
        {
            lbl_status.Text = text;
            pb_files.PerformStep();
            // Repaints at once instead of waiting for the message loop.
            this.Refresh();
        }

        private void InitializeComponent()
        {
            this.lbl_status = new System.Windows.Forms.Label();
            this.pb_files = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // lbl_status
            // 
            this.lbl_status.AutoEllipsis = true;
            this.lbl_status.Location = new System.Drawing.Point(12, 12);
            this.lbl_status.Name = "lbl_status";
            this.lbl_status.Size = new System.Drawing.Size(400, 20);
            // 
            // pb_files
            // 
            this.pb_files.Location = new System.Drawing.Point(12, 40);
            this.pb_files.Name = "pb_files";
            this.pb_files.Size = new System.Drawing.Size(400, 23);
            this.pb_files.Step = 1;
            // 
            // Processbar
            // 
            this.ClientSize = new System.Drawing.Size(424, 75);
            this.Controls.Add(this.lbl_status);
            this.Controls.Add(this.pb_files);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Processbar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "批量txt格式";
            this.ResumeLayout(false);
        }
    }
}
