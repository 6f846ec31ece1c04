using System;
using System.Reflection;
using System.Windows.Forms;
using DorreVel;
using PrideRex;
using ZenviRia;

namespace Backend.Tests.Config
{
    /// <summary>
    /// Drives the configurator's windows as a user would: finds controls by name, raises the
    /// events the designer wired, and answers the dialogs a click opens.
    /// </summary>
    internal static class Screens
    {
        /// <summary>
        /// The main window at a level, as Program.Main opens it after the password check, showing
        /// the given meter. The first meter set up becomes the master meter.
        /// </summary>
        public static frmMain Open(string meter)
        {
            SystemSettingsTblDataComponent sdc = new SystemSettingsTblDataComponent();
            SystemSettingsTbl sst = sdc.getSystemSettingsTbl();
            if (sst.MasterMeterNbr == 0)
            {
                sst.MasterMeterNbr = Int32.Parse(meter);
                sdc.updateSystemSettingsTbl(sst);
            }
            frmMain main = new frmMain(AccessPrivilegeList.Field);
            main.Show();
            Application.DoEvents();
            main.PopulateMeters(meter);
            Application.DoEvents();
            return main;
        }

        /// <summary>A control by name, with the tab it sits on brought forward as a user would.</summary>
        public static T Get<T>(Control root, string name) where T : Control
        {
            T control = (T)root.Controls.Find(name, true)[0];
            for (Control c = control.Parent; c != null; c = c.Parent)
            {
                if (c is TabPage && ((TabControl)c.Parent).SelectedTab != c)
                {
                    ((TabControl)c.Parent).SelectedTab = (TabPage)c;
                    Application.DoEvents();
                }
            }
            return control;
        }

        public static void Click(Control root, string button)
        {
            Get<Button>(root, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a control event such as Leave, as a focus change would.</summary>
        public static void Raise(Control control, string onEvent)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// While the returned object lives, the first dialog of type T that opens is handed to
        /// fill, and message boxes are answered Yes (or OK).
        /// </summary>
        public static IDisposable Answer<T>(Action<T> fill) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            bool filled = false;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (!filled && form is T && form.Visible)
                    {
                        filled = true;
                        fill((T)form);
                        return;
                    }
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        form.DialogResult = HasButton(form, "Yes") ? DialogResult.Yes : DialogResult.OK;
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the message boxes a click opens (Yes, or OK).</summary>
        public static IDisposable AnswerMessages()
        {
            return Answer<NoDialog>(delegate { });
        }

        private sealed class NoDialog : Form { }

        private static bool HasButton(Form form, string text)
        {
            foreach (Control c in form.Controls)
            {
                if (c is Button && c.Text.Replace("&", "") == text) return true;
            }
            return false;
        }
    }
}
