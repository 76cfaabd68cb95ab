using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Management;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using HardwareIdentity;

namespace TXT2WIS_LAS
{
    /// <summary>
    /// Registration dialog. A password unlocks the code and registration panels, and a 20-character
    /// code is checked against text built from this machine's hardware queries.
    /// </summary>
    public class Form1 : Form
    {
        private int failedLoginCount;
        private bool registered;
        private IContainer components;
        private GroupBox groupBoxRegist;
        private Label label6;
        private Label label4;
        private TextBox tbDiskNum;
        private Label label2;
        private TextBox tbCurrentSN;
        private Button btnGetCurrentSN;
        private GroupBox groupBoxRegCode;
        private Button btnRegist;
        private Label label12;
        private Button btnCreateRegNum;
        private TextBox tbSerialNum;
        private GroupBox groupBoxPasswd;
        private Button btnCancel;
        private Button btnLogin;
        private TextBox tbPasswd;
        private Label label1;
        private Button btnRegOK;
        private TextBox tbRegCode;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form1()
        {
            failedLoginCount = 0;
            components = null;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Form1(ref bool reg)
        {
            failedLoginCount = 0;
            this.components = null;
            this.registered = reg;
            this.InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetMac()
        {
            ManagementClass managementClass = new ManagementClass(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(282));
            ManagementObjectCollection instances = managementClass.GetInstances();
            List<string> list = new List<string>();
            foreach (ManagementObject managementObject in instances)
            {
                if ((bool)managementObject[dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(352)])
                {
                    list.Add(managementObject[dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(374)].ToString());
                }
            }
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCurrentMac()
        {
            ManagementClass managementClass = new ManagementClass(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(398));
            ManagementObjectCollection instances = managementClass.GetInstances();
            // Enabled values are appended with no separator, so several enabled instances yield
            // one run-on string, and none yields an empty string.
            string text = "";
            foreach (ManagementObject managementObject in instances)
            {
                if ((bool)managementObject[dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(468)])
                {
                    text += managementObject[dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(490)].ToString();
                }
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDiskNum()
        {
            try
            {
                ManagementObject managementObject = new ManagementObject(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(514));
                managementObject.Get();
                return managementObject.GetPropertyValue(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(580)).ToString();
            }
            catch (Exception exception)
            {
                // Failures are shown to the user and replaced by a fallback string, so callers
                // never see the exception.
                MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(620) + Environment.NewLine + exception.ToString());
                return dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(640);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<string> GetPhysicalDiskSerials()
        {
            List<string> list = new List<string>();
            ManagementClass managementClass = new ManagementClass(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(660));
            ManagementObjectCollection instances = managementClass.GetInstances();
            foreach (ManagementObject managementObject in instances)
            {
                list.Add(managementObject.Properties[dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(694)].Value.ToString());
            }
            return list;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public int regist(string MIMAC)
        {
            int num = 0;
            char[] array = new char[20];
            char[] array2 = new char[20];
            string text = Form1.GetMac() + Form1.GetDiskNum();
            text = text.Replace(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(720), "");
            // More than 20 characters of hardware text counts as a failure.
            if (text.ToCharArray().Length > 20)
            {
                num = 1;
            }
            else
            {
                array2 = text.ToUpper().ToCharArray();
            }
            MIMAC.ToUpper();
            if (MIMAC.ToCharArray().Length == 20)
            {
                array = MIMAC.ToCharArray();
                for (int i = 0; i < 20; i++)
                {
                    // The loop keeps going after a mismatch; num only ever moves from 0 to 1.
                    if (array[i] >= '0' && array[i] <= '9')
                    {
                        if ((int)(array[i] + array2[i]) != 105)
                        {
                            num = 1;
                        }
                    }
                    else if (array[i] >= 'A' && array[i] <= 'Z')
                    {
                        if ((int)(array[i] + array2[i]) != 155)
                        {
                            num = 1;
                        }
                    }
                    else
                    {
                        num = 1;
                    }
                }
            }
            else
            {
                num = 1;
            }
            return num;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public string ComputeRegistrationCode()
        {
            string text = "";
            char[] array = new char[20];
            char[] array2 = new char[20];
            string text2 = Form1.GetMac() + Form1.GetDiskNum();
            text2 = text2.Replace(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(726), "");
            if (text2.ToCharArray().Length > 20)
            {
                MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(732));
                array = text2.ToUpper().ToCharArray();
            }
            else
            {
                array = text2.ToUpper().ToCharArray();
            }
            for (int i = 0; i < 20; i++)
            {
                if (array[i] >= '0' && array[i] <= '9')
                {
                    array2[i] = (char)(105 - array[i]);
                    continue;
                }
                if (array[i] >= 'A' && array[i] <= 'Z')
                {
                    array2[i] = (char)(155 - array[i]);
                    continue;
                }
                // Positions from the first character that is neither a digit nor an uppercase
                // letter stay '\0' in the result.
                MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(822));
                break;
            }
            for (int i = 0; i < 20; i++)
            {
                text += array2[i].ToString();
            }
            return text;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Form1_Load(object sender, EventArgs e)
        {
            // A width of 300 hides groupBoxRegist, which starts at x = 296. Only the second
            // accepted password widens the form to reveal it.
            Width = 300;
            groupBoxRegCode.Enabled = false;
            groupBoxRegist.Enabled = false;
            btnRegOK.Enabled = false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRegOK_Click(object sender, EventArgs e)
        {
            MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(836));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnLogin_Click(object sender, EventArgs e)
        {
            string text = tbPasswd.Text;
            // Input is trimmed before every comparison. Three of the four accepted entries only
            // enable the code panel.
            if (text.Trim() == dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(882))
            {
                this.groupBoxRegCode.Enabled = true;
                return;
            }
            if (text.Trim() == dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(900))
            {
                this.groupBoxRegCode.Enabled = true;
                this.groupBoxRegist.Enabled = true;
                // 550 makes room for groupBoxRegist, which spans x = 296 to 530.
                base.Width = 550;
                return;
            }
            if (text.Trim() == dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(934))
            {
                this.groupBoxRegCode.Enabled = true;
                return;
            }
            if (text.Trim() == dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(954))
            {
                this.groupBoxRegCode.Enabled = true;
                return;
            }
            MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(976));
            this.tbPasswd.Clear();
            this.failedLoginCount++;
            // The counter never resets, so btnRegOK becomes enabled on the fourth failure and
            // stays enabled.
            if (this.failedLoginCount > 3)
            {
                this.btnRegOK.Enabled = true;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnRegist_Click(object sender, EventArgs e)
        {
            this.tbRegCode.Text = this.ComputeRegistrationCode();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCreateRegNum_Click(object sender, EventArgs e)
        {
            // The serial box is filled only when regist accepts the code.
            if (this.regist(this.tbRegCode.Text) == 0)
            {
                MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1002));
                this.tbSerialNum.Text = this.tbRegCode.Text;
                return;
            }
            MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1028));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnGetCurrentSN_Click(object sender, EventArgs e)
        {
            string currentMac = Form1.GetCurrentMac();
            char[] array = new char[1];
            array[0] = ':';
            // A single colon-separated address of six groups splits into 6 parts; two joined
            // addresses split into 11. Both branches fill the same fields, and the larger count
            // only adds a warning.
            if (currentMac.Split(array).Length <= 6)
            {
                this.tbCurrentSN.Text = Form1.GetCurrentMac();
                this.tbDiskNum.Text = Form1.GetDiskNum();
                return;
            }
            MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1054));
            this.tbCurrentSN.Text = Form1.GetCurrentMac();
            this.tbDiskNum.Text = Form1.GetDiskNum();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.registered = false;
            // The file must exist and open for reading, or the reader constructor throws before
            // anything is written.
            string path = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1122);
            StreamReader streamReader = new StreamReader(path, Encoding.Default);
            string value = streamReader.ReadLine();
            string value2 = streamReader.ReadLine();
            string value3 = streamReader.ReadLine();
            streamReader.Close();
            // The first two lines are written back unchanged. The third is replaced by a prefix
            // plus the trimmed serial, whatever it held before.
            value3 = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1150) + this.tbSerialNum.Text.Trim();
            StreamWriter streamWriter = new StreamWriter(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1162), false);
            streamWriter.WriteLine(value, Encoding.Default);
            streamWriter.WriteLine(value2, Encoding.Default);
            streamWriter.WriteLine(value3, Encoding.Default);
            streamWriter.Close();
            MessageBox.Show(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1190));
            base.Close();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBoxRegist = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbSerialNum = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbDiskNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbCurrentSN = new System.Windows.Forms.TextBox();
            this.btnGetCurrentSN = new System.Windows.Forms.Button();
            this.groupBoxRegCode = new System.Windows.Forms.GroupBox();
            this.btnRegist = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.btnCreateRegNum = new System.Windows.Forms.Button();
            this.tbRegCode = new System.Windows.Forms.TextBox();
            this.groupBoxPasswd = new System.Windows.Forms.GroupBox();
            this.btnRegOK = new System.Windows.Forms.Button();
            this.btnLogin = new System.Windows.Forms.Button();
            this.tbPasswd = new System.Windows.Forms.TextBox();
            this.groupBoxRegist.SuspendLayout();
            this.groupBoxRegCode.SuspendLayout();
            this.groupBoxPasswd.SuspendLayout();
            this.SuspendLayout();
            this.groupBoxRegist.Controls.Add(this.label1);
            this.groupBoxRegist.Controls.Add(this.btnCancel);
            this.groupBoxRegist.Controls.Add(this.tbSerialNum);
            this.groupBoxRegist.Controls.Add(this.label6);
            this.groupBoxRegist.Controls.Add(this.label4);
            this.groupBoxRegist.Controls.Add(this.tbDiskNum);
            this.groupBoxRegist.Controls.Add(this.label2);
            this.groupBoxRegist.Controls.Add(this.tbCurrentSN);
            this.groupBoxRegist.Controls.Add(this.btnGetCurrentSN);
            this.groupBoxRegist.Enabled = false;
            this.groupBoxRegist.Location = new System.Drawing.Point(296, 13);
            this.groupBoxRegist.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1210);
            this.groupBoxRegist.Size = new System.Drawing.Size(234, 250);
            this.groupBoxRegist.TabIndex = 13;
            this.groupBoxRegist.TabStop = false;
            this.groupBoxRegist.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1232);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 159);
            this.label1.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1246);
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 19;
            this.label1.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1262);
            this.btnCancel.Location = new System.Drawing.Point(73, 207);
            this.btnCancel.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1272);
            this.btnCancel.Size = new System.Drawing.Size(75, 34);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1290);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.tbSerialNum.Location = new System.Drawing.Point(18, 179);
            this.tbSerialNum.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1298);
            this.tbSerialNum.Size = new System.Drawing.Size(202, 21);
            this.tbSerialNum.TabIndex = 17;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(82, 125);
            this.label6.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1318);
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 16;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(16, 96);
            this.label4.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1334);
            this.label4.Size = new System.Drawing.Size(51, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1350);
            this.tbDiskNum.Location = new System.Drawing.Point(16, 114);
            this.tbDiskNum.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1370);
            this.tbDiskNum.Size = new System.Drawing.Size(204, 21);
            this.tbDiskNum.TabIndex = 14;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 49);
            this.label2.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1390);
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1406);
            this.tbCurrentSN.Location = new System.Drawing.Point(16, 67);
            this.tbCurrentSN.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1418);
            this.tbCurrentSN.Size = new System.Drawing.Size(204, 21);
            this.tbCurrentSN.TabIndex = 12;
            this.btnGetCurrentSN.Location = new System.Drawing.Point(64, 24);
            this.btnGetCurrentSN.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1438);
            this.btnGetCurrentSN.Size = new System.Drawing.Size(140, 34);
            this.btnGetCurrentSN.TabIndex = 11;
            this.btnGetCurrentSN.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1456);
            this.btnGetCurrentSN.UseVisualStyleBackColor = true;
            this.btnGetCurrentSN.Click += new System.EventHandler(this.btnGetCurrentSN_Click);
            this.groupBoxRegCode.Controls.Add(this.btnRegist);
            this.groupBoxRegCode.Controls.Add(this.label12);
            this.groupBoxRegCode.Controls.Add(this.btnCreateRegNum);
            this.groupBoxRegCode.Controls.Add(this.tbRegCode);
            this.groupBoxRegCode.Enabled = false;
            this.groupBoxRegCode.Location = new System.Drawing.Point(12, 126);
            this.groupBoxRegCode.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1472);
            this.groupBoxRegCode.Size = new System.Drawing.Size(278, 138);
            this.groupBoxRegCode.TabIndex = 14;
            this.groupBoxRegCode.TabStop = false;
            this.groupBoxRegCode.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1494);
            this.btnRegist.Location = new System.Drawing.Point(149, 26);
            this.btnRegist.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1514);
            this.btnRegist.Size = new System.Drawing.Size(92, 34);
            this.btnRegist.TabIndex = 16;
            this.btnRegist.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1532);
            this.btnRegist.UseVisualStyleBackColor = true;
            this.btnRegist.Click += new System.EventHandler(this.btnRegist_Click);
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(40, 43);
            this.label12.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1540);
            this.label12.Size = new System.Drawing.Size(79, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1556);
            this.btnCreateRegNum.Location = new System.Drawing.Point(76, 94);
            this.btnCreateRegNum.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1572);
            this.btnCreateRegNum.Size = new System.Drawing.Size(97, 34);
            this.btnCreateRegNum.TabIndex = 14;
            this.btnCreateRegNum.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1590);
            this.btnCreateRegNum.UseVisualStyleBackColor = true;
            this.btnCreateRegNum.Click += new System.EventHandler(this.btnCreateRegNum_Click);
            this.tbRegCode.Location = new System.Drawing.Point(37, 65);
            this.tbRegCode.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1608);
            this.tbRegCode.Size = new System.Drawing.Size(204, 21);
            this.tbRegCode.TabIndex = 13;
            this.groupBoxPasswd.Controls.Add(this.btnRegOK);
            this.groupBoxPasswd.Controls.Add(this.btnLogin);
            this.groupBoxPasswd.Controls.Add(this.tbPasswd);
            this.groupBoxPasswd.Location = new System.Drawing.Point(12, 13);
            this.groupBoxPasswd.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1628);
            this.groupBoxPasswd.Size = new System.Drawing.Size(277, 104);
            this.groupBoxPasswd.TabIndex = 15;
            this.groupBoxPasswd.TabStop = false;
            this.groupBoxPasswd.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1650);
            this.btnRegOK.Location = new System.Drawing.Point(149, 62);
            this.btnRegOK.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1664);
            this.btnRegOK.Size = new System.Drawing.Size(91, 29);
            this.btnRegOK.TabIndex = 2;
            this.btnRegOK.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1682);
            this.btnRegOK.UseVisualStyleBackColor = true;
            this.btnRegOK.Click += new System.EventHandler(this.btnRegOK_Click);
            this.btnLogin.Location = new System.Drawing.Point(30, 63);
            this.btnLogin.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1690);
            this.btnLogin.Size = new System.Drawing.Size(87, 28);
            this.btnLogin.TabIndex = 1;
            this.btnLogin.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1708);
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.tbPasswd.Location = new System.Drawing.Point(13, 24);
            this.tbPasswd.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1716);
            this.tbPasswd.PasswordChar = '*';
            this.tbPasswd.Size = new System.Drawing.Size(252, 21);
            this.tbPasswd.TabIndex = 0;
            this.tbPasswd.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1736);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(542, 270);
            base.Controls.Add(this.groupBoxPasswd);
            base.Controls.Add(this.groupBoxRegCode);
            base.Controls.Add(this.groupBoxRegist);
            base.Icon = ((System.Drawing.Icon)componentResourceManager.GetObject(dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1770)));
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1794);
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = dwWijf3k92xFXCTKOJ.StringTable.f0GORFcAVK(1808);
            base.Load += new System.EventHandler(this.Form1_Load);
            this.groupBoxRegist.ResumeLayout(false);
            this.groupBoxRegist.PerformLayout();
            this.groupBoxRegCode.ResumeLayout(false);
            this.groupBoxRegCode.PerformLayout();
            this.groupBoxPasswd.ResumeLayout(false);
            this.groupBoxPasswd.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
