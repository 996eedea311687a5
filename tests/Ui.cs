using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Access_ID_L2_Setup_Tool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Access_ID_L2_Setup_Tool.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, as the program runs all its forms on one thread,
    /// and answers the modal windows the bodies open: message boxes are closed and their texts
    /// kept in Messages; any other modal form goes to the next answer queued with Answer.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        public static readonly List<string> Messages = new List<string>();
        static FormAccessL2 main;

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => AnswerModal();
                timer.Start();
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        static void AnswerModal()
        {
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (modal == null)
            {
                return;
            }
            if (modal.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
            {
                Messages.Add((string)modal.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(modal));
                modal.Close();
            }
            else if (answers.Count > 0)
            {
                answers.Dequeue()(modal);
            }
        }

        /// <summary>The next modal form that is not a message box is handed to this answer.</summary>
        public static void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        /// <summary>The setup screen as the program starts it, shown once for all tests.</summary>
        public static FormAccessL2 Main
        {
            get
            {
                if (main == null)
                {
                    main = new FormAccessL2();
                    main.Show();
                    Application.DoEvents();
                }
                return main;
            }
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                Messages.Clear();
                answers.Clear();
                try { body(); }
                catch (Exception e) { error = e; }
                finally { done.Set(); }
            });
            if (!done.Wait(TimeSpan.FromMinutes(2)))
            {
                throw new TimeoutException("the UI thread did not finish the test");
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Keeps the UI thread pumping until the condition holds or the time runs out.</summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }
    }
}
