using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Server;
using Test;
using ValtaRen;
using DevExpress.XtraGrid;
using ValtaRen.ConnectDB;
using ValtaRen.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs test bodies one by one on a UI thread, against the stand-in server on port 5081.
    /// The thread lives as long as the tests, since posts to the WinForms context go to the first thread
    /// that made one.</summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> bodies = new BlockingCollection<Action>();
        private static System.Windows.Forms.Timer answering;

        static Ui()
        {
            StubServer.Start(5081);
            Thread thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action body in bodies.GetConsumingEnumerable())
                {
                    body();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                bodies.Add(() =>
                {
                    try
                    {
                        body();
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    answering?.Dispose();
                    // A wait dialog belongs to a thread of its own: it is left to close there.
                    Until(() => !Application.OpenForms.OfType<WaitForm>().Any());
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>Handles the UI thread's messages until the condition holds, for up to the seconds given.</summary>
        public static bool Until(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>Answers each dialog that opens on the UI thread: a file dialog with the path, a message
        /// box with its button, whose text goes to the list returned.</summary>
        public static List<string> Answer(string path = null)
        {
            List<string> messages = new List<string>();
            answering = new System.Windows.Forms.Timer { Interval = 100 };
            answering.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.IsHandleCreated && !(f is WaitForm)).ToList())
                {
                    if (dialog.GetType().DeclaringType == typeof(MessageBox))
                    {
                        messages.Add(Get<string>(dialog, "msgbox_text"));
                        dialog.Close();
                    }
                    else
                    {
                        dialog.ActiveControl.Text = path;
                        ((IButtonControl)dialog.AcceptButton).PerformClick();
                    }
                }
            };
            answering.Start();
            return messages;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The contracts bound to the grid; null while none are.</summary>
        public static List<Contracts> Rows(frmContract form)
        {
            return Get<GridControl>(form, "grCtrContract").DataSource as List<Contracts>;
        }

        /// <summary>Logs in as admin and shows frmContract once it lists today's contracts.</summary>
        public static frmContract Listed()
        {
            LogIn("admin", "admin123");
            frmContract form = new frmContract();
            form.Show();
            Assert.True(Until(() => Rows(form) != null));
            return form;
        }

        public static Button NavButton(frmContract form, string caption)
        {
            return form.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == caption);
        }

        public static void LogIn(string userName, string password)
        {
            fmLogin.userLogin = Task.Run(() => new ContractDB().Login(userName, password)).Result;
        }
    }
}
