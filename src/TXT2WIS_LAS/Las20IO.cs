/*
 * Reads a LAS-style text file into named float columns, or collects well values and curves and
 * writes them out in that layout. The constructor chooses the direction: Open mode scans the file
 * at once and fills CurveDataDic and CurveUnit, while any other mode only creates empty
 * containers. To write, callers set well values with SetWellInfo, add curves with AddCurve or
 * AddCurveArray, then call WriteFile. WriteFile builds the depth column from Start and Step rather
 * than from stored depths. Reading opens the file three times: to find the section markers, to
 * read curve names, and to read the data rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using Las.Header;
using Las.Well;
using TextTemplates;
using MetricsCatalog;

namespace TXT2WIS_LAS
{
    public class Las20IO
    {
        /// <summary>
        /// 文件路径
        /// </summary>
        private string FileName;
        /// <summary>
        /// 操作模式
        /// </summary>
        private OpenMode E_OpenMode = OpenMode.Open;

        /// <summary>
        /// These hold the header, well values, curve units and curve samples that WriteFile reads;
        /// InitSetIO creates all four on either constructor path.
        /// </summary>
        private FileHeader information;
        private WellInfo wellsection;
        private TextTemplateSet insection;
        private MetricStore LIS;


        /// <summary>
        /// 曲线结果集
        /// </summary>
        public Dictionary<string, List<float>> CurveDataDic;
        /// <summary>
        /// 曲线单位
        /// </summary>
        public List<string> CurveUnit;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="filename">文件地址</param>
        /// <param name="openmode">操作模式</param>
        public Las20IO(string filename, OpenMode openmode)
        {
            FileName = filename;
            E_OpenMode = openmode;
            if (E_OpenMode == OpenMode.Open)              //打开的同时读取数据信息
                Init();
            else
                InitSetIO();                               //初始化写数据
        }


        /// <summary>
        /// Init calls this too, so the write containers also exist after a file has been opened for
        /// reading.
        /// </summary>
        private void InitSetIO()
        {
            information = new FileHeader();
            wellsection = new WellInfo();
            insection = new TextTemplateSet();
            LIS = new MetricStore();
        }

        /// <summary>
        /// 读数据
        /// </summary>
        private void Init()
        {
            InitSetIO();
            // Each index is the 0-based number of the last line whose trimmed text starts with
            // that marker, since a later match overwrites an earlier one. A marker that never
            // appears leaves its index at 0.
            int wellsite = 0, parasite = 0, curvesite = 0, othersite = 0, versionsite = 0, datasite = 0;
            int num = 0;
            StreamReader sr = new StreamReader(FileName, Encoding.Default);
            #region 查找版本、井、曲线、参数、其他、数据 起始行
            while (!sr.EndOfStream)
            {
                string value = sr.ReadLine();
                if (value.Trim().StartsWith("~V")) versionsite = num;
                if (value.Trim().StartsWith("~W")) wellsite = num;
                if (value.Trim().StartsWith("~C")) curvesite = num;
                if (value.Trim().StartsWith("~P")) parasite = num;
                if (value.Trim().StartsWith("~O")) othersite = num;
                if (value.Trim().StartsWith("~A")) datasite = num;
                num++;
            }
            sr.Close();
            #endregion

            #region 曲线
            CurveDataDic = new Dictionary<string, List<float>>();                    //曲线结果集
            CurveUnit = new List<string>();
            sr = new StreamReader(FileName, Encoding.Default);
            for (int i = 0; i < curvesite + 1; i++)           //读取数据到曲线起始行              
                sr.ReadLine();                                               
            // Curve definitions are read until the next line whose trimmed text starts with ~;
            // blank lines in between are skipped.
            while (true)
            {
                string tem = sr.ReadLine();
                if (tem.Trim() == "")
                    continue;
                if (tem.Trim().Substring(0, 1).Equals("~")) break;
                // The text before the first colon is split on dots. "DEPT.M : depth" gives key
                // DEPT and unit M, while "GR : gamma" gives only GR, so its unit becomes a single
                // space; a name with more than one dot also gets a space.
                string[] strArr = tem.Split(':')[0].Trim().Split('.');
                // Dictionary.Add throws ArgumentException on a repeated mnemonic, so curve names
                // must be unique. CurveUnit grows in step with the dictionary, so unit positions
                // follow the order the curves were read.
                CurveDataDic.Add(strArr[0].Trim(), new List<float>());
                if (strArr.Length == 2)
                    CurveUnit.Add(strArr[1].Trim());
                else
                    CurveUnit.Add(" ");
            }
            sr.Close();
            sr = new StreamReader(FileName, Encoding.Default);
            // The same skip count as above places the reader on the first line after the ~A
            // marker.
            for (int i = 0; i < datasite + 1; i++)            //读取数据到数据起始行
                sr.ReadLine();
            while (!sr.EndOfStream)
            {
                string tem = sr.ReadLine();
                if (tem.Trim() == "")
                    continue;
                // Only the space character separates values, and empty pieces are dropped, so runs
                // of spaces are fine but tab-separated values stay joined in one piece.
                string[] cutArr = tem.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);              //以空格分割数据行
                // Rows whose value count differs from the number of curves are skipped without
                // notice, which keeps every list the same length; for example, with three curves
                // the row "100.0 45.2" is ignored.
                if (cutArr.Length == CurveDataDic.Count)                                   //判断是否正确
                {
                    // The i-th value goes to the i-th curve in the dictionary's enumeration order.
                    // float.Parse uses the current culture and throws FormatException on
                    // non-numeric text.
                    for (int i = 0; i < cutArr.Length; i++)                                 //添加入曲线结果集
                        CurveDataDic.ElementAt(i).Value.Add(float.Parse(cutArr[i]));
                }
            }
            sr.Close();
            #endregion
        }

        /// <summary>
        /// 获得其他信息
        /// </summary>
        public void GetOtherInformation()
        {
            // Only shows a fixed message box; it reads nothing from the file or the parsed curves.
            MessageBox.Show("TXT2WIS&LAS2015-X64-20211001-VelvaBex！");
        }

        /// <summary>
        /// 初始化下载参数模块
        /// </summary>
        /// <param name="wellName"></param>
        /// <param name="start"></param>
        /// <param name="stop"></param>
        /// <param name="step"></param>
        /// <param name="nullValue"></param>
        /// <param name="field"></param>
        /// <param name="location"></param>
        /// <param name="serviceDate"></param>
        /// <param name="elevation"></param>
        /// <param name="permanentDatum"></param>
        /// <param name="country"></param>
        /// <param name="province"></param>
        /// <param name="uwi"></param>
        /// <param name="api"></param>
        /// <param name="interval"></param>
        internal void SetWellInfo(string wellName, float start, float stop, float step, float nullValue, string field, string location, DateTime serviceDate, float elevation, float permanentDatum, string country, string province, string uwi, string api, long interval)
        {
            // Every argument is copied as given, with no checks. WriteFile later uses Start and
            // Step to build the depth column, so these must be set before writing.
            wellsection.WellName = wellName;
            wellsection.Start = start;
            wellsection.Stop = stop;
            wellsection.Step = step;
            wellsection.NullValue = nullValue;
            wellsection.Field = field;
            wellsection.Location = location;
            wellsection.ServiceDate = serviceDate;
            wellsection.Elevation = elevation;
            wellsection.PermanentDatum = permanentDatum;
            wellsection.Country = country;
            wellsection.Province = province;
            wellsection.Uwi = uwi;
            wellsection.Api = api;
            wellsection.Interval = interval;
        }
        /// <summary>
        /// 写井曲线数据（内部参数）
        /// </summary>
        /// <param name="mnem"></param>
        /// <param name="units"></param>
        /// <param name="curvedata"></param>
        internal void AddCurve(string mnem, string units, List<float> curvedata)
        {
            // Null or blank units become a single space, the same placeholder Init stores for a
            // missing unit; a null would otherwise fail at PadRight in WriteFile.
            if (units == null || units.Trim () == "")
                units = " ";
            insection.Values.Add(mnem, units);
            LIS.Samples.Add(mnem, curvedata);
        }
        /// <summary>
        /// 写井曲线数据（内部参数）
        /// </summary>
        /// <param name="mnem"></param>
        /// <param name="units"></param>
        /// <param name="curvedata"></param>
        internal void AddCurveArray(string mnem, string units, float[] curvedata)
        {
            // The array is copied into a new list, so later changes to the caller's array do not
            // alter the stored samples.
            List<float> curveData = new List<float>();
            for (int i = 0; i < curvedata.Length; i++)
            {
                curveData.Add(curvedata[i]);
            }
            if (units == null || units.Trim() == "")
            {
                units = " ";
            }
            insection.Values.Add(mnem, units);
            LIS.Samples.Add(mnem, curveData);
        }

        /// <summary>
        /// 输出文件
        /// </summary>
        internal void WriteFile()
        {
            #region write
            
            // Passing false overwrites any existing file at FileName instead of appending to it.
            StreamWriter sw = new StreamWriter(FileName, false);
            sw.WriteLine(information.Version);            //版本描述头
            sw.WriteLine(information.Description);              //版本行
            if (information.Wrap)
                sw.WriteLine(information.WrapOptions[1]);              //有换行行
            else
                sw.WriteLine(information.WrapOptions[0]);              //有换行行

            // Comments serves as the well-section header; its default of two newlines, plus the
            // line end WriteLine adds, leaves blank lines before STRT.
            sw.WriteLine(wellsection.Comments);              //井描述头
            // Each column is padded to 15 characters; longer text pushes later columns right
            // instead of being cut.
            sw.WriteLine("STRT.M".PadRight(15, ' ') + (wellsection.Start).ToString("0.0000").PadRight(15, ' ') + "FIRST INDEX VALUE");
            sw.WriteLine("STOP.M".PadRight(15, ' ') + (wellsection.Stop).ToString("0.0000").PadRight(15, ' ') + "LAST INDEX VALUE");
            // The 0.0000 format fixes four decimals, so a Step of 0.125 prints as 0.1250.
            sw.WriteLine("STEP.M".PadRight(15, ' ') + (wellsection.Step).ToString("0.0000").PadRight(15, ' ') + "STEP");
            // The null value gets one decimal, so -9999 prints as -9999.0.
            sw.WriteLine("NULL.".PadRight(15, ' ') + (wellsection.NullValue).ToString("0.0").PadRight(15, ' ') + "NULL VALUE");
            sw.WriteLine("FLD.".PadRight(15, ' ') + (wellsection.Field).PadRight(15, ' ') + "FIELD");
            sw.WriteLine("LOC.".PadRight(15, ' ') + (wellsection.Location).PadRight(15, ' ') + "LOCATION");
            sw.WriteLine("DATE.".PadRight(15, ' ') + (wellsection.ServiceDate).ToString("yyyy-MM-dd").PadRight(15, ' ') + "DATE");
            // An empty format string gives the float's general format. These lines have an empty
            // mnemonic and an empty description.
            sw.WriteLine("".PadRight(15, ' ') + (wellsection.Elevation).ToString("").PadRight(15, ' ') + "");
            sw.WriteLine("".PadRight(15, ' ') + (wellsection.PermanentDatum).ToString("").PadRight(15, ' ') + "");
            sw.WriteLine("CTRY.".PadRight(15, ' ') + (wellsection.Country).PadRight(15, ' ') + "COUNTRY");
            sw.WriteLine("".PadRight(15, ' ') + (wellsection.Province).PadRight(15, ' ') + "");
            sw.WriteLine("UWI.".PadRight(15, ' ') + (wellsection.Uwi).PadRight(15, ' ') + "UNIQUE WELL ID");
            sw.WriteLine("".PadRight(15, ' ') + (wellsection.Api).PadRight(15, ' ') + "");
            sw.WriteLine("INTR".PadRight(15, ' ') + (wellsection.Interval).ToString().PadRight(15, ' ') + "INTERVAL");
            #region 循环写内部参数
            // Template is written unchanged as the unit-section header, followed by a column
            // heading whose middle column is the well name.
            sw.WriteLine(insection.Template);
            sw.WriteLine("MNEM.UNIT".PadRight(15, ' ') + wellsection.WellName.PadRight(15, ' ') + "INNER");
            for (int i = 0; i < insection.Values.Count; i++)
            {
                // Each line is the mnemonic padded to 15, a dot, the unit padded to 15, then the
                // mnemonic again; for example, GR with unit API gives GR, 13 spaces, a dot, API,
                // 12 spaces, then GR.
                sw.WriteLine(insection.Values.ElementAt(i).Key.PadRight(15, ' ') + "."
                     + insection.Values.ElementAt(i).Value.PadRight(15, ' ') + insection.Values.ElementAt(i).Key );
            }
            #endregion
            #region 循环写井曲线
            sw.WriteLine(LIS.Title);
            StringBuilder sb = new StringBuilder();
            // The heading row starts with DEPTH and adds one 15-wide column per stored curve, in
            // the same enumeration order used for the values in each data row.
            sb.Append ( "DEPTH".PadRight(15, ' '));
            for (int i = 0; i < LIS.Samples.Count; i++)
            {
                sb.Append(LIS.Samples.ElementAt(i).Key.PadRight(15, ' '));
            }
            sw.WriteLine(sb);
            // The row count comes from the first stored curve. At least one curve must have been
            // added, and every other curve needs at least that many samples.
            for (int k = 0; k < LIS.Samples.ElementAt(0).Value.Count; k++)             //读取某个值的数量
            {
                // Depth is computed, not read from a curve: with Start 100 and Step 0.125, row 3
                // prints 100.3750.
                sw.Write((wellsection.Start + k * wellsection.Step).ToString("0.0000").PadRight(15, ' '));
                for (int i = 0; i < LIS.Samples.Count; i++)
                {
                    // Samples are written to four decimal places, as the depths are.
                    sw.Write(LIS.Samples.ElementAt(i).Value[k].ToString("0.0000").PadRight(15, ' '));
                }
                // This ends the row after the last column, which keeps its trailing padding.
                sw.Write (Environment.NewLine);
            }
            #endregion

            // Close flushes the buffered text to the file and releases it.
            sw.Close();
            #endregion
        }



    }
}
