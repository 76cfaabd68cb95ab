/*
 * Shows a given title and text in a read-only, scrollable, unwrapped text box that fills a 640 by
 * 400 window.
 */
using System;
using System.Windows.Forms;

namespace TXT2WIS_LAS
{
    /// <summary>
    /// 只读显示一段文字的窗口（用户使用说明、机械码）
    /// </summary>
    public class ViewForm : Form
    {
        private System.Windows.Forms.TextBox tb_text;

        public ViewForm(string title, string text)
        {
            InitializeComponent();
            Text = title;
            tb_text.Text = text;
        }

        private void InitializeComponent()
        {
            this.tb_text = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // tb_text
            // 
            this.tb_text.BackColor = System.Drawing.Color.White;
            this.tb_text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_text.Multiline = true;
            this.tb_text.Name = "tb_text";
            this.tb_text.ReadOnly = true;
            this.tb_text.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_text.WordWrap = false;
            // 
            // ViewForm
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.tb_text);
            this.Name = "ViewForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
