/*
 * Loads a text well-log file whose fields are split by spaces, commas, tabs or '='. It previews
 * the first maxshowrow lines in a grid, checks the header and column counts, and writes a summary
 * of start depth, end depth, step and curve names into tb_showall. The export paths then re-read
 * the file and write one of three outputs: a reformatted text file, a WIS file through DataFile,
 * or a LAS file through Las20IO. The methods share filename, data (the preview tokens), fp (row
 * indices copied from the controls by paramLost) and wp (well values parsed back out of the
 * summary text by filltowisParam). The order of calls matters: showcsv must fill data before
 * showsummary, paramLost must run before fp is read, and filltowisParam needs a summary that
 * showsummary has already written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Management;
using DataFiles;

namespace TXT2WIS_LAS
{
    public class MainForm : Form
    {
        #region 核心变量

        /// <summary>
        /// The two ends of the window that TimeOut checks: element 0 is the earliest allowed moment
        /// and element 1 is the latest.
        /// </summary>
        DateTime[] vallidtime = new DateTime[2];
        /// <summary>
        /// Sets how many lines showcsv reads into data and how many rows the grid gets. It also
        /// caps the step and sample loops in showsummary. max_curveshownumber_ValueChanged copies
        /// nud_begcutrow into it.
        /// </summary>
        int maxshowrow = 100;
        /// <summary>
        /// paramLost fills it with zero-based row indices and flags taken from the read-settings
        /// controls. showsummary, readlog, outputtxt and filltowisParam then read it.
        /// </summary>
        FacePar fp = new FacePar();
        /// <summary>
        /// Path of the current source file. It stays null until openFile or outputtxt sets it.
        /// </summary>
        string filename = null;
        /// <summary>
        /// Preview rows, one token array per line. showcsv replaces the whole list on each call,
        /// and blank lines become empty arrays.
        /// </summary>
        List<string[]> data = new List<string[]>();
        /// <summary>
        /// filltowisParam fills it with depths, step, curve names and units. curvename[i] and
        /// curveunit[i] describe the same curve, and the WIS and LAS writers index both arrays by
        /// position.
        /// </summary>
        WisPar wp = new WisPar();

        #endregion

        #region 初始化功能组

        public MainForm(string title)
        {
            // The window ends are parsed with the current culture before TimeOut runs. TimeOut
            // runs before InitializeComponent, so it must not touch any control.
            vallidtime[0] = DateTime.Parse("2013-09-01");
            vallidtime[1] = DateTime.Parse("2014-12-01");
            TimeOut();
            InitializeComponent();
            initControls();
            // Export stays disabled until a summary text exists; tb_dataprocessedpath_TextChanged
            // enables it later.
            operateFaceControls(false);
            // This is set after InitializeComponent, so the caller's title replaces the designer's
            // text.
            Text = title;
        }

        /// <summary>
        /// 检查时间
        /// </summary>
        private void TimeOut()
        {
            DateTime now = DateTime.Now;
            // CompareTo is below zero before the start and above zero after the end, so both end
            // points count as valid.
            if (now.CompareTo(vallidtime[0]) < 0 || now.CompareTo(vallidtime[1]) > 0)
            {
                MessageBox.Show("很抱歉，该软件使用日期已过期。如有使用需求，请与软件发布者联系。" + Environment.NewLine
                    + "专门为区域组基础研究中心软件" + Environment.NewLine
                    + "2014年12月31日制作");
                this.Close();
            }
        }

        /// <summary>
        /// 初始化原件
        /// </summary>
        private void initControls()
        {
            // Only the form's direct children, the two top panels, are set here. Nested controls
            // without their own Font inherit it, while bt_help and lbl_image keep the fonts the
            // designer gave them.
            this.Font = new System.Drawing.Font("微软雅黑", 9f);
            for (int i = 0; i < this.Controls.Count; i++)
            {
                this.Controls[i].Font = this.Font;
            }
            // Index 0 is the format that btn_writefile_Click handles as a single-file text export.
            cb_outformat.SelectedIndex = 0;
            // This matches maxshowrow's starting value. Later changes reach maxshowrow through the
            // ValueChanged handler.
            nud_begcutrow.Value = 100;
            nud_startrow.Value = 1;
            // Checking and then unchecking fires CheckedChanged twice, so
            // cb_isunitexist_CheckedChanged runs and leaves nud_unitline disabled.
            cb_unit.Checked = true;
            cb_unit.Checked = false;
        }

        /// <summary>
        /// 操作面板，激活、取消；导出键、显示按钮的激活取消
        /// </summary>
        /// <param name="mode">模式</param>
        private void operateFaceControls(bool mode)
        {
            btn_writefile.Enabled = mode;
        }
        #endregion

        #region 响应功能

        private void openFile()
        {
            // A cancelled dialog leaves filename and the preview as they were.
            OpenFileDialog openfile = new OpenFileDialog();
            if (!(openfile.ShowDialog() == DialogResult.OK))
            {
                MessageBox.Show("没有选择文件");
                return;
            }
            gb_originfilename.Text = openfile.FileName;
            filename = openfile.FileName;
            this.Cursor = Cursors.WaitCursor;
            // showcsv must fill data first, because showprocessdata ends in showsummary, which
            // indexes data.
            showcsv(filename);
            showprocessdata();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// 显示csv文件
        /// </summary>
        /// <param name="path"></param>
        private void showcsv(string path)
        {
            // Encoding.Default decodes the file with the system's default code page. Every reader
            // in this class uses the same choice, so tokens stay consistent between preview and
            // export.
            StreamReader stream = new StreamReader(path, Encoding.Default);
            StringBuilder sb_line = new StringBuilder();
            data = new List<string[]>();
            int maxColumn = 1;
            // Reads at most maxshowrow lines. NUL characters are removed, and the line is split on
            // space, comma, tab and '=' with empty entries dropped, so a run of separators counts
            // as one. Example: "100.0,  2.5=3" gives ["100.0","2.5","3"].
            for (int i = 0; i < maxshowrow; i++)
            {
                if (!stream.EndOfStream)
                    data.Add(stream.ReadLine().Replace(((char)0).ToString(), "").Split(new char[] { ' ', ',', '	', '=' }, StringSplitOptions.RemoveEmptyEntries));
            }
            stream.Close();
            // maxColumn starts at 1, so an empty file still gives the grid one column.
            for (int i = 0; i < data.Count(); i++)
            {
                if (data[i].Length > maxColumn)
                    maxColumn = data[i].Length;
            }
            dgv_csvdata.Rows.Clear();
            dgv_csvdata.Columns.Clear();
            for (int i = 0; i < maxColumn; i++)
            {
                dgv_csvdata.Columns.Add("col" + (i + 1).ToString(), "#" + (i + 1).ToString());
            }
            // Always adds maxshowrow rows, even when the file is shorter; the extra rows stay
            // empty.
            dgv_csvdata.Rows.Add(maxshowrow);
            for (int i = 0; i < Math.Min(dgv_csvdata.Rows.Count, data.Count()); i++)
            {
                for (int j = 0; j < Math.Min(dgv_csvdata.Columns.Count, data[i].Length); j++)
                {
                    dgv_csvdata.Rows[i].Cells[j].Value = data[i][j];
                    // The row number is set inside the cell loop, so a line with no tokens shows
                    // no header number.
                    dgv_csvdata.Rows[i].HeaderCell.Value=(i+1).ToString();
                }
            }
        }

        /// <summary>
        /// 显示加工过的数据
        /// </summary>
        private void showprocessdata()
        {
            // With filename still null, File.Exists returns false and this branch shows the
            // message.
            if (!File.Exists(filename))
            {
                MessageBox.Show("没有文件" + filename + "请重试");
                return;
            }
            Dictionary<int, string> error = new Dictionary<int, string>();
            // Copies the current read settings into fp, so showsummary uses the same name line as
            // the checks below.
            paramLost();
            // Each pass runs all three checks. A pass ends by returning once the summary is shown,
            // on failure, or when the correction dialog does not report a fix; after a fix the
            // loop checks again.
            while (true)
            {
                // Keys are 1-based line numbers and must be unique. Dictionary.Add throws if two
                // checks report the same line, for example when the name line and the data start
                // line are the same.
                error.Clear();

                #region 检查列名是否重复

                StreamReader sr = new StreamReader(filename, Encoding.Default);
                int columnnameline = (int)nud_columnname.Value;
                // Skips columnnameline-1 lines, so the next ReadLine returns the 1-based name
                // line. If the file is shorter, ReadLine returns null and the Replace call throws.
                for (int i = 0; i < columnnameline - 1; i++)
                    sr.ReadLine();
                List<string> columnnames = new List<string>(sr.ReadLine().Replace(((char)0).ToString(), "").Split(new char[] { ' ', ',', '	', '=' }, StringSplitOptions.RemoveEmptyEntries));
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < columnnames.Count; i++)
                {
                    // Searching from i+1 finds the next later copy of each name. Example: names
                    // D,GR,GR,GR report columns 2 and 3, then 3 and 4, as 1-based pairs.
                    int idx = columnnames.IndexOf(columnnames[i], i + 1);
                    if (idx > -1)
                        sb.Append("第" + (i + 1).ToString() + "与" + (idx + 1).ToString() + "列重复" + Environment.NewLine);
                }
                if (sb != null && sb.ToString().Trim() != "")
                    error.Add(columnnameline, sb.ToString());
                sr.Close();

                #endregion

                #region 检查数据列数、列名列数是否一致

                // nud_startrow is the 1-based line of the first data row.
                int dataline = (int)nud_startrow.Value;
                sr = new StreamReader(filename, Encoding.Default);
                for (int i = 0; i < dataline - 1; i++)
                    sr.ReadLine();
                // The token count of the first data row becomes the width that every later data
                // row is checked against.
                int datacolumnlength = sr.ReadLine().Replace(((char)0).ToString(), "").Split(new char[] { ' ', ',', '	', '=' }, StringSplitOptions.RemoveEmptyEntries).Length;
                if (datacolumnlength > columnnames.Count)
                    error.Add(dataline, "数据部分列数比列名部分多,可以“仅修改部分”");
                else if (datacolumnlength < columnnames.Count)
                    error.Add(dataline, "数据部分列数比列名部分少,可以“仅修改部分”");
                sr.Close();

                #endregion


                #region 检查数据列数、是否统一

                sr = new StreamReader(filename, Encoding.Default);
                // Skips dataline lines, so the loop starts at the second data row, whose 1-based
                // number is dataline+1.
                for (int i = 0; i < dataline; i++)
                    sr.ReadLine();
                int datalinenumber = (int)nud_startrow.Value + 1;
                while (!sr.EndOfStream)
                {
                    string s = sr.ReadLine();
                    // The first blank line ends the check; lines after it are never examined.
                    if (s.Trim() == "")
                        break;
                    int col = s.Replace(((char)0).ToString(), "").Split(new char[] { ' ', ',', '	', '=' }, StringSplitOptions.RemoveEmptyEntries).Length;
                    if (col > datacolumnlength)
                        error.Add(datalinenumber, "数据部分的列数比数据第一行长度长,不符合格式");
                    else if (col < datacolumnlength)
                        error.Add(datalinenumber, "数据部分的列数比数据第一行长度短,不符合格式");
                    datalinenumber++;
                }
                sr.Close();

                #endregion
                // When nothing is wrong, showsummary decides the result, and both of its outcomes
                // leave the method.
                if (error.Count == 0)
                {
                    if (showsummary())
                    {
                        return;
                    }
                    else
                        MessageBox.Show("出现问题，请重试");
                    return;
                }
                else
                {
                    // The dialog gets the error map and the path and is shown modally. IsCorrect
                    // then decides between re-reading the preview and repeating the checks, or
                    // stopping.
                    ResiveMistake rm = new ResiveMistake(error, filename);
                    rm.ShowDialog();
                    if (rm.IsCorrect)
                    {
                        // data and the grid are reloaded from the file before the next pass of
                        // checks.
                        showcsv(filename);
                        rm.Close();
                    }
                    else
                    {
                        rm.Close();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the summary text in a fixed line order: a header, start depth, end depth, step,
        /// curve names, a data-section header, a names line, then the preview data rows. It also
        /// fills the read-only well-parameter controls. Any exception clears the text, which
        /// disables export through TextChanged, and the method returns false.
        /// </summary>
        private bool showsummary()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // If nud_startrow points past the grid's maxshowrow rows, this throws and the
                // method returns false.
                dgv_csvdata.Rows[(int)nud_startrow.Value - 1].Selected = true;
                tb_showall.Clear();
                #region 右侧参数说明
                sb.Append("井参数说明部分" + Environment.NewLine);


                #region 起始深度
                // Start depth is the first token of the first data row in the preview. A value
                // outside nud_topdep's Minimum/Maximum throws when assigned, which also makes the
                // method return false.
                float topdep = float.Parse(data[(int)nud_startrow.Value - 1][0].Trim());
                sb.Append("起始深度=" + topdep.ToString() + Environment.NewLine);
                nud_topdep.Value = (decimal)topdep;
                #endregion

                #region 终止深度
                // End depth comes from the first token of the last non-blank line of the whole
                // file, not only the preview.
                StreamReader stream = new StreamReader(filename, Encoding.Default);
                string endline = null;
                while (!stream.EndOfStream)
                {
                    string s1 = stream.ReadLine();
                    if (s1.Trim() != "")
                        endline = s1;
                }
                stream.Close();
                float botdep = float.Parse(endline.Replace(((char)0).ToString(), "").Split(new char[] { ' ', ',', '	', '=' }, StringSplitOptions.RemoveEmptyEntries)[0]);
                sb.Append("终止深度=" + botdep.ToString() + Environment.NewLine);
                nud_endrow.Value = (decimal)botdep;
                #endregion

                #region 采样间隔
                List<float> steps = new List<float>();
                // Each step is the difference between first-column values of neighbouring rows,
                // from the second data row to the end of the preview. Example: depths 100.0,
                // 100.125, 100.25 give steps 0.125 and 0.125, so the average is 0.125.
                for (int i = (int)nud_startrow.Value; i < Math.Min(maxshowrow, data.Count); i++)
                {
                    steps.Add(float.Parse(data[i][0]) - float.Parse(data[i - 1][0]));
                }
                // Rounding to 4 places matches the 4 decimal places of nud_rlev. If fewer than two
                // data rows are previewed, steps is empty, Average throws, and the method returns
                // false.
                float rlev = (float)Math.Round(steps.Average(), 4);
                sb.Append("采样间隔=" + rlev.ToString() + Environment.NewLine);
                nud_rlev.Value = (decimal)rlev;
                #endregion

                #region 井曲线个数
                string curvenames = "";
                cb_curves.Items.Clear();
                // Column 0 of the name row is taken as depth and skipped. With no other column,
                // SelectedIndex = 0 below throws and the method returns false.
                for (int i = 1; i < data[fp.nameline].Length; i++)
                {
                    curvenames += data[fp.nameline][i] + ",";
                    cb_curves.Items.Add(data[fp.nameline][i]);
                }
                curvenames = curvenames.Trim().Trim(',');
                sb.Append("井曲线名称=" + curvenames + Environment.NewLine);
                cb_curves.SelectedIndex = 0;
                nud_curveNumber.Value = cb_curves.Items.Count;
                #endregion

                #region 数据部分
                sb.Append("数据部分说明" + Environment.NewLine);
				StringBuilder tempsb = new StringBuilder();
                // Each token is padded to 15 characters so the columns line up. A longer token
                // gets no padding and shifts the later columns.
                for (int i = 0; i < data[fp.nameline].Length; i++)
                {
					tempsb.Append(data[fp.nameline][i].PadRight(15,' '));
                }
				// This names line keeps the depth column. filltowisParam instead reads the comma
				// list built above, which sits at line index 4.
				sb.Append("名称=" + tempsb.ToString().Trim().Replace(((char)0).ToString(), "") + Environment.NewLine);
                // Data rows are listed from fp.datastartline to the end of the preview only.
                for (int i = fp.datastartline; i < Math.Min(maxshowrow, data.Count); i++)
                {
                    StringBuilder stemp = new StringBuilder();
                    for (int j = 0; j < data[i].Length; j++)
                    {
						stemp.Append(data[i][j].PadRight(15, ' '));
                    }
                    sb.Append(stemp.ToString().Trim() + Environment.NewLine);
                }


                tb_showall.Text = sb.ToString();
                #endregion
                #endregion
                // Adds one unit entry per curve: the token from the unit row at the same column
                // when that row is enabled and long enough, otherwise "NONE".
                cb_unitline.Items.Clear();
                for (int i = 1; i < data[fp.nameline].Length; i++)
                {
                    if (fp.unitexist && i < data[fp.unitline].Length)
                        cb_unitline.Items.Add(data[fp.unitline][i]);
                    else
                        cb_unitline.Items.Add("NONE");
                }
                cb_unitline.SelectedIndex = 0;
                return true;
            }
            catch (Exception)
            {
                tb_showall.Clear();
                return false;
            }
        }

        /// <summary>
        /// 生成无修剪数据
        /// </summary>
        /// <param name="path">原数据</param>
        private void outputtxt(string path, string outpath)
        {
            // Points the form at this path and reloads the preview and summary. In batch mode,
            // each file therefore becomes the form's current file in turn.
            filename = path;
            showcsv(path);
            // Repaints at once so the grid shows the reloaded file while the export runs.
            this.Refresh();
            if (showsummary())
            {
                this.Refresh();
                StreamReader stream = new StreamReader(path, Encoding.Default);
                StreamWriter sw = new StreamWriter(outpath);

                #region 加入参数文件
                for (int i = 0; i < 7; i++)
                {
                    sw.WriteLine(tb_showall.Lines[i]);
                }
                #endregion
                #region 跳过原始参数部分
                // Skips fp.datastartline lines so copying starts at the first data row. This split
                // leaves out '=', and a blank source line becomes an empty output line.
                for (int i = 0; i < fp.datastartline; i++)
                {
                    stream.ReadLine();
                }
                #endregion
                while (!stream.EndOfStream)
                {
                    string[] split = stream.ReadLine().Replace(((char)0).ToString(), "").Split(new char[] { ' ', '	', ',' }, StringSplitOptions.RemoveEmptyEntries);
					StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < split.Length; i++)
                    {
						sb.Append(split[i].PadRight(15,' '));
                    }
                    sw.WriteLine(sb.ToString().Trim());
                }
                stream.Close();
                sw.Close();
                MessageBox.Show(path + "已生成");
            }
            else
            {
                MessageBox.Show(path + "已生成,但错误");
            }
        }

        /// <summary>
        /// 批量txt格式
        /// </summary>
        private void batch_exportforformat()
        {
            // The dialog's result is not checked. After a cancel, SelectedPath is used as it
            // stands and is caught by the Directory.Exists test below.
            string path = "";
            string outpath = "";
            originpathdialog.ShowDialog();
            path = originpathdialog.SelectedPath;
            // The output folder sits beside the source folder with "_txt" appended. Example:
            // D:\logs gives D:\logs_txt/.
            outpath = path + "_txt/";
            List<string> oldfp = new List<string>();
            List<string> newfp = new List<string>();
            if (!Directory.Exists(path))
            {
                MessageBox.Show("没有" + path + "请重新输入根目录地址");
                return;
            }
            DirectoryInfo di = new DirectoryInfo(path);
            // Only files directly inside the folder are taken, with any extension.
            foreach (FileInfo fileinfo in di.GetFiles())
            {
                oldfp.Add(fileinfo.FullName);
            }
            foreach (string s in oldfp)
            {
                // Each file keeps its name in the new folder.
                newfp.Add(outpath + Path.GetFileName(s));
            }

            Processbar p = new Processbar(newfp.Count);
            p.Show();
            // CreateDirectory does nothing if the folder exists. Output files with the same names
            // are overwritten by the StreamWriter in outputtxt.
            Directory.CreateDirectory(outpath);
            for (int i = 0; i < newfp.Count; i++)
            {
                p.UpdateStatus("正在进行——" + Path.GetFileName(newfp[i]));
                // outputtxt shows its own message box for every file, so each file needs a click
                // before the next one starts.
                outputtxt(oldfp[i], newfp[i]);
            }
            p.Close();
            MessageBox.Show("完成");
        }

        /// <summary>
        /// 生成wis格式备份
        /// </summary>
        private void outputWIStxt()
        {
            // The text summary must already exist, because filltowisParam parses it line by line.
            paramLost();
            filltowisParam();
            //加载所有信息
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "测井wis格式txt(*.wis)|*.wis";
            // The extension of the file name is replaced with "wis". For example, C:\d\a.txt gives
            // C:\d\a.wis.
            sfd.FileName = Path.ChangeExtension(filename, "wis");
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                outputWIStxt(filename, sfd.FileName);
            }
        }

        /// <summary>
        /// 生成wis格式备份
        /// </summary>
        /// <param name="path">初始文件路径</param>
        /// <param name="outpath">输出文件路径</param>
        private void outputWIStxt(string path, string outpath)
        {
            this.Cursor = Cursors.WaitCursor;
            // The loop pairs log.ElementAt(i) with wp.curveunit[i] and wp.curvename[i]. It
            // therefore assumes the dictionary enumerates in the order readlog added the keys.
            Dictionary<string, List<float>> log = readlog(path);

            DataFile bd = new DataFile();
            // CreateNew starts the output file; SaveAndClose must come after every curve has been
            // written.
            bd.CreateNew(outpath);
            for (int i = 0; i < log.Count; i++)
            {
                float[] fla = new float[log.ElementAt(i).Value.Count];
                for (int j = 0; j < fla.Length; j++)
                {
                    fla[j] = log.ElementAt(i).Value[j];
                }

                // Each curve gets the summary's depth range and step and its own sample count
                // before its values are written under the same name.
                bd.CreateCurveInfo(log.ElementAt(i).Key, wp.curveunit[i], 4, wp.topdep, wp.botdep, wp.rlev, 1, log.ElementAt(i).Value.Count);
                bd.WriteSliceValues(wp.curvename[i], fla, fla.Length, 0, 1);
            }
            bd.SaveAndClose();
            this.Cursor = Cursors.Default;
            MessageBox.Show("完成");
        }

        /// <summary>
        /// 读取数据行：每条曲线一列，缺失或不能解析的值记为 -9999
        /// </summary>
        /// <param name="path">初始文件路径</param>
        private Dictionary<string, List<float>> readlog(string path)
        {
            // Keys come from wp.curvename, so a repeated curve name makes Add throw
            // ArgumentException.
            Dictionary<string, List<float>> log = new Dictionary<string, List<float>>();
            for (int i = 0; i < wp.curvename.Length; i++)
            {
                log.Add(wp.curvename[i], new List<float>());
            }

            StreamReader stream = new StreamReader(path, Encoding.Default);
            // Skips the header lines so the first ReadLine in the loop returns the first data row.
            for (int i = 0; i < fp.datastartline; i++)
            {
                stream.ReadLine();
            }
            while (!stream.EndOfStream)
            {
                string s = stream.ReadLine();
                // Blank lines add no samples. Every other line adds one value to every curve, so
                // all lists keep the same length.
                if (s.Trim() != "")
                {
                    string[] split = s.Replace(((char)0).ToString(), "").Split(new char[] { ' ', '	', ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Curve i reads column i+1 because column 0 holds depth. Example: "100.0 2.5
                    // abc" with two curves gives 2.5 and -9999.
                    for (int i = 0; i < log.Count; i++)
                    {
                        float dd;
                        // A field that is missing or doesn't parse is stored as -9999.
                        if (i + 1 >= split.Length || !float.TryParse(split[i + 1].Trim(), out dd))
                            dd = -9999;
                        log.ElementAt(i).Value.Add(dd);
                    }
                }
            }
            stream.Close();
            return log;
        }

        /// <summary>
        /// 生成wis兼容las格式
        /// </summary>
        private void outputLASfile()
        {
            // Follows the same preparation as the WIS export, but the save dialog gets no
            // suggested file name.
            paramLost();
            filltowisParam();
            //加载所有信息
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "兼容wis的las格式(*.las)|*.las";

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                outputLAS(filename, sfd.FileName);
            }
        }

        /// <summary>
        /// 生成wis兼容las格式
        /// </summary>
        private void outputLAS(string path, string outpath)
        {
            this.Cursor = Cursors.WaitCursor;
            Dictionary<string, List<float>> log = readlog(path);
            Las20IO LAS = new Las20IO(outpath, OpenMode.Create);
            // The null value -9999 matches the placeholder that readlog stores for missing or
            // unparseable fields.
            LAS.SetWellInfo("2.0", wp.topdep, wp.botdep, wp.rlev, -9999f, "", "", DateTime.Now, 0f, 0f, "", "", "", "", 0L);
            for (int i = 0; i < log.Count; i++)
            {
                // Curves are added in wp order with their units, before WriteFile writes the whole
                // file.
                LAS.AddCurve(wp.curvename[i], wp.curveunit[i], log.ElementAt(i).Value);
            }
            LAS.WriteFile();
            this.Cursor = Cursors.Default;
            MessageBox.Show("完成");
        }
        #endregion

        #region 辅助功能
        /// <summary>
        /// 返回道系统路径
        /// </summary>
        /// <returns></returns>
        public string GetDTSystemPath()
        {
            string resVal = string.Empty;
            // Reads the default value of this HKEY_CLASSES_ROOT command key and returns the text
            // between its first pair of double quotes, i.e. array element 1 after splitting on
            // '"'. If the key is missing, OpenSubKey returns null and the next line throws.
            Microsoft.Win32.RegistryKey root = Microsoft.Win32.Registry.ClassesRoot;
            root = root.OpenSubKey(@"DTDataAnalysisSetupFile\shell\open\command");
            resVal = root.GetValue("").ToString();
            string[] arr = resVal.Split('"');
            resVal = arr[1];
            return resVal;
        }

        /// <summary>
        /// wis数据加工补足参数
        /// </summary>
        private void paramLost()
        {
            // Converts the 1-based control values into zero-based indices, so nud_startrow = 5
            // gives fp.datastartline = 4.
            fp.filename = filename;
            fp.datastartline = (int)nud_startrow.Value - 1;
            fp.unitexist = cb_unit.Checked;
            fp.unitline = (int)nud_unitline.Value - 1;
            fp.nameline = (int)nud_columnname.Value - 1;
        }

        /// <summary>
        /// 形成wis参数
        /// </summary>
        private void filltowisParam()
        {
            // These lines are read by position from the summary that showsummary() builds: line 1
            // is the start depth, 2 the end depth, 3 the step and 4 the curve names. Changing the
            // order of the appends in showsummary() breaks the export.
            wp.topdep = float.Parse(tb_showall.Lines[1].Split(new char[] { '=' })[1].Trim());
            wp.botdep = float.Parse(tb_showall.Lines[2].Split(new char[] { '=' })[1].Trim());
            wp.rlev = float.Parse(tb_showall.Lines[3].Split(new char[] { '=' })[1].Trim());
            // Preview tokens cannot contain ',' or '=', so splitting on ',' after the first '='
            // returns the same names that showsummary put into cb_curves.
            wp.curvename = tb_showall.Lines[4].Split(new char[] { '=' })[1].Split(new char[] { ',' });
            for (int i = 0; i < wp.curvename.Length; i++)
            {
                wp.curvename[i] = wp.curvename[i].Trim();
            }
            // One unit per curve, so that unit i belongs to wp.curvename[i].
            wp.curveunit = new string[wp.curvename.Length];
            if (fp.unitexist)
            {
                for (int i = 0; i < wp.curveunit.Length; i++)
                {
                    // Units come from the preview grid row at fp.unitline, column i+1,
                    // skipping the depth column. A missing row or a null cell throws to the caller.
                    wp.curveunit[i] = dgv_csvdata.Rows[fp.unitline].Cells[i + 1].Value.ToString().Trim();
                }
            }
            else
            {
                for (int i = 0; i < wp.curvename.Length; i++)
                {
                    wp.curveunit[i] = "NONE";
                }
            }
        }
        #endregion

        #region 回应事件
        private void max_curveshownumber_ValueChanged(object sender, EventArgs e)
        {
            // The new row count only takes effect on the next showcsv call, that is, the next time
            // a file is opened or reloaded.
            maxshowrow = (int)nud_begcutrow.Value;
        }

        private void MainForm_FormClosed(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MainForm_Resize(object sender, EventArgs e)
        {
            // Keeps the preview panel at half the width of the group box, so the grid and the
            // summary share the space.
            panel6.Width = gb_originfilename.Width / 2;
        }

        private void tb_dataprocessedpath_TextChanged(object sender, EventArgs e)
        {
            // Export is enabled only while the summary has text, and a failed showsummary()
            // clears that text.
            operateFaceControls(tb_showall.Text.Trim() != "");
        }

        private void OpenPathbtn_Click(object sender, EventArgs e)
        {
            openFile();
        }

        private void cb_isunitexist_CheckedChanged(object sender, EventArgs e)
        {
            // The unit row number can only be edited while the unit checkbox is ticked.
            nud_unitline.Enabled = cb_unit.Checked;
        }

        private void showed_Click(object sender, EventArgs e)
        {
            // Re-runs the checks and the summary with the current settings. It reloads the preview
            // only when the correction dialog reports a fix.
            showprocessdata();
        }

        private void cb_isextrudecolumnexist_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cb_message_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void cb_way_2_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void lb_cangku_Click(object sender, EventArgs e)
        {
            MessageBox.Show("道系统启动，正常情况不要广播，广播后还会再测一次测井数据的，保存在从井测井数据保存的目录下。");
            // Starts the program found by GetDTSystemPath with a fixed argument string; the
            // process is not waited on.
            System.Diagnostics.Process p1 = new System.Diagnostics.Process();
            p1.StartInfo.FileName = GetDTSystemPath();
            string cmds = "-RUN DT21IMG_CWIS_SYS_PR.DTExe.wdat -BRDPARA QYSHJZX -AUTOEXIT";
            p1.StartInfo.Arguments = cmds;
            p1.Start();
        }

        private void pb_cp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process p1 = new System.Diagnostics.Process();
            p1.StartInfo.FileName = GetDTSystemPath();
            string cmds = "-RUN DT21IMG_CWIS_SYS_PR.DTExe.wdat -BRDPARA ZXTYZ -AUTOEXIT";
            p1.StartInfo.Arguments = cmds;
            p1.Start();
        }

        private void btn_writefile_Click(object sender, EventArgs e)
        {
            // The cases follow the order of cb_outformat's items: 0 single-file text, 1 batch
            // text, 2 WIS, 3 LAS.
            switch (cb_outformat.SelectedIndex)
            {
                case 0:
                    paramLost();
                    // Example: C:\d\a.dat gives C:\d\a.txt as the suggested name.
                    string filename1 = Path.ChangeExtension(fp.filename, "txt");
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.Filter = "仅修改部分(*.txt,別的扩展名用户自行补充)|*.txt";
                    // The extension is swapped for "txt" in the same way the WIS path is built; a
                    // .txt source gets "_txt" added to its name, so it is not written over.
                    saveFileDialog1.FileName = filename1.Equals(fp.filename, StringComparison.OrdinalIgnoreCase) ? Path.ChangeExtension(fp.filename, null) + "_txt.txt" : filename1;
                    if (!(saveFileDialog1.ShowDialog() == DialogResult.OK))
                    {
                        break;
                    }
                    else
                    {
                        // outputtxt re-reads the source file and rebuilds the summary before
                        // writing.
                        outputtxt(fp.filename, saveFileDialog1.FileName);
                    }
                    break;
                case 1:
                    batch_exportforformat();
                    break;
                case 2:
                    outputWIStxt();
                    break;
                case 3:
                    outputLASfile();
                    break;
            }


        }

        private void bt_help_Click(object sender, EventArgs e)
        {
            // Builds the fixed help text and shows it in a modeless ViewForm.
            StringBuilder sb = new StringBuilder();
            sb.Append("用户使用说明 Version 1.9.2013.708" + Environment.NewLine);
            sb.Append("打开文件——打开文件，想查看详细数据添加行数即可" + Environment.NewLine);
            sb.Append("起始带数据行——为了防止出现无数据头文件，自识别出现偏差" + Environment.NewLine);
            sb.Append("结构道系统启动——倒结构原始数据至道系统。不推荐使用复杂结构道的东西" + Environment.NewLine);
            sb.Append("导出按钮——导出规定格式的文件，目前导出一部分和全部的txt文件，不推荐单纯成熟2011" + Environment.NewLine);
            sb.Append("仅修改 -1 改单位 -2 仅修改行数>本行数 -3 仅修改行数<本行数" + Environment.NewLine);
            sb.Append("参考说明：部分参考IE文件头参考原数据格式-改为通用文件头" + Environment.NewLine);
            sb.Append("2013年7月8日" + Environment.NewLine);
            ViewForm v1 = new ViewForm("用户使用说明", sb.ToString());
            v1.Show();
        }

        private void loadmaclbl_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            StringBuilder ms = new StringBuilder();
            List<string> ss;
            try
            {
                // Collection stops at the first exception. The error is shown, and whatever was
                // gathered before it still appears in the window below.
                ss = Form1.GetMac();
                for (int i = 0; i < ss.Count; i++)
                {
                    ms.Append(ss[i] + Environment.NewLine);

                }
                ms.Append(Form1.GetDiskNum() + Environment.NewLine);
                ss = Form1.GetPhysicalDiskSerials();
                for (int i = 0; i < ss.Count; i++)
                {
                    ms.Append(ss[i] + Environment.NewLine);
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show("抱歉，获取机械码的过程中出错了" + Environment.NewLine + ee.ToString());

            }

            StringBuilder sb = new StringBuilder();
            sb.Append("本机机械码信息表关于你个性化、软件注册和软件授权" + Environment.NewLine + Environment.NewLine);
            sb.Append(ms.ToString() + Environment.NewLine);
            sb.Append("以上两个信息各有作用" + Environment.NewLine);
            sb.Append("其一为本机的唯一识别码，通过管理员权限执行cmd /getmac 过滤a3得到（因为3g或蓝牙上网其获得mac地址是虚拟的，过滤可以过滤了这些虚拟机的mac地址）其二为获取硬盘序列号" + Environment.NewLine);
            sb.Append(Environment.NewLine);
            sb.Append("没人闲着无聊生产软件发布和有偿使用的系统。" + Environment.NewLine);
            sb.Append("没人放着高薪的稳定生活不要，专门浪费时间整理沉淀自己的资料去弄软件的" + Environment.NewLine);
            sb.Append("没有人嫌弃自己钱多，还每年拿出钱来续费软件的。" + Environment.NewLine);
            sb.Append("买什么都不容易。多给学地球物理的人一点方便吧" + Environment.NewLine);
            this.Cursor = Cursors.Default;
            ViewForm VF = new ViewForm("机械码获取软件（实现中）", sb.ToString());
            VF.Show();
        }

        private void lbl_image_Click(object sender, EventArgs e)
        {
            try
            {
                // If starting the first executable throws, the same argument is passed to a second
                // executable name.
                System.Diagnostics.Process.Start("iexplore.exe", "http://mail.qq.com/cgi-bin/qm_share?t=qm_mailme&email=EMAIL_PLACEHOLDER");
            }
            catch
            {
                System.Diagnostics.Process.Start("iewww.exe", "http://mail.qq.com/cgi-bin/qm_share?t=qm_mailme&email=EMAIL_PLACEHOLDER");
            }


        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The contact label is hidden as soon as the form loads, so its Click handler cannot
            // be reached from the UI.
            lbl_image.Hide();
        }
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// Holds the designer's components so that Dispose can release them with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.FolderBrowserDialog originpathdialog;
        private System.Windows.Forms.FolderBrowserDialog outpathdialog;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_openfile;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox gb_originfilename;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label lbl_processdata;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridView dgv_csvdata;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TextBox tb_showall;
        private System.Windows.Forms.GroupBox gb_readparam;
        private System.Windows.Forms.NumericUpDown nud_startrow;
        private System.Windows.Forms.Label lbl_startrow;
        private System.Windows.Forms.NumericUpDown nud_begcutrow;
        private System.Windows.Forms.Label lbl_showrow;
        private System.Windows.Forms.Label lbl_origindata;
        private System.Windows.Forms.NumericUpDown nud_unitline;
        private System.Windows.Forms.CheckBox cb_unit;
        private System.Windows.Forms.NumericUpDown nud_columnname;
        private System.Windows.Forms.Label lbl_columnname;
        private System.Windows.Forms.Button btn_show;
        private System.Windows.Forms.Label lb_cangku;
        private System.Windows.Forms.Label bt_help;
        private System.Windows.Forms.Button btn_writefile;
        private System.Windows.Forms.ComboBox cb_outformat;
        private System.Windows.Forms.Label lbl_outformat;
        private System.Windows.Forms.GroupBox gb_wellparam;
        private System.Windows.Forms.Label lbl_unitline;
        private System.Windows.Forms.Label lbl_curves;
        private System.Windows.Forms.NumericUpDown nud_curveNumber;
        private System.Windows.Forms.Label lbl_curveNumber;
        private System.Windows.Forms.NumericUpDown nud_rlev;
        private System.Windows.Forms.Label lbl_rlev;
        private System.Windows.Forms.NumericUpDown nud_endrow;
        private System.Windows.Forms.Label lbl_endrow;
        private System.Windows.Forms.NumericUpDown nud_topdep;
        private System.Windows.Forms.Label lbl_topdep;
        private System.Windows.Forms.Button btn_loadmac;
        private System.Windows.Forms.ComboBox cb_curves;
        private System.Windows.Forms.ComboBox cb_unitline;
        private System.Windows.Forms.Label lbl_image;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: panel1 holds the buttons and the two settings groups at the top, and
        /// panel2 fills the rest with the preview grid on the left and the summary text box on the
        /// right. The event wiring here connects the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.originpathdialog = new System.Windows.Forms.FolderBrowserDialog();
            this.outpathdialog = new System.Windows.Forms.FolderBrowserDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbl_image = new System.Windows.Forms.Label();
            this.btn_loadmac = new System.Windows.Forms.Button();
            this.gb_wellparam = new System.Windows.Forms.GroupBox();
            this.cb_unitline = new System.Windows.Forms.ComboBox();
            this.cb_curves = new System.Windows.Forms.ComboBox();
            this.nud_rlev = new System.Windows.Forms.NumericUpDown();
            this.lbl_rlev = new System.Windows.Forms.Label();
            this.nud_endrow = new System.Windows.Forms.NumericUpDown();
            this.lbl_endrow = new System.Windows.Forms.Label();
            this.nud_topdep = new System.Windows.Forms.NumericUpDown();
            this.lbl_topdep = new System.Windows.Forms.Label();
            this.lbl_unitline = new System.Windows.Forms.Label();
            this.lbl_curves = new System.Windows.Forms.Label();
            this.nud_curveNumber = new System.Windows.Forms.NumericUpDown();
            this.lbl_curveNumber = new System.Windows.Forms.Label();
            this.btn_show = new System.Windows.Forms.Button();
            this.lbl_outformat = new System.Windows.Forms.Label();
            this.cb_outformat = new System.Windows.Forms.ComboBox();
            this.btn_writefile = new System.Windows.Forms.Button();
            this.bt_help = new System.Windows.Forms.Label();
            this.lb_cangku = new System.Windows.Forms.Label();
            this.gb_readparam = new System.Windows.Forms.GroupBox();
            this.nud_columnname = new System.Windows.Forms.NumericUpDown();
            this.lbl_columnname = new System.Windows.Forms.Label();
            this.nud_unitline = new System.Windows.Forms.NumericUpDown();
            this.cb_unit = new System.Windows.Forms.CheckBox();
            this.nud_startrow = new System.Windows.Forms.NumericUpDown();
            this.lbl_startrow = new System.Windows.Forms.Label();
            this.nud_begcutrow = new System.Windows.Forms.NumericUpDown();
            this.lbl_showrow = new System.Windows.Forms.Label();
            this.btn_openfile = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.gb_originfilename = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tb_showall = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbl_processdata = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.dgv_csvdata = new System.Windows.Forms.DataGridView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbl_origindata = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.gb_wellparam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rlev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_endrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_topdep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_curveNumber)).BeginInit();
            this.gb_readparam.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_columnname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_unitline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_startrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_begcutrow)).BeginInit();
            this.panel2.SuspendLayout();
            this.gb_originfilename.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_csvdata)).BeginInit();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.lbl_image);
            this.panel1.Controls.Add(this.btn_loadmac);
            this.panel1.Controls.Add(this.gb_wellparam);
            this.panel1.Controls.Add(this.btn_show);
            this.panel1.Controls.Add(this.lbl_outformat);
            this.panel1.Controls.Add(this.cb_outformat);
            this.panel1.Controls.Add(this.btn_writefile);
            this.panel1.Controls.Add(this.bt_help);
            this.panel1.Controls.Add(this.lb_cangku);
            this.panel1.Controls.Add(this.gb_readparam);
            this.panel1.Controls.Add(this.btn_openfile);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1052, 130);
            this.panel1.TabIndex = 17;
            // 
            // lbl_image
            // 
            this.lbl_image.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_image.AutoSize = true;
            this.lbl_image.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_image.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Bold);
            this.lbl_image.ForeColor = System.Drawing.Color.Red;
            this.lbl_image.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_image.Location = new System.Drawing.Point(849, 14);
            this.lbl_image.Name = "lbl_image";
            this.lbl_image.Size = new System.Drawing.Size(136, 24);
            this.lbl_image.TabIndex = 35;
            this.lbl_image.Text = "联系作者";
            this.lbl_image.Click += new System.EventHandler(this.lbl_image_Click);
            // 
            // btn_loadmac
            // 
            this.btn_loadmac.Location = new System.Drawing.Point(9, 84);
            this.btn_loadmac.Name = "btn_loadmac";
            this.btn_loadmac.Size = new System.Drawing.Size(92, 35);
            this.btn_loadmac.TabIndex = 34;
            this.btn_loadmac.Text = "机械码";
            this.btn_loadmac.UseVisualStyleBackColor = true;
            this.btn_loadmac.Click += new System.EventHandler(this.loadmaclbl_Click);
            // 
            // gb_wellparam
            // 
            this.gb_wellparam.Controls.Add(this.cb_unitline);
            this.gb_wellparam.Controls.Add(this.cb_curves);
            this.gb_wellparam.Controls.Add(this.nud_rlev);
            this.gb_wellparam.Controls.Add(this.lbl_rlev);
            this.gb_wellparam.Controls.Add(this.nud_endrow);
            this.gb_wellparam.Controls.Add(this.lbl_endrow);
            this.gb_wellparam.Controls.Add(this.nud_topdep);
            this.gb_wellparam.Controls.Add(this.lbl_topdep);
            this.gb_wellparam.Controls.Add(this.lbl_unitline);
            this.gb_wellparam.Controls.Add(this.lbl_curves);
            this.gb_wellparam.Controls.Add(this.nud_curveNumber);
            this.gb_wellparam.Controls.Add(this.lbl_curveNumber);
            this.gb_wellparam.Location = new System.Drawing.Point(425, 6);
            this.gb_wellparam.Name = "gb_wellparam";
            this.gb_wellparam.Size = new System.Drawing.Size(340, 121);
            this.gb_wellparam.TabIndex = 33;
            this.gb_wellparam.TabStop = false;
            this.gb_wellparam.Text = "井参数说明";
            // 
            // cb_unitline
            // 
            this.cb_unitline.FormattingEnabled = true;
            this.cb_unitline.Location = new System.Drawing.Point(72, 90);
            this.cb_unitline.Name = "cb_unitline";
            this.cb_unitline.Size = new System.Drawing.Size(75, 23);
            this.cb_unitline.TabIndex = 38;
            // 
            // cb_curves
            // 
            this.cb_curves.FormattingEnabled = true;
            this.cb_curves.Location = new System.Drawing.Point(72, 56);
            this.cb_curves.Name = "cb_curves";
            this.cb_curves.Size = new System.Drawing.Size(75, 23);
            this.cb_curves.TabIndex = 37;
            // 
            // nud_rlev
            // 
            this.nud_rlev.DecimalPlaces = 4;
            this.nud_rlev.Enabled = false;
            this.nud_rlev.Location = new System.Drawing.Point(249, 91);
            this.nud_rlev.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nud_rlev.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nud_rlev.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.nud_rlev.Name = "nud_rlev";
            this.nud_rlev.ReadOnly = true;
            this.nud_rlev.Size = new System.Drawing.Size(75, 21);
            this.nud_rlev.TabIndex = 35;
            this.nud_rlev.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_rlev
            // 
            this.lbl_rlev.AutoSize = true;
            this.lbl_rlev.Location = new System.Drawing.Point(182, 92);
            this.lbl_rlev.Name = "lbl_rlev";
            this.lbl_rlev.Size = new System.Drawing.Size(67, 15);
            this.lbl_rlev.TabIndex = 34;
            this.lbl_rlev.Text = "采样间隔";
            // 
            // nud_endrow
            // 
            this.nud_endrow.DecimalPlaces = 4;
            this.nud_endrow.Enabled = false;
            this.nud_endrow.Location = new System.Drawing.Point(249, 58);
            this.nud_endrow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nud_endrow.Maximum = new decimal(new int[] { 1410065408, 2, 0, 0 });
            this.nud_endrow.Minimum = new decimal(new int[] { 1410065408, 2, 0, -2147483648 });
            this.nud_endrow.Name = "nud_endrow";
            this.nud_endrow.ReadOnly = true;
            this.nud_endrow.Size = new System.Drawing.Size(75, 21);
            this.nud_endrow.TabIndex = 32;
            this.nud_endrow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_endrow
            // 
            this.lbl_endrow.AutoSize = true;
            this.lbl_endrow.Location = new System.Drawing.Point(182, 60);
            this.lbl_endrow.Name = "lbl_endrow";
            this.lbl_endrow.Size = new System.Drawing.Size(67, 15);
            this.lbl_endrow.TabIndex = 31;
            this.lbl_endrow.Text = "终止深度";
            // 
            // nud_topdep
            // 
            this.nud_topdep.DecimalPlaces = 4;
            this.nud_topdep.Enabled = false;
            this.nud_topdep.Location = new System.Drawing.Point(249, 25);
            this.nud_topdep.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nud_topdep.Maximum = new decimal(new int[] { 500000000, 0, 0, 0 });
            this.nud_topdep.Minimum = new decimal(new int[] { 1410065408, 2, 0, -2147483648 });
            this.nud_topdep.Name = "nud_topdep";
            this.nud_topdep.ReadOnly = true;
            this.nud_topdep.Size = new System.Drawing.Size(75, 21);
            this.nud_topdep.TabIndex = 30;
            this.nud_topdep.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lbl_topdep
            // 
            this.lbl_topdep.AutoSize = true;
            this.lbl_topdep.Location = new System.Drawing.Point(182, 28);
            this.lbl_topdep.Name = "lbl_topdep";
            this.lbl_topdep.Size = new System.Drawing.Size(67, 15);
            this.lbl_topdep.TabIndex = 29;
            this.lbl_topdep.Text = "起始深度";
            // 
            // lbl_unitline
            // 
            this.lbl_unitline.AutoSize = true;
            this.lbl_unitline.Location = new System.Drawing.Point(6, 91);
            this.lbl_unitline.Name = "lbl_unitline";
            this.lbl_unitline.Size = new System.Drawing.Size(67, 15);
            this.lbl_unitline.TabIndex = 26;
            this.lbl_unitline.Text = "曲线单位";
            // 
            // lbl_curves
            // 
            this.lbl_curves.AutoSize = true;
            this.lbl_curves.Location = new System.Drawing.Point(6, 59);
            this.lbl_curves.Name = "lbl_curves";
            this.lbl_curves.Size = new System.Drawing.Size(67, 15);
            this.lbl_curves.TabIndex = 22;
            this.lbl_curves.Text = "曲线名称";
            // 
            // nud_curveNumber
            // 
            this.nud_curveNumber.Enabled = false;
            this.nud_curveNumber.Location = new System.Drawing.Point(72, 24);
            this.nud_curveNumber.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nud_curveNumber.Maximum = new decimal(new int[] { 500000, 0, 0, 0 });
            this.nud_curveNumber.Minimum = new decimal(new int[] { 100000, 0, 0, -2147483648 });
            this.nud_curveNumber.Name = "nud_curveNumber";
            this.nud_curveNumber.ReadOnly = true;
            this.nud_curveNumber.Size = new System.Drawing.Size(75, 21);
            this.nud_curveNumber.TabIndex = 21;
            this.nud_curveNumber.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lbl_curveNumber
            // 
            this.lbl_curveNumber.AutoSize = true;
            this.lbl_curveNumber.Location = new System.Drawing.Point(6, 27);
            this.lbl_curveNumber.Name = "lbl_curveNumber";
            this.lbl_curveNumber.Size = new System.Drawing.Size(67, 15);
            this.lbl_curveNumber.TabIndex = 20;
            this.lbl_curveNumber.Text = "曲线个数";
            // 
            // btn_show
            // 
            this.btn_show.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_show.BackgroundImage")));
            this.btn_show.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_show.Location = new System.Drawing.Point(348, 50);
            this.btn_show.Name = "btn_show";
            this.btn_show.Size = new System.Drawing.Size(65, 43);
            this.btn_show.TabIndex = 28;
            this.btn_show.Text = "显示";
            this.btn_show.UseVisualStyleBackColor = true;
            this.btn_show.Click += new System.EventHandler(this.showed_Click);
            // 
            // lbl_outformat
            // 
            this.lbl_outformat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_outformat.AutoSize = true;
            this.lbl_outformat.Location = new System.Drawing.Point(795, 74);
            this.lbl_outformat.Name = "lbl_outformat";
            this.lbl_outformat.Size = new System.Drawing.Size(91, 15);
            this.lbl_outformat.TabIndex = 32;
            this.lbl_outformat.Text = "导出格式";
            // 
            // cb_outformat
            // 
            this.cb_outformat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_outformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_outformat.FormattingEnabled = true;
            this.cb_outformat.Items.AddRange(new object[] {
            "仅修改部分",
            "批量txt格式",
            "测井wis格式",
            "兼容wis的las格式"});
            this.cb_outformat.Location = new System.Drawing.Point(795, 94);
            this.cb_outformat.Name = "cb_outformat";
            this.cb_outformat.Size = new System.Drawing.Size(141, 23);
            this.cb_outformat.TabIndex = 31;
            // 
            // btn_writefile
            // 
            this.btn_writefile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_writefile.Enabled = false;
            this.btn_writefile.Location = new System.Drawing.Point(953, 83);
            this.btn_writefile.Name = "btn_writefile";
            this.btn_writefile.Size = new System.Drawing.Size(87, 41);
            this.btn_writefile.TabIndex = 30;
            this.btn_writefile.Text = "导出";
            this.btn_writefile.UseVisualStyleBackColor = true;
            this.btn_writefile.Click += new System.EventHandler(this.btn_writefile_Click);
            // 
            // bt_help
            // 
            this.bt_help.AutoSize = true;
            this.bt_help.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_help.ForeColor = System.Drawing.Color.Red;
            this.bt_help.Location = new System.Drawing.Point(8, 58);
            this.bt_help.Name = "bt_help";
            this.bt_help.Size = new System.Drawing.Size(98, 17);
            this.bt_help.TabIndex = 29;
            this.bt_help.Text = "用户使用说明";
            this.bt_help.Click += new System.EventHandler(this.bt_help_Click);
            // 
            // lb_cangku
            // 
            this.lb_cangku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lb_cangku.AutoSize = true;
            this.lb_cangku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lb_cangku.Location = new System.Drawing.Point(1017, 4);
            this.lb_cangku.Name = "lb_cangku";
            this.lb_cangku.Size = new System.Drawing.Size(31, 15);
            this.lb_cangku.TabIndex = 27;
            this.lb_cangku.Text = "启动";
            this.lb_cangku.Click += new System.EventHandler(this.lb_cangku_Click);
            // 
            // gb_readparam
            // 
            this.gb_readparam.Controls.Add(this.nud_columnname);
            this.gb_readparam.Controls.Add(this.lbl_columnname);
            this.gb_readparam.Controls.Add(this.nud_unitline);
            this.gb_readparam.Controls.Add(this.cb_unit);
            this.gb_readparam.Controls.Add(this.nud_startrow);
            this.gb_readparam.Controls.Add(this.lbl_startrow);
            this.gb_readparam.Controls.Add(this.nud_begcutrow);
            this.gb_readparam.Controls.Add(this.lbl_showrow);
            this.gb_readparam.Location = new System.Drawing.Point(120, 3);
            this.gb_readparam.Name = "gb_readparam";
            this.gb_readparam.Size = new System.Drawing.Size(215, 121);
            this.gb_readparam.TabIndex = 25;
            this.gb_readparam.TabStop = false;
            this.gb_readparam.Text = "读取设置";
            // 
            // nud_columnname
            // 
            this.nud_columnname.Location = new System.Drawing.Point(135, 69);
            this.nud_columnname.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nud_columnname.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nud_columnname.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_columnname.Name = "nud_columnname";
            this.nud_columnname.Size = new System.Drawing.Size(58, 21);
            this.nud_columnname.TabIndex = 27;
            this.nud_columnname.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_columnname
            // 
            this.lbl_columnname.AutoSize = true;
            this.lbl_columnname.Location = new System.Drawing.Point(12, 70);
            this.lbl_columnname.Name = "lbl_columnname";
            this.lbl_columnname.Size = new System.Drawing.Size(103, 15);
            this.lbl_columnname.TabIndex = 26;
            this.lbl_columnname.Text = "列名所在行";
            // 
            // nud_unitline
            // 
            this.nud_unitline.Location = new System.Drawing.Point(135, 95);
            this.nud_unitline.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nud_unitline.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nud_unitline.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_unitline.Name = "nud_unitline";
            this.nud_unitline.Size = new System.Drawing.Size(58, 21);
            this.nud_unitline.TabIndex = 25;
            this.nud_unitline.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // cb_unit
            // 
            this.cb_unit.AutoSize = true;
            this.cb_unit.Location = new System.Drawing.Point(12, 97);
            this.cb_unit.Name = "cb_unit";
            this.cb_unit.Size = new System.Drawing.Size(98, 19);
            this.cb_unit.TabIndex = 24;
            this.cb_unit.Text = "单位所在行";
            this.cb_unit.UseVisualStyleBackColor = true;
            this.cb_unit.CheckedChanged += new System.EventHandler(this.cb_isunitexist_CheckedChanged);
            // 
            // nud_startrow
            // 
            this.nud_startrow.Location = new System.Drawing.Point(135, 43);
            this.nud_startrow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nud_startrow.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.nud_startrow.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_startrow.Name = "nud_startrow";
            this.nud_startrow.Size = new System.Drawing.Size(58, 21);
            this.nud_startrow.TabIndex = 23;
            this.nud_startrow.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lbl_startrow
            // 
            this.lbl_startrow.AutoSize = true;
            this.lbl_startrow.Location = new System.Drawing.Point(12, 46);
            this.lbl_startrow.Name = "lbl_startrow";
            this.lbl_startrow.Size = new System.Drawing.Size(79, 15);
            this.lbl_startrow.TabIndex = 22;
            this.lbl_startrow.Text = "起始带数据行";
            // 
            // nud_begcutrow
            // 
            this.nud_begcutrow.Location = new System.Drawing.Point(135, 17);
            this.nud_begcutrow.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.nud_begcutrow.Maximum = new decimal(new int[] { 50000, 0, 0, 0 });
            this.nud_begcutrow.Minimum = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_begcutrow.Name = "nud_begcutrow";
            this.nud_begcutrow.Size = new System.Drawing.Size(58, 21);
            this.nud_begcutrow.TabIndex = 21;
            this.nud_begcutrow.Value = new decimal(new int[] { 100, 0, 0, 0 });
            this.nud_begcutrow.ValueChanged += new System.EventHandler(this.max_curveshownumber_ValueChanged);
            // 
            // lbl_showrow
            // 
            this.lbl_showrow.AutoSize = true;
            this.lbl_showrow.Location = new System.Drawing.Point(12, 20);
            this.lbl_showrow.Name = "lbl_showrow";
            this.lbl_showrow.Size = new System.Drawing.Size(67, 15);
            this.lbl_showrow.TabIndex = 20;
            this.lbl_showrow.Text = "显示行数";
            // 
            // btn_openfile
            // 
            this.btn_openfile.Location = new System.Drawing.Point(9, 12);
            this.btn_openfile.Name = "btn_openfile";
            this.btn_openfile.Size = new System.Drawing.Size(92, 35);
            this.btn_openfile.TabIndex = 20;
            this.btn_openfile.Text = "打开文件";
            this.btn_openfile.UseVisualStyleBackColor = true;
            this.btn_openfile.Click += new System.EventHandler(this.OpenPathbtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.gb_originfilename);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 130);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1052, 465);
            this.panel2.TabIndex = 18;
            // 
            // gb_originfilename
            // 
            this.gb_originfilename.Controls.Add(this.panel3);
            this.gb_originfilename.Controls.Add(this.panel6);
            this.gb_originfilename.Controls.Add(this.textBox1);
            this.gb_originfilename.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gb_originfilename.Location = new System.Drawing.Point(0, 0);
            this.gb_originfilename.Name = "gb_originfilename";
            this.gb_originfilename.Size = new System.Drawing.Size(1052, 465);
            this.gb_originfilename.TabIndex = 6;
            this.gb_originfilename.TabStop = false;
            this.gb_originfilename.Text = "文件";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel8);
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(508, 17);
            this.panel3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(541, 445);
            this.panel3.TabIndex = 16;
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.tb_showall);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 38);
            this.panel8.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(541, 407);
            this.panel8.TabIndex = 10;
            // 
            // tb_showall
            // 
            this.tb_showall.BackColor = System.Drawing.Color.White;
            this.tb_showall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tb_showall.Location = new System.Drawing.Point(0, 0);
            this.tb_showall.Multiline = true;
            this.tb_showall.Name = "tb_showall";
            this.tb_showall.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tb_showall.Size = new System.Drawing.Size(537, 403);
            this.tb_showall.TabIndex = 9;
            this.tb_showall.WordWrap = false;
            this.tb_showall.TextChanged += new System.EventHandler(this.tb_dataprocessedpath_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lbl_processdata);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(541, 38);
            this.panel4.TabIndex = 9;
            // 
            // lbl_processdata
            // 
            this.lbl_processdata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_processdata.AutoSize = true;
            this.lbl_processdata.Location = new System.Drawing.Point(221, 13);
            this.lbl_processdata.Name = "lbl_processdata";
            this.lbl_processdata.Size = new System.Drawing.Size(256, 15);
            this.lbl_processdata.TabIndex = 19;
            this.lbl_processdata.Text = "加工后的数据";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panel7);
            this.panel6.Controls.Add(this.panel5);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel6.Location = new System.Drawing.Point(3, 17);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(505, 445);
            this.panel6.TabIndex = 15;
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.dgv_csvdata);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 38);
            this.panel7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(505, 407);
            this.panel7.TabIndex = 17;
            // 
            // dgv_csvdata
            // 
            this.dgv_csvdata.AllowUserToAddRows = false;
            this.dgv_csvdata.AllowUserToDeleteRows = false;
            this.dgv_csvdata.AllowUserToResizeRows = false;
            this.dgv_csvdata.BackgroundColor = System.Drawing.Color.White;
            this.dgv_csvdata.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_csvdata.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_csvdata.Location = new System.Drawing.Point(0, 0);
            this.dgv_csvdata.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgv_csvdata.MultiSelect = false;
            this.dgv_csvdata.Name = "dgv_csvdata";
            this.dgv_csvdata.ReadOnly = true;
            this.dgv_csvdata.RowHeadersWidth = 80;
            this.dgv_csvdata.RowTemplate.Height = 23;
            this.dgv_csvdata.Size = new System.Drawing.Size(501, 403);
            this.dgv_csvdata.TabIndex = 16;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.lbl_origindata);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(505, 38);
            this.panel5.TabIndex = 16;
            // 
            // lbl_origindata
            // 
            this.lbl_origindata.AutoSize = true;
            this.lbl_origindata.Location = new System.Drawing.Point(10, 13);
            this.lbl_origindata.Name = "lbl_origindata";
            this.lbl_origindata.Size = new System.Drawing.Size(91, 15);
            this.lbl_origindata.TabIndex = 21;
            this.lbl_origindata.Text = "原始数据";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(435, 347);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(73, 66);
            this.textBox1.TabIndex = 5;
            this.textBox1.WordWrap = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1052, 595);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1060, 580);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TXT2WIS";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.gb_wellparam.ResumeLayout(false);
            this.gb_wellparam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_rlev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_endrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_topdep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_curveNumber)).EndInit();
            this.gb_readparam.ResumeLayout(false);
            this.gb_readparam.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_columnname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_unitline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_startrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_begcutrow)).EndInit();
            this.panel2.ResumeLayout(false);
            this.gb_originfilename.ResumeLayout(false);
            this.gb_originfilename.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_csvdata)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
