/*
 * Checks that Las20IO, opened in read mode on a small LAS 2.0 file written into a fresh folder,
 * loads curve names, units and values from the curve and ASCII sections despite blank lines in
 * both. It also checks the single message GetOtherInformation raises, and that the file can be
 * overwritten and its folder deleted afterwards.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace TXT2WIS_LAS.Tests
{
    public class LasReadTests
    {
        [Fact]
        public void OpenReadsEachCurveInFileOrderPastBlankLines()
        {
            string path = Path.Combine(Harness.NewFolder(), "well.las");
            File.WriteAllLines(path, new[] {
                "~VERSION INFORMATION", " VERS.   2.0 : CWLS LOG ASCII STANDARD", " WRAP.   NO  : ONE LINE PER DEPTH STEP",
                "~WELL INFORMATION", " STRT.M  1000.0 :", " STOP.M  1000.5 :", " STEP.M  0.25 :", "",
                "~CURVE INFORMATION", " DEPT.M   : DEPTH", " GR.API   : GAMMA RAY", "", " DT.US/M  : SONIC",
                "~ASCII", " 1000.00  45.0  210.0", " 1000.25  46.0  211.0", "", " 1000.50  47.0  212.0" });

            Las20IO las = new Las20IO(path, OpenMode.Open);

            // The blank line between GR and DT in the curve section does not drop DT, and the keys
            // come back in file order.
            Assert.Equal(new[] { "DEPT", "GR", "DT" }, las.CurveDataDic.Keys);
            Assert.Equal(new[] { 1000f, 1000.25f, 1000.5f }, las.CurveDataDic["DEPT"]);
            // DT is the third column, and the blank line inside the ASCII section does not shift
            // rows, so three depth lines give three values.
            Assert.Equal(new[] { 210f, 211f, 212f }, las.CurveDataDic["DT"]);
            // Each unit is the text after the dot in its mnemonic, and DEPT's "M" is included.
            Assert.Equal(new[] { "M", "API", "US/M" }, las.CurveUnit);
            Assert.Equal(new[] { "TXT2WIS&LAS2015-X64-20211001-VelvaBex！" }, Harness.Run(() => las.GetOtherInformation()));
            // The file can be written again once it is read.
            File.WriteAllText(path, "");
            Directory.Delete(Path.GetDirectoryName(path), true);
        }
    }
}
