using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace BrabeNia.Tests
{
    /// <summary>
    /// Drives the program's windows from the test, as a user would.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// Runs the job; each window that it shows is handed to answer once, from a timer on this
        /// thread's message loop (modal dialogs and Application.Run keep it pumping). The answer is
        /// posted, not run in the tick: Mono does not tick a timer again while its tick runs, so a
        /// dialog that the answer opens could not be answered.
        /// </summary>
        public static void Answering(Action<Form> answer, Action job)
        {
            HashSet<Form> answered = new HashSet<Form>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer())
            {
                timer.Interval = 50;
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                        if (form.Visible && answered.Add(form))
                        {
                            Form shown = form;
                            shown.BeginInvoke(new MethodInvoker(delegate { answer(shown); }));
                        }
                };
                timer.Start();
                job();
            }
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        /// <summary>
        /// Pumps messages until done, for at most 20 seconds.
        /// </summary>
        public static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Clicks any control, the picture buttons included.
        /// </summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
