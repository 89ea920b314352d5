/*
 * Supplies NUnit fixtures for testing the BillingRegister WinForms forms. Before each test,
 * FormTest clears the SOFTWARE key, the two StaticVariables flags, the error log file and the
 * recorded dialogs, and after each test it disposes every open form. Try writes HKLM fixtures,
 * including Access InstallRoot keys that point at temp folders holding an executable with a chosen
 * file version. It reads private fields and invokes private click handlers on forms through
 * reflection. While a handler runs, a timer records and closes any ErrorInfo dialogs it opens.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.CSharp;
using Microsoft.Win32;
using NUnit.Framework;

namespace BillingRegister.Tests
{
    /// <summary>
    /// Each test starts from an empty HKLM, cleared flags and no ErrorLog.txt, and closes the
    /// forms it opened.
    /// </summary>
    public abstract class FormTest
    {
        [SetUp]
        public void ResetMachine()
        {
            // Passing false skips the exception when SOFTWARE is absent, so the first test of a
            // run starts cleanly.
            Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE", false);
            StaticVariables.boolFrmCheckPrerequisites = false;
            StaticVariables.boolFrmCheckAppFilesExistance = false;
            File.Delete(Try.ErrorLogPath);
            Try.DialogsShown.Clear();
        }

        [TearDown]
        public void CloseForms()
        {
            // The snapshot is needed because disposing a form removes it from OpenForms while the
            // loop is still enumerating.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }
    }

    static class Try
    {
        public const string Office = "SOFTWARE\\Microsoft\\Office";
        public const string WowOffice = "SOFTWARE\\Wow6432Node\\Microsoft\\Office";
        public static readonly string ErrorLogPath = Path.Combine(Application.StartupPath, "ErrorLog.txt");
        public static readonly List<string> DialogsShown = new List<string>();

        public static void Key(string path, string name = null, string value = null)
        {
            // CreateSubKey opens the key if it already exists and creates any missing parent keys.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(path))
            {
                // With no name, only the key is created, which is enough where its presence alone
                // is checked.
                if (name != null)
                    key.SetValue(name, value);
            }
        }

        public static void WinRAR()
        {
            Key("SOFTWARE\\WinRAR");
        }

        /// <summary>
        /// Access of that version in the native (64-bit) or Wow6432Node (32-bit) key, whose
        /// MSACCESS.EXE has that file version; no MSACCESS.EXE when fileVersion is null.
        /// </summary>
        public static void Access(string version, string fileVersion, bool thirtyTwoBit = false)
        {
            Key((thirtyTwoBit ? WowOffice : Office) + "\\" + version + "\\Access\\InstallRoot", "Path", AccessFolder(fileVersion));
        }

        static string AccessFolder(string fileVersion)
        {
            // Each version gets its own folder, for example "16.0.1" maps to
            // br-tests-access-16.0.1. A null version maps to br-tests-access-none, which holds no
            // MSACCESS.EXE but still gives the registry Path a folder that exists.
            string folder = Path.Combine(Path.GetTempPath(), "br-tests-access-" + (fileVersion ?? "none"));
            Directory.CreateDirectory(folder);
            string exe = Path.Combine(folder, "MSACCESS.EXE");
            // An executable compiled by an earlier test or run is reused, so each version is
            // compiled only once.
            if (fileVersion != null && !File.Exists(exe))
            {
                // The compiled program does nothing, and its AssemblyFileVersion attribute sets
                // the file version that MSACCESS.EXE reports.
                CompilerResults result = new CSharpCodeProvider().CompileAssemblyFromSource(
                    new CompilerParameters { GenerateExecutable = true, OutputAssembly = exe },
                    "[assembly: System.Reflection.AssemblyFileVersion(\"" + fileVersion + "\")] class P { static void Main() { } }");
                Assert.IsFalse(result.Errors.HasErrors, "stand-in MSACCESS.EXE did not compile");
            }
            return folder;
        }

        public static T Shown<T>(T form) where T : Form
        {
            form.Show();
            // Pumping pending messages lets the form's Load and Shown handlers run before the test
            // inspects it.
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object form, string field)
        {
            // Only non-public instance fields are found. A misspelt name gives a null FieldInfo
            // and therefore a NullReferenceException.
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
        }

        public static bool Shows(object form, string control)
        {
            return Get<Control>(form, control).Visible;
        }

        public static string Text(object form, string control)
        {
            return Get<Control>(form, control).Text;
        }

        /// <summary>The placeholder Tick is green, Cross red.</summary>
        public static bool IsTick(object form, string pictureBox)
        {
            // Reads the pixel at (8, 8) and treats a green channel above the red one as a tick.
            Color pixel = ((Bitmap)Get<PictureBox>(form, pictureBox).Image).GetPixel(8, 8);
            return pixel.G > pixel.R;
        }

        public static string ErrorLog()
        {
            return File.Exists(ErrorLogPath) ? File.ReadAllText(ErrorLogPath) : string.Empty;
        }

        /// <summary>Runs the form as Program does and clicks Close once it is shown.</summary>
        public static void RunAndClose(Form form)
        {
            // Run returns only when the form closes, so the test depends on btnClose_Click closing
            // it.
            form.Shown += (sender, e) => Click(form, "btnClose_Click");
            Application.Run(form);
        }

        /// <summary>
        /// Clicks a button whose handler may show ErrorInfo modally: a timer records what each
        /// shown dialog says and closes it.
        /// </summary>
        public static void ClickClosingDialogs(object form, string handler)
        {
            // A WinForms timer ticks through whatever message loop is running, including a modal
            // dialog's, so it fires while Click is blocked.
            using (Timer timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The snapshot is needed because closing a dialog changes OpenForms.
                    foreach (ErrorInfo dialog in Application.OpenForms.OfType<ErrorInfo>().Where(f => f.Visible).ToList())
                    {
                        DialogsShown.Add(string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                        dialog.Close();
                    }
                };
                timer.Start();
                Click(form, handler);
            }
        }
    }
}
