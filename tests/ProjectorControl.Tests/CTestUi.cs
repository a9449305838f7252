/*
 * Test helpers. Every test body runs on one UI thread that pumps Windows Forms messages, as
 * Program.Main's thread does, with an application data folder of its own. Message boxes that open
 * meanwhile are closed and their texts kept; other modal dialogs go to the steps a test gives.
 */
using DllShare;
using PJLinkProjector;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ProjectorControl.Tests
{
    internal static class CTestUi
    {
        private static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        /// <summary>
        /// Texts of the message boxes closed since the test began.
        /// </summary>
        internal static readonly List<string> Messages = new List<string>();

        private static readonly List<CPJLinkProjector> StandIns = new List<CPJLinkProjector>();

        static CTestUi()
        {
            Thread UiThread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                foreach (Action Item in Work.GetConsumingEnumerable())
                {
                    Item();
                }
            }) { IsBackground = true };
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.Start();
        }

        internal static void Run(Action Body)
        {
            Exception Failure = null;
            using (ManualResetEventSlim Done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    Messages.Clear();
                    System.Windows.Forms.Timer Closer = new System.Windows.Forms.Timer { Interval = 50 };
                    Closer.Tick += (s, e) => CloseMessageBoxes();
                    Closer.Start();
                    try
                    {
                        CApp.Setup(@"Software\ProjectorControlTests\" + Guid.NewGuid().ToString("N") + @"\");
                        Body();
                    }
                    catch (Exception e)
                    {
                        Failure = e;
                    }
                    finally
                    {
                        Closer.Dispose();
                        StandIns.ForEach(p => p.Stop());
                        StandIns.Clear();
                        foreach (Form Open in Application.OpenForms.Cast<Form>().ToList())
                        {
                            Open.Dispose();
                        }
                        Done.Set();
                    }
                });
                Done.Wait();
            }
            if (Failure != null)
            {
                ExceptionDispatchInfo.Capture(Failure).Throw();
            }
        }

        private static void CloseMessageBoxes()
        {
            foreach (Form Box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name == "MessageBoxForm").ToList())
            {
                Messages.Add((string)Box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Box));
                Box.Close();
            }
        }

        /// <summary>
        /// The main window made and shown as Program.Main does, so that its Load has run.
        /// </summary>
        internal static CMainForm StartMain()
        {
            CMainForm Main = new CMainForm();
            Main.Show();
            Application.DoEvents();
            return Main;
        }

        /// <summary>
        /// The main window started on settings that an earlier run saved: Settings edits the
        /// projectors of that run before its save.
        /// </summary>
        internal static CMainForm StartWith(Action<CProjectorData[]> Settings)
        {
            CMainForm Earlier = StartMain();
            Settings(Earlier.Action.ProjectorList.Select(p => p.ProjectorData).ToArray());
            CDataBackup.SaveFile(Earlier.Action);
            Earlier.Close();
            return StartMain();
        }

        /// <summary>
        /// A stand-in projector on 127.0.0.1 (on a free port unless Port is given), stopped when
        /// the test ends.
        /// </summary>
        internal static CPJLinkProjector StandIn(string Password = null, int Port = 0)
        {
            CPJLinkProjector Projector = new CPJLinkProjector(Port, Password);
            Projector.Start();
            StandIns.Add(Projector);
            return Projector;
        }

        /// <summary>
        /// Settings that put Data in use against Projector.
        /// </summary>
        internal static void Use(CProjectorData Data, CPJLinkProjector Projector)
        {
            Data.Active = true;
            Data.IpAddress = "127.0.0.1";
            Data.PortNo = Projector.Port;
        }

        internal static string[] Lines(CPJLinkProjector Projector)
        {
            lock (Projector.Received)
            {
                return Projector.Received.ToArray();
            }
        }

        internal static bool Lit(CMainForm Main, string Name)
        {
            return Field<Button>(Main, Name).BackColor == System.Drawing.Color.Yellow;
        }

        internal static void WaitFor(Func<bool> Condition, int Milliseconds = 10000)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (!Condition())
            {
                Assert.True(Watch.ElapsedMilliseconds < Milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Lets the messages of the next moment run, for checks that nothing changes.
        /// </summary>
        internal static void Settle(int Milliseconds = 500)
        {
            Stopwatch Watch = Stopwatch.StartNew();
            while (Watch.ElapsedMilliseconds < Milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        internal static T Field<T>(object Owner, string Name)
        {
            return (T)Owner.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Owner);
        }

        internal static void Click(object Owner, string Name)
        {
            object Item = Field<object>(Owner, Name);
            if (Item is ToolStripItem MenuItem)
            {
                MenuItem.PerformClick();
            }
            else
            {
                ((Button)Item).PerformClick();
            }
        }

        /// <summary>
        /// Runs Start; the modal dialog of type T that it opens goes to Step, which closes it.
        /// </summary>
        internal static void WithDialog<T>(Action Start, Action<T> Step) where T : Form
        {
            bool Handled = false;
            using (System.Windows.Forms.Timer Driver = new System.Windows.Forms.Timer { Interval = 50 })
            {
                Driver.Tick += (s, e) =>
                {
                    T Dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Modal && f.Visible);
                    if (Dialog != null && !Handled)
                    {
                        Handled = true;
                        Step(Dialog);
                    }
                };
                Driver.Start();
                Start();
            }
            Assert.True(Handled, typeof(T).Name + " did not open");
        }
    }
}
