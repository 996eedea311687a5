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
    /// kept in Messages; any other modal form goes to the next answer queued with Modal, posted
    /// to the message loop so that the timer can answer the modal windows the answer opens.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        static readonly HashSet<Form> handed = new HashSet<Form>();
        public static readonly List<string> Messages = new List<string>();
        static FormAccessL2 main;
        static Exception failure;

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                // A failure in a message handler fails the test instead of opening an error window.
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (s, e) => failure = failure ?? e.Exception;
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
            Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !handed.Contains(f));
            if (modal == null)
            {
                return;
            }
            // Mono's message box is a form of its own that keeps its text in msgbox_text.
            if (modal.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
            {
                Messages.Add((string)modal.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(modal));
                // A worker thread's message box is closed on its own thread.
                modal.BeginInvoke(new Action(modal.Close));
                handed.Add(modal);
            }
            else if (answers.Count > 0)
            {
                Action<Form> answer = answers.Dequeue();
                handed.Add(modal);
                modal.BeginInvoke(new Action(() => answer(modal)));
            }
        }

        /// <summary>
        /// Calls open, which shows a modal form, and runs inside on that form while it is shown;
        /// the form is closed afterwards and a failure inside is thrown here.
        /// </summary>
        public static void Modal(Action open, Action<Form> inside)
        {
            Exception error = null;
            answers.Enqueue(form =>
            {
                try { inside(form); }
                catch (Exception e) { error = e; }
                finally { form.Close(); handed.Remove(form); }
            });
            open();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>Clicks a control of a form by name, private ones included.</summary>
        public static void Click(Form form, string button)
        {
            ((Button)form.Controls.Find(button, true)[0]).PerformClick();
        }

        /// <summary>Answers the next file dialog with a path, as a user types it and confirms.</summary>
        public static void ChooseFile(string path)
        {
            answers.Enqueue(dialog =>
            {
                try
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
                catch (Exception e)
                {
                    failure = failure ?? e;
                    dialog.Close();
                }
                handed.Remove(dialog);
            });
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
                handed.Clear();
                failure = null;
                try { body(); }
                catch (Exception e) { error = e; }
                finally { error = error ?? failure; done.Set(); }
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
