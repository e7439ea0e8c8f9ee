using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GARLETOR.Tests
{
    /// <summary>
    /// Forms read Include\ and write GARLETOR.mdb in Application.StartupPath, which Mono takes
    /// from the process's command line; under dotnet test that is the SDK's test host folder.
    /// Run starts a test body in a child process from a temp copy of the test output folder (the
    /// program folder the build makes), so the forms find their files there and write only there.
    /// </summary>
    public static class ProgramFolder
    {
        public static void Run(Type type, string method)
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Copy(AppDomain.CurrentDomain.BaseDirectory, dir);
            try
            {
                string exe = Path.Combine(dir, Path.GetFileName(typeof(ProgramFolder).Assembly.Location));
                ProcessStartInfo info = new ProcessStartInfo("mono", string.Format("\"{0}\" {1} {2}", exe, type.FullName, method));
                info.UseShellExecute = false;
                info.RedirectStandardOutput = true;
                using (Process process = Process.Start(info))
                {
                    System.Threading.Tasks.Task<string> output = process.StandardOutput.ReadToEndAsync();
                    if (!process.WaitForExit(120000))
                    {
                        process.Kill();
                    }
                    process.WaitForExit();
                    Assert.True(process.ExitCode == 0, output.Result);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        static void Copy(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string sub in Directory.GetDirectories(from))
            {
                Copy(sub, Path.Combine(to, Path.GetFileName(sub)));
            }
        }

        /// <summary>Answers the next modal dialogs (InputForm, MessageBox) in turn, from a timer of the UI thread.</summary>
        internal static void Answer(params Func<Form, DialogResult>[] answers)
        {
            Queue<Func<Form, DialogResult>> queue = new Queue<Func<Form, DialogResult>>(answers);
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog != null && queue.Count > 0)
                {
                    dialog.DialogResult = queue.Dequeue()(dialog);
                }
                if (queue.Count == 0)
                {
                    timer.Dispose();
                }
            };
            timer.Start();
        }

        internal static void Click(Control form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>The child process: runs the named static method of the named test class.</summary>
        [STAThread]
        public static int Main(string[] args)
        {
            try
            {
                Type.GetType(args[0], true).GetMethod(args[1], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                return 0;
            }
            catch (TargetInvocationException e)
            {
                Console.WriteLine(e.InnerException);
                return 1;
            }
        }
    }
}
