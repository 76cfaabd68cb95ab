/*
 * Drives MainForm's export paths on small generated logs, covering the reformatted text output,
 * the save-dialog and batch-folder flows, the WIS binary read back by byte offset, the LAS
 * sections, and rows with missing or unreadable fields. Each test sets the reading settings and
 * opens a file through Harness. It then calls a private export method or clicks btn_writefile
 * inside Harness.Run, which returns the message-box texts. Expected numbers come from CleanFile
 * row i: depth 100 + 0.125 * i, GR 40.5 + i, AC 200.5 + i, SP -10.5 - i.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace TXT2WIS_LAS.Tests
{
    public class ExportTests : MainFormTest
    {
        /// <summary>
        /// With the default 4 rows the depths run from 100.000 to 100.375.
        /// </summary>
        string OpenClean(int rows = 4)
        {
            string path = Harness.CleanFile(dir, rows: rows);
            Harness.MatchCleanFile(form);
            Harness.Open(form, path);
            return path;
        }

        /// <summary>
        /// Each field is padded to 15 characters; data rows end with their last field unpadded, as
        /// in "-10.5".
        /// </summary>
        static string Padded(params string[] fields)
        {
            return string.Concat(fields.Select(f => f.PadRight(15, ' ')));
        }

        [Fact]
        public void OnlyModifiedPartWritesSummaryThenPaddedDataRows()
        {
            string path = OpenClean();
            string outpath = Path.Combine(dir, "out.txt");

            Assert.Equal(new[] { path + "已生成" }, Harness.Run(() => Harness.Call(form, "outputtxt", path, outpath)));

            string[] lines = File.ReadAllLines(outpath);
            Assert.Equal(Harness.Control<TextBox>(form, "tb_showall").Lines.Take(7), lines.Take(7));
            Assert.Equal(new[] { "井参数说明部分", "起始深度=100", "终止深度=100.375" }, lines.Take(3));
            // Seven summary lines plus the four data rows.
            Assert.Equal(11, lines.Length);
            Assert.Equal(Padded("100.000", "40.5", "200.5") + "-10.5", lines[7]);
            // Row i = 3: 100 + 0.375, 40.5 + 3, 200.5 + 3, -10.5 - 3.
            Assert.Equal(Padded("100.375", "43.5", "203.5") + "-13.5", lines[10]);
        }

        [Fact]
        public void OnlyModifiedPartSuggestsANewFileForATxtSource()
        {
            string path = OpenClean();
            bool clicked = false;

            // On the first tick Save is clicked through BeginInvoke, so the click runs after the
            // tick handler returns; a later tick closes the dialog if it is still open, and
            // returning !f.Visible marks it done once it is hidden.
            List<string> messages = Harness.Run(() => Harness.Control<Button>(form, "btn_writefile").PerformClick(), f =>
            {
                // The save dialog: take the name it suggests; close it if it is still open after that.
                if (clicked)
                    f.Close();
                else
                    f.BeginInvoke((Action)f.Controls.OfType<Button>().Single(b => b.Text == "Save").PerformClick);
                clicked = true;
                return !f.Visible;
            });

            Assert.Equal(new[] { path + "已生成" }, messages);
            // The source keeps its 6 lines and the output goes to well_txt.txt beside it.
            Assert.Equal(6, File.ReadAllLines(path).Length);
            Assert.Equal(11, File.ReadAllLines(Path.Combine(dir, "well_txt.txt")).Length);
        }

        [Fact]
        public void BatchTxtReformatsEachFileOfTheFolder()
        {
            string logs = Path.Combine(dir, "logs");
            Directory.CreateDirectory(logs);
            // a.txt has 3 rows and b.txt has 5, so their end depths and line counts differ.
            Harness.CleanFile(logs, "a.txt", 3);
            Harness.CleanFile(logs, "b.txt", 5);
            Harness.MatchCleanFile(form);
            Harness.Open(form, Path.Combine(logs, "a.txt"));
            Harness.Control<ComboBox>(form, "cb_outformat").SelectedIndex = 1;
            Harness.Control<FolderBrowserDialog>(form, "originpathdialog").SelectedPath = logs;
            List<string> statuses = new List<string>();

            List<string> messages = Harness.Run(() => Harness.Control<Button>(form, "btn_writefile").PerformClick(), f =>
            {
                // The progress window is polled on each tick; each status is kept once, and
                // returning false keeps the window watched.
                if (f is Processbar)
                {
                    string status = f.Controls.OfType<Label>().Single().Text;
                    if (!statuses.Contains(status))
                        statuses.Add(status);
                    return false;
                }
                // The folder dialog: its path was chosen above.
                f.Close();
                return true;
            });

            // The per-file messages are sorted, since only their set is checked; 完成 comes last.
            Assert.Equal(new[] { Path.Combine(logs, "a.txt") + "已生成", Path.Combine(logs, "b.txt") + "已生成" }, messages.Take(2).OrderBy(m => m));
            Assert.Equal("完成", messages.Last());
            Assert.Equal(new[] { "正在进行——a.txt", "正在进行——b.txt" }, statuses.OrderBy(s => s));
            // Outputs go to a sibling folder named after logs with _txt added, under the same file
            // names.
            string[] a = File.ReadAllLines(logs + "_txt/a.txt");
            string[] b = File.ReadAllLines(logs + "_txt/b.txt");
            // 3 rows end at 100 + 0.125 * 2 = 100.25 with row i = 2; 5 rows end at 100.5 with i =
            // 4.
            Assert.Equal(new[] { "终止深度=100.25", Padded("100.250", "42.5", "202.5") + "-12.5" }, new[] { a[2], a.Last() });
            Assert.Equal(new[] { "终止深度=100.5", Padded("100.500", "44.5", "204.5") + "-14.5" }, new[] { b[2], b.Last() });
            Assert.Equal(new[] { 10, 12 }, new[] { a.Length, b.Length });
        }

        [Fact]
        public void WisFileReadsBackByTheLayout()
        {
            string path = Path.Combine(dir, "well.txt");
            // The second row's AC field is not a number.
            File.WriteAllLines(path, new[] { "DEPTH GR AC SP", "M API US/M MV", "100.000 40.5 200.5 -10.5", "100.125 41.5 abc -11.5", "100.250 42.5 202.5 -12.5" });
            Harness.MatchCleanFile(form);
            Harness.Open(form, path);
            string outpath = Path.Combine(dir, "well.wis");
            Harness.Call(form, "paramLost");
            Harness.Call(form, "filltowisParam");

            Assert.Equal(new[] { "完成" }, Harness.Run(() => Harness.Call(form, "outputWIStxt", path, outpath)));

            byte[] wis = File.ReadAllBytes(outpath);
            Func<int, int, string> text = (at, size) => Encoding.ASCII.GetString(wis, at, size).Split('\0')[0];
            Assert.Equal("WIS 1.0", text(0, 10));
            // Offsets follow DataFile.SaveAndClose: the curve count at 14 is 3 because DEPTH
            // serves as the index, then block length at 16, entry offset at 18 and file size at
            // 26.
            Assert.Equal(3, BitConverter.ToUInt16(wis, 14));
            Assert.Equal(1024, BitConverter.ToUInt16(wis, 16));
            Assert.Equal(66u, BitConverter.ToUInt32(wis, 18));
            Assert.Equal((uint)wis.Length, BitConverter.ToUInt32(wis, 26));
            string[] names = { "GR", "AC", "SP" };
            string[] units = { "API", "US/M", "MV" };
            // The unreadable AC value in the second row comes back as -9999.
            float[][] values = { new[] { 40.5f, 41.5f, 42.5f }, new[] { 200.5f, -9999f, 202.5f }, new[] { -10.5f, -11.5f, -12.5f } };
            for (int i = 0; i < 3; i++)
            {
                int entry = 66 + 72 * i;
                int body = (int)BitConverter.ToUInt32(wis, entry + 24);
                Assert.Equal(names[i], text(entry, 16));
                Assert.Equal(new[] { 1, 1 }, new int[] { BitConverter.ToInt16(wis, entry + 20), BitConverter.ToInt16(wis, entry + 22) });
                Assert.Equal(units[i], text(body, 8));
                // Bytes 40 onward follow the 8-, 16- and 16-byte unit, name and unit fields.
                Assert.Equal(4, BitConverter.ToUInt16(wis, body + 40));
                Assert.Equal(1, BitConverter.ToUInt16(wis, body + 54));
                Assert.Equal("DEPTH", text(body + 56, 8));
                // Top depth 100 and step 0.125, the spacing of the source depths.
                Assert.Equal(new[] { 100f, 0.125f }, new[] { BitConverter.ToSingle(wis, body + 88), BitConverter.ToSingle(wis, body + 92) });
                Assert.Equal(3u, BitConverter.ToUInt32(wis, body + 96));
                // Samples start one 1024-byte block after the body header.
                Assert.Equal(values[i], Enumerable.Range(0, 3).Select(k => BitConverter.ToSingle(wis, body + 1024 + 4 * k)));
            }
        }

        [Fact]
        public void LasFileHoldsWellCurveAndDataSections()
        {
            string path = OpenClean();
            string outpath = Path.Combine(dir, "well.las");
            Harness.Call(form, "paramLost");
            Harness.Call(form, "filltowisParam");

            Assert.Equal(new[] { "完成" }, Harness.Run(() => Harness.Call(form, "outputLAS", path, outpath)));

            List<string> lines = File.ReadAllLines(outpath).ToList();
            Assert.Equal(new[] { "", "WIS 1.00", "NO:" }, lines.Take(3));
            // Index lines carry four decimals; STOP is 100 + 0.125 * 3.
            Assert.Contains(Padded("STRT.M", "100.0000") + "FIRST INDEX VALUE", lines);
            Assert.Contains(Padded("STOP.M", "100.3750") + "LAST INDEX VALUE", lines);
            Assert.Contains(Padded("STEP.M", "0.1250") + "STEP", lines);
            int curves = lines.IndexOf("~CURVE INFORMATION");
            // Each curve line is the mnemonic padded to 15, a dot, the unit padded to 15, then the
            // mnemonic again.
            Assert.Equal(new[] { "GR".PadRight(15) + "." + "API".PadRight(15) + "GR", "SP".PadRight(15) + "." + "MV".PadRight(15) + "SP" },
                new[] { lines[curves + 2], lines[curves + 4] });
            int data = lines.IndexOf("~ASCII LOG DATA");
            Assert.Equal(Padded("DEPTH", "GR", "AC", "SP"), lines[data + 1]);
            // data + 1 holds the column names, so data + 3 is row i = 1, written with four
            // decimals.
            Assert.Equal(Padded("100.1250", "41.5000", "201.5000", "-11.5000"), lines[data + 3]);
            Assert.Equal(data + 6, lines.Count);
        }

        [Fact]
        public void RowsPastTheCheckWithMissingOrBadFieldsGetTheNullValue()
        {
            // A long log whose last rows follow a blank line, past the preview and the check.
            Harness.Control<NumericUpDown>(form, "nud_begcutrow").Value = 50;
            // 60 clean rows end at depth 107.375, so the appended rows continue at 107.5 and
            // 107.625.
            string path = Harness.CleanFile(dir, rows: 60);
            // The second appended row has only depth and GR, so AC and SP are missing.
            File.AppendAllLines(path, new[] { "", "107.500 abc 207.5 -67.5", "107.625 45.25" });
            Harness.MatchCleanFile(form);
            Harness.Open(form, path);
            Harness.Call(form, "paramLost");
            Harness.Call(form, "filltowisParam");
            string wispath = Path.Combine(dir, "well.wis"), laspath = Path.Combine(dir, "well.las");

            Assert.Equal(new[] { "完成", "完成" }, Harness.Run(() =>
            {
                Harness.Call(form, "outputWIStxt", path, wispath);
                Harness.Call(form, "outputLAS", path, laspath);
            }));

            byte[] wis = File.ReadAllBytes(wispath);
            Func<int, float[]> lastTwo = curve =>
            {
                int body = (int)BitConverter.ToUInt32(wis, 66 + 72 * curve + 24);
                // 62 samples: the 60 clean rows and the two appended ones; the blank line adds
                // none.
                Assert.Equal(62u, BitConverter.ToUInt32(wis, body + 96));
                return new[] { BitConverter.ToSingle(wis, body + 1024 + 4 * 60), BitConverter.ToSingle(wis, body + 1024 + 4 * 61) };
            };
            // GR: the unreadable field becomes -9999, and the short row keeps its 45.25.
            Assert.Equal(new[] { -9999f, 45.25f }, lastTwo(0));
            Assert.Equal(new[] { 207.5f, -9999f }, lastTwo(1));
            Assert.Equal(new[] { -67.5f, -9999f }, lastTwo(2));
            string[] las = File.ReadAllLines(laspath);
            Assert.Equal(Padded("107.5000", "-9999.0000", "207.5000", "-67.5000"), las[las.Length - 2]);
            Assert.Equal(Padded("107.6250", "45.2500", "-9999.0000", "-9999.0000"), las.Last());
        }
    }
}
