/*
 * Clicks main-form controls that open side windows or start outside programs, then checks the
 * read-only ViewForm text, the messages raised and the arguments passed to a registered analysis
 * stub. Dispose closes any ViewForm still open before the base cleanup runs.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TXT2WIS_LAS.Tests
{
    public class WindowTests : MainFormTest
    {
        public override void Dispose()
        {
            // ToList copies the open forms first, because disposing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form f in Application.OpenForms.OfType<ViewForm>().ToList())
                f.Dispose();
            base.Dispose();
        }

        static string ViewText(string title)
        {
            // Single fails the test if no ViewForm, or more than one, has this title.
            ViewForm view = Application.OpenForms.OfType<ViewForm>().Single(f => f.Text == title);
            TextBox box = view.Controls.OfType<TextBox>().Single();
            Assert.True(box.ReadOnly);
            return box.Text;
        }

        [Fact]
        public void HelpOpensTheUsageText()
        {
            Harness.Click(Harness.Control<Label>(form, "bt_help"));

            Assert.StartsWith("用户使用说明 Version 1.9.2013.708" + Environment.NewLine + "打开文件——", ViewText("用户使用说明"));
        }

        [Fact]
        public void MachineCodeReportsTheHiddenStringThenOpensItsWindow()
        {
            var messages = Harness.Run(() => Harness.Click(Harness.Control<Button>(form, "btn_loadmac")));

            Assert.Single(messages);
            // The click reports a NotSupportedException in a message, yet it still goes on to open
            // the window.
            Assert.StartsWith("抱歉，获取机械码的过程中出错了" + Environment.NewLine + "System.NotSupportedException: Hidden string 282 ", messages[0]);
            Assert.StartsWith("本机机械码信息表关于你个性化、软件注册和软件授权", ViewText("机械码获取软件（实现中）"));
        }

        [Fact]
        public void LaunchStartsTheRegisteredAnalysisSystemWithItsArguments()
        {
            string stub = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test output folder until a parent folder holds a stubs directory.
            while (!Directory.Exists(Path.Combine(stub, "stubs")))
                stub = Path.GetDirectoryName(stub);
            stub = Path.Combine(stub, "stubs", "dtanalysis");
            string record = "/tmp/dtanalysis-args.txt";
            File.Delete(record);
            // register.sh runs before the click and again with -u in finally, so the second run
            // happens even when an assertion fails.
            Process.Start(Path.Combine(stub, "register.sh")).WaitForExit();
            try
            {
                var messages = Harness.Run(() => Harness.Click(Harness.Control<Label>(form, "lb_cangku")));

                Assert.Single(messages);
                Assert.StartsWith("道系统启动", messages[0]);
                // The stub writes its arguments to the record file on its own schedule, so the
                // test polls up to 100 times at 100 ms, about 10 seconds, before reading it.
                for (int i = 0; i < 100 && !File.Exists(record); i++)
                    Thread.Sleep(100);
                // TrimEnd drops any trailing newline so that only the argument text is compared.
                Assert.Equal("-RUN DT21IMG_CWIS_SYS_PR.DTExe.wdat -BRDPARA QYSHJZX -AUTOEXIT", File.ReadAllText(record).TrimEnd('\n'));
            }
            finally
            {
                Process.Start(Path.Combine(stub, "register.sh"), "-u").WaitForExit();
                File.Delete(record);
            }
        }
    }
}
