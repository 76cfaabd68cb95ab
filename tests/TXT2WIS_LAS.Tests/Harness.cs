using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using TXT2WIS_LAS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TXT2WIS_LAS.Tests
{
    /// <summary>
    /// Builds MainForm behind its expiry check and answers the modal windows that a job opens.
    /// </summary>
    internal static class Harness
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// MainForm without its constructor: Form's own constructor, the field initial values,
        /// then the rest of MainForm's constructor after TimeOut().
        /// </summary>
        public static MainForm NewMainForm()
        {
            MainForm form = (MainForm)FormatterServices.GetUninitializedObject(typeof(MainForm));
            typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(form, null);
            Set(form, "vallidtime", new DateTime[2]);
            Set(form, "maxshowrow", 100);
            foreach (string name in new[] { "fp", "data", "wp" })
                Set(form, name, Activator.CreateInstance(Field(form, name).FieldType, true));
            Call(form, "InitializeComponent");
            Call(form, "initControls");
            Call(form, "operateFaceControls", false);
            form.Show();
            return form;
        }

        /// <summary>
        /// What 打开文件 does once its dialog has given the path.
        /// </summary>
        public static List<string> Open(MainForm form, string path, Func<Form, bool> onDialog = null)
        {
            Control<GroupBox>(form, "gb_originfilename").Text = path;
            Set(form, "filename", path);
            return Run(() =>
            {
                Call(form, "showcsv", path);
                Call(form, "showprocessdata");
            }, onDialog);
        }

        /// <summary>
        /// Runs the action while a timer reads and closes each message box, and hands every other
        /// new window to onDialog until it returns true. Returns the message box texts in order.
        /// </summary>
        public static List<string> Run(Action action, Func<Form, bool> onDialog = null)
        {
            List<string> messages = new List<string>();
            HashSet<Form> done = new HashSet<Form>();
            HashSet<Form> before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (before.Contains(f) || done.Contains(f) || !f.Visible)
                        continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", All).GetValue(f));
                        done.Add(f);
                        f.Close();
                    }
                    else if (onDialog != null && onDialog(f))
                        done.Add(f);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return messages;
        }

        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T Control<T>(object form, string name)
        {
            return (T)Field(form, name).GetValue(form);
        }

        public static object Call(object target, string name, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethods(All)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length);
            try
            {
                return method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Set(object target, string name, object value)
        {
            Field(target, name).SetValue(target, value);
        }

        static FieldInfo Field(object target, string name)
        {
            return target.GetType().GetField(name, All);
        }

        /// <summary>
        /// A fresh folder for one test's files.
        /// </summary>
        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "txt2wis-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// A data file: a name line, a unit line and rows of depth 100 + 0.125 * i with curves
        /// GR = 40 + i, AC = 200 + i, SP = -10 - i.
        /// </summary>
        public static string CleanFile(string dir, string name = "well.txt", int rows = 4)
        {
            List<string> lines = new List<string> { "DEPTH GR AC SP", "M API US/M MV" };
            for (int i = 0; i < rows; i++)
                lines.Add((100 + 0.125 * i).ToString("0.000") + " " + (40 + i) + ".5 " + (200 + i) + ".5 " + (-10 - i) + ".5");
            string path = Path.Combine(dir, name);
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// The reading settings that match CleanFile: names on line 1, units on line 2, data from line 3.
        /// </summary>
        public static void MatchCleanFile(MainForm form)
        {
            Control<NumericUpDown>(form, "nud_columnname").Value = 1;
            Control<CheckBox>(form, "cb_unit").Checked = true;
            Control<NumericUpDown>(form, "nud_unitline").Value = 2;
            Control<NumericUpDown>(form, "nud_startrow").Value = 3;
        }
    }

    /// <summary>
    /// A test with a MainForm behind the expiry check and a folder for its files.
    /// </summary>
    public abstract class MainFormTest : IDisposable
    {
        protected readonly string dir = Harness.NewFolder();
        protected readonly MainForm form = Harness.NewMainForm();

        public virtual void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }
    }
}
