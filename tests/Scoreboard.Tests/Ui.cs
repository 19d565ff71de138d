using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Scoreboard.Tests
{
    /// <summary>
    /// Runs test code on one UI thread, as Windows Forms wants, with the registry in a folder of
    /// the test run's own.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> s_oWork = new BlockingCollection<Action>();

        static Ui()
        {
            string registry = Path.Combine(Path.GetTempPath(), "scoreboard-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            Thread thread = new Thread(() => { foreach (Action work in s_oWork.GetConsumingEnumerable()) work(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action Work)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                s_oWork.Add(() =>
                {
                    try { Work(); }
                    catch (Exception ex) { failure = ex; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Lets the message loop run for a while.</summary>
        public static void Pump(int Milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (watch.ElapsedMilliseconds < Milliseconds);
        }

        /// <summary>
        /// Answers the next modal form that opens (a message box or a dialog) with Answer, run
        /// inside its message loop; the form's Text is put in Seen.
        /// </summary>
        public static void OnNextDialog(Action<Form> Answer, Action<string> Seen = null)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible && f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                timer.Dispose();
                Seen?.Invoke(dialog.Text + "|" + string.Join("|", dialog.Controls.Cast<Control>().Select(c => c.Text)));
                Answer(dialog);
            };
            timer.Start();
        }
    }
}
