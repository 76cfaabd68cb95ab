/*
 * Drives the main form through Harness to open delimited text logs, then checks the preview grid,
 * the summary text box, the well parameter controls and the correction dialog raised for malformed
 * lines. Each test first makes the reading settings match the clean file Harness writes, then
 * opens a file in the folder dir inherited from MainFormTest. The correction tests answer the
 * ResiveMistake dialog through a callback. The callback records the rows the dialog lists, edits
 * cells and clicks a button by its caption. The tests then check whether the file on disk was
 * rewritten.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TXT2WIS_LAS.Tests
{
    public class OpenCheckTests : MainFormTest
    {
        /// <summary>
        /// The form writes its depth range, sample interval, curve names and data preview into this
        /// text box.
        /// </summary>
        string Summary { get { return Harness.Control<TextBox>(form, "tb_showall").Text; } }

        /// <summary>
        /// Shorthand lookup of a named control on the form through Harness.
        /// </summary>
        T Get<T>(string name) { return Harness.Control<T>(form, name); }

        [Fact]
        public void OpenShowsPreviewSummaryAndWellParameters()
        {
            // The row cap is set before opening, so the 60-row file shows only 50 grid rows.
            Get<NumericUpDown>("nud_begcutrow").Value = 50;
            Harness.MatchCleanFile(form);

            // An empty list means the open raised no messages.
            Assert.Empty(Harness.Open(form, Harness.CleanFile(dir, rows: 60)));

            DataGridView grid = Get<DataGridView>("dgv_csvdata");
            Assert.Equal(50, grid.Rows.Count);
            // Rows 0 and 1 hold the name and unit lines, so data starts at row 2, and row 49 is
            // the 48th data row: 100 + 47 × 0.125 = 105.875.
            Assert.Equal("100.000", grid.Rows[2].Cells[0].Value);
            Assert.Equal("105.875", grid.Rows[49].Cells[0].Value);
            // The stop depth uses all 60 data rows even though the grid is capped at 50: 100 + 59
            // × 0.125 = 107.375.
            Assert.Contains("起始深度=100" + Environment.NewLine + "终止深度=107.375" + Environment.NewLine
                + "采样间隔=0.125" + Environment.NewLine + "井曲线名称=GR,AC,SP" + Environment.NewLine, Summary);
            Assert.Contains(Environment.NewLine + "100.000        40.5           200.5          -10.5" + Environment.NewLine, Summary);
            // The depth column is not counted, so the three columns after it give three curves.
            Assert.Equal(3m, Get<NumericUpDown>("nud_curveNumber").Value);
            Assert.Equal(new[] { "GR", "AC", "SP" }, Get<ComboBox>("cb_curves").Items.Cast<string>());
            Assert.Equal(new[] { "API", "US/M", "MV" }, Get<ComboBox>("cb_unitline").Items.Cast<string>());
            Assert.Equal(100m, Get<NumericUpDown>("nud_topdep").Value);
            Assert.Equal(107.375m, Get<NumericUpDown>("nud_endrow").Value);
            Assert.True(Get<Button>("btn_writefile").Enabled);
        }

        [Fact]
        public void ShowFollowsChangedReadingSettings()
        {
            Harness.MatchCleanFile(form);
            Harness.Open(form, Harness.CleanFile(dir, rows: 60));

            Get<NumericUpDown>("nud_startrow").Value = 4;
            Get<NumericUpDown>("nud_columnname").Value = 2;
            Get<CheckBox>("cb_unit").Checked = false;
            Get<NumericUpDown>("nud_begcutrow").Value = 50;
            Assert.Empty(Harness.Run(() => Get<Button>("btn_show").PerformClick()));

            Assert.Contains("起始深度=100.125" + Environment.NewLine, Summary);
            Assert.Contains("井曲线名称=API,US/M,MV" + Environment.NewLine, Summary);
            Assert.Equal(new[] { "NONE", "NONE", "NONE" }, Get<ComboBox>("cb_unitline").Items.Cast<string>());
            // The summary ends at 105.875, so the preview stops at the row limit rather than
            // running to 107.375.
            Assert.EndsWith(Environment.NewLine + "105.875        87.5           247.5          -57.5" + Environment.NewLine, Summary);
        }

        /// <summary>
        /// GR appears in both columns 2 and 3, and the fifth line has one value fewer than the
        /// first data row, so the file holds exactly two faults.
        /// </summary>
        static readonly string[] Faulty = { "DEPTH GR GR SP", "M API API MV", "100.000 1 2 3", "100.125 1 2 3", "100.250 1 2", "100.375 1 2 3" };

        /// <summary>
        /// Opens the file and answers the correction dialog; returns the rows it listed.
        /// </summary>
        List<object[]> OpenFaulty(string path, Action<DataGridView> edit, string button)
        {
            List<object[]> listed = new List<object[]>();
            Harness.MatchCleanFile(form);
            // The callback returns false for any form other than ResiveMistake. For the dialog it
            // copies each row's line number, message and line text before edit runs, so listed
            // shows what the form reported rather than the edits.
            Harness.Open(form, path, f =>
            {
                if (!(f is ResiveMistake))
                    return false;
                DataGridView grid = f.Controls.OfType<DataGridView>().Single();
                listed.AddRange(grid.Rows.Cast<DataGridViewRow>().Select(r => new[] { r.Cells[0].Value, r.Cells[1].Value, r.Cells[2].Value }));
                edit(grid);
                // The button is matched by its caption, so the argument must equal the dialog's
                // button text exactly.
                f.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                return true;
            });
            return listed;
        }

        [Fact]
        public void CorrectedFaultsAreWrittenBackAndTheSummaryAppears()
        {
            string path = Path.Combine(dir, "faulty.txt");
            File.WriteAllLines(path, Faulty);

            List<object[]> listed = OpenFaulty(path, grid =>
            {
                // Column 2 holds the line text, and replacing it is the correction that the 确定
                // button writes back to the file.
                grid.Rows[0].Cells[2].Value = "DEPTH GR AC SP";
                grid.Rows[1].Cells[2].Value = "100.250 1 2 3";
            }, "确定");

            Assert.Equal(2, listed.Count);
            Assert.Equal(new object[] { 1, "第2与3列重复", "DEPTH GR GR SP" }, listed[0]);
            Assert.Equal(new object[] { 5, "数据部分的列数比数据第一行长度短,不符合格式", "100.250 1 2" }, listed[1]);
            Assert.Equal(new[] { "DEPTH GR AC SP", "M API API MV", "100.000 1 2 3", "100.125 1 2 3", "100.250 1 2 3", "100.375 1 2 3" },
                File.ReadAllLines(path));
            Assert.Contains("井曲线名称=GR,AC,SP" + Environment.NewLine, Summary);
        }

        [Fact]
        public void CancelEndsTheCheckAndLeavesTheFileAlone()
        {
            string path = Path.Combine(dir, "faulty.txt");
            File.WriteAllLines(path, Faulty);

            List<object[]> listed = OpenFaulty(path, grid => grid.Rows[0].Cells[2].Value = "DEPTH GR AC SP", "取消");

            Assert.Equal(2, listed.Count);
            // Cancel leaves every line unchanged even though a cell was edited, and the summary
            // stays empty because loading never happens.
            Assert.Equal(Faulty, File.ReadAllLines(path));
            Assert.Equal("", Summary);
        }

        [Theory]
        [InlineData("DEPTH GR AC|M API US|100.000 1 2 3|100.125 1 2 3", "3:数据部分列数比列名部分多,可以“仅修改部分”")]
        [InlineData("DEPTH GR AC SP|M API US MV|100.000 1 2|100.125 1 2", "3:数据部分列数比列名部分少,可以“仅修改部分”")]
        [InlineData("DEPTH GR AC SP|M API US MV|100.000 1 2 3|100.125 1 2 3|100.250 1 2 3 4", "5:数据部分的列数比数据第一行长度长,不符合格式")]
        [InlineData("DEPTH GR AC|M API US|100.000 1 2 3|100.125 1 2", "3:数据部分列数比列名部分多,可以“仅修改部分”|4:数据部分的列数比数据第一行长度短,不符合格式")]
        public void EachFaultIsReportedOnTheLineItIsOn(string file, string expected)
        {
            string path = Path.Combine(dir, "faulty.txt");
            File.WriteAllLines(path, file.Split('|'));

            List<object[]> listed = OpenFaulty(path, grid => { }, "取消");

            // The test edits nothing and cancels, so only fault detection and the reported line
            // numbers are checked.
            Assert.Equal(expected.Split('|'), listed.Select(r => r[0] + ":" + r[1]));
        }
    }
}
