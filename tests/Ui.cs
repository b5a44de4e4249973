using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TeldeRel.Poker.Tests
{
    /// <summary>
    /// Runs a test's windows on a thread of their own, reaches their private members, and answers
    /// their modal dialogs from a timer, the way a user would.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Run(Action test)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    failure = e;
                }
                finally
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                    {
                        form.Dispose();
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the windows did not finish");
            if (failure != null)
            {
                throw new Exception("UI thread failed", failure);
            }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Members).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, Members).Invoke(target, args);
        }

        /// <summary>
        /// Raises a control's event through its protected On... method, so the handlers that the
        /// form wired to it run.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, Members).Invoke(control, new object[] { e });
        }

        public static void Click(object form, string control)
        {
            Raise(Get<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Lets the message loop run until the condition holds or the time is up.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        public static EPWS.CServer StartService()
        {
            EPWS.CServer service = new EPWS.CServer(EPWS.CServer.SettingPort);
            service.Start();
            return service;
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        /// <summary>
        /// A step that answers the open message box with this caption.
        /// </summary>
        public static Step Answer(string caption, DialogResult result, List<string> texts = null)
        {
            return new Step(form => IsMessageBox(form) && form.Text == caption, form =>
            {
                if (texts != null)
                {
                    texts.Add(Get<string>(form, "msgbox_text"));
                }
                form.DialogResult = result;
            });
        }

        /// <summary>
        /// A step that acts on the open window of type T.
        /// </summary>
        public static Step On<T>(Action<T> act) where T : Form
        {
            return new Step(form => form is T, form => act((T)form));
        }

        /// <summary>
        /// Enters a card the way a user does: rests on the rank, then clicks the suit icon (0 to 3:
        /// lev, diamond, ale, tiltan).
        /// </summary>
        public static void EnterCard(FormGame form, string rank, int suit)
        {
            Raise(Get<Control>(form, "picBox_Num" + rank), "OnMouseHover", EventArgs.Empty);
            Click(form, new[] { "picBox_Kinds_Lev", "picBox_Kinds_Diamond", "PicBox_Kinds_Ale", "picBox_Kinds_Tiltan" }[suit]);
        }

        public static void RightClick(Control control)
        {
            Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0));
        }
    }

    internal sealed class Step
    {
        public readonly Func<Form, bool> Matches;
        public readonly Action<Form> Act;

        public Step(Func<Form, bool> matches, Action<Form> act)
        {
            Matches = matches;
            Act = act;
        }
    }

    /// <summary>
    /// Works through its steps in order, one each time a window that a step takes is open.
    /// </summary>
    internal sealed class Answerer : IDisposable
    {
        private readonly System.Windows.Forms.Timer m_Timer = new System.Windows.Forms.Timer();
        private readonly Queue<Step> m_Steps;

        public Answerer(params Step[] steps)
        {
            m_Steps = new Queue<Step>(steps);
            m_Timer.Interval = 100;
            m_Timer.Tick += OnTick;
            m_Timer.Start();
        }

        public int Left
        {
            get { return m_Steps.Count; }
        }

        /// <summary>
        /// A step acts from the message queue, not from the tick, since its action may open a
        /// modal window, and a timer does not tick again while its own Tick runs.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            Form form = m_Steps.Count == 0 ? null : Application.OpenForms.Cast<Form>().Reverse()
                .FirstOrDefault(open => open.Visible && m_Steps.Peek().Matches(open));
            if (form != null)
            {
                Step step = m_Steps.Dequeue();
                form.BeginInvoke(new Action(() => step.Act(form)));
            }
        }

        public void Dispose()
        {
            m_Timer.Dispose();
        }
    }
}
