/*
 * Lists each reported line in a grid (line number, error text, content), lets the user edit the
 * content column, and on OK writes the edited lines back into the file. Keys of the error map are
 * 1-based line numbers; the constructor throws if one lies outside the file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace TXT2WIS_LAS
{
    /// <summary>
    /// 修改错误：列出有错的行（1 起算的行号、错误说明、该行内容），确定后把改过的行写回文件
    /// </summary>
    public class ResiveMistake : Form
    {
        private string filename;
        private System.Windows.Forms.DataGridView dgv_error;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_line;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_error;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_text;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.Button btn_cancel;

        /// <summary>
        /// 确定后为 true：文件已改写
        /// </summary>
        public bool IsCorrect { get; private set; }

        public ResiveMistake(Dictionary<int, string> error, string filename)
        {
            InitializeComponent();
            this.filename = filename;
            // The file is read the way MainForm reads it, so the line numbers agree.
            string[] lines = File.ReadAllLines(filename, Encoding.Default);
            foreach (KeyValuePair<int, string> e in error)
            {
                dgv_error.Rows.Add(e.Key, e.Value.Trim(), lines[e.Key - 1]);
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // Reads the file again at OK and replaces only the grid's lines, so every other line
            // is written back as it reads now.
            string[] lines = File.ReadAllLines(filename, Encoding.Default);
            foreach (DataGridViewRow row in dgv_error.Rows)
            {
                // Cells[0] holds the int key added in the constructor; an emptied content cell
                // becomes an empty line.
                lines[(int)row.Cells[0].Value - 1] = Convert.ToString(row.Cells[2].Value);
            }
            File.WriteAllLines(filename, lines, Encoding.Default);
            // Set only here; cancelling leaves it false.
            IsCorrect = true;
        }

        private void InitializeComponent()
        {
            this.dgv_error = new System.Windows.Forms.DataGridView();
            this.col_line = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_error = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_error)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_error
            // 
            this.dgv_error.AllowUserToAddRows = false;
            this.dgv_error.AllowUserToDeleteRows = false;
            this.dgv_error.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_error.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_error.BackgroundColor = System.Drawing.Color.White;
            this.dgv_error.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_line, this.col_error, this.col_text });
            this.dgv_error.DefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_error.Location = new System.Drawing.Point(12, 12);
            this.dgv_error.Name = "dgv_error";
            this.dgv_error.RowHeadersVisible = false;
            this.dgv_error.Size = new System.Drawing.Size(660, 300);
            // 
            // col_line
            // 
            this.col_line.HeaderText = "行号";
            this.col_line.Name = "col_line";
            this.col_line.ReadOnly = true;
            this.col_line.Width = 60;
            // 
            // col_error
            // 
            this.col_error.HeaderText = "错误";
            this.col_error.Name = "col_error";
            this.col_error.ReadOnly = true;
            this.col_error.Width = 240;
            // 
            // col_text
            // 
            this.col_text.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_text.HeaderText = "内容";
            this.col_text.Name = "col_text";
            // 
            // btn_ok
            // 
            this.btn_ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_ok.Location = new System.Drawing.Point(504, 322);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(80, 30);
            this.btn_ok.Text = "确定";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Location = new System.Drawing.Point(592, 322);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(80, 30);
            this.btn_cancel.Text = "取消";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // ResiveMistake
            // 
            this.AcceptButton = this.btn_ok;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.dgv_error);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Name = "ResiveMistake";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改错误";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_error)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
