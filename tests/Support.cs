using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Starts the network stand-in once for all tests, on the port of the http_proxy that test.sh
    /// sets (HTTP) and the port of App.config's mail settings (SMTP), with mail into a fresh folder.
    /// </summary>
    public class StandInFixture
    {
        public static readonly string MailFolder = Path.Combine(Path.GetTempPath(), "standin-mail-" + Process.GetCurrentProcess().Id);

        public StandInFixture()
        {
            StandIn.Server.Start(new Uri(Environment.GetEnvironmentVariable("http_proxy")).Port, 2526, MailFolder);
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandInFixture>
    {
    }

    /// <summary>
    /// Reaches the private members that the forms' designers and handlers use, as a user's clicks do.
    /// </summary>
    public static class Ui
    {
        public static T Get<T>(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(target);
            }
            throw new MissingFieldException(name);
        }

        public static object Call(object target, string name, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        /// <summary>
        /// The processes whose command line names the program (Mono names every program's process
        /// after itself, mono-sgen).
        /// </summary>
        public static int[] Running(string program)
        {
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(d => d.All(char.IsDigit))
                .Where(pid => { try { return File.ReadAllText("/proc/" + pid + "/cmdline").Contains(program); } catch (IOException) { return false; } })
                .Select(int.Parse).ToArray();
        }

        /// <summary>
        /// Pumps the window messages until the condition holds or five seconds pass.
        /// </summary>
        public static bool WaitFor(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Runs the action while the next modal window opens, and hands that window to inspect,
        /// which runs before the window is closed.
        /// </summary>
        public static void WithModal(Action open, Action<Form> inspect)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible && f.Modal);
                if (modal == null) return;
                timer.Stop();
                try { inspect(modal); } catch (Exception problem) { failure = problem; }
                if (modal.DialogResult == DialogResult.None) modal.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            if (failure != null) throw failure;
        }

        /// <summary>
        /// Answers the file dialog that the action opens with the path, as a user types it and
        /// presses Enter.
        /// </summary>
        public static void ChooseFile(Action open, string path)
        {
            WithModal(open, dialog =>
            {
                // The file name box has the focus once the dialog is ready.
                Assert.True(WaitFor(() => dialog.ActiveControl != null && dialog.ActiveControl.GetType() == typeof(ComboBox)));
                dialog.ActiveControl.Text = path;
                ((Button)dialog.AcceptButton).PerformClick();
            });
        }
    }
}

namespace Tests
{
    /// <summary>
    /// Reads a message that the stand-in stored: headers as they are, base64 parts decoded.
    /// </summary>
    public static class Mail
    {
        public static string Text(string file)
        {
            string raw = File.ReadAllText(file, Encoding.GetEncoding(28591));
            string[] parts = raw.Split(new[] { "\r\n\r\n" }, 2, StringSplitOptions.None);
            string body = parts[1].Trim();
            return raw.Contains("Content-Transfer-Encoding: base64") ? parts[0] + "\r\n\r\n" + Encoding.UTF8.GetString(Convert.FromBase64String(body)) : raw;
        }
    }
}
