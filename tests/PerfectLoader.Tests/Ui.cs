using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EEPerfectLoader_3._0;

namespace PerfectLoader.Tests
{
    /// <summary>
    ///     Drives the windows as a person would, under Xvfb. The settings and the folders that the program
    ///     writes to are kept in a temporary folder.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        public static readonly string Home = Path.Combine(Path.GetTempPath(), "eeperfectloader-tests-" + Guid.NewGuid());

        /// <summary>
        /// Runs before any member of Ui is used, so StartMain always sees these variables.
        /// </summary>
        static Ui()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Home, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Home, "data"));
        }

        /// <summary>The main window as Program starts it.</summary>
        public static Main StartMain()
        {
            var main = new Main();
            main.Show();
            // Lets pending window messages run before the form is handed back.
            Application.DoEvents();
            return main;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T) owner.GetType().GetField(field, Private).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Private).Invoke(owner, args);
        }

        public static void ClickTab(TabControl tabs, int index, MouseButtons button)
        {
            var rect = tabs.GetTabRect(index);
            // OnMouseDown is protected, so it is reached by reflection. The click lands in the
            // middle of the tab.
            typeof (Control).GetMethod("OnMouseDown", Private).Invoke(tabs, new object[]
            {
                new MouseEventArgs(button, 1, rect.X + rect.Width/2, rect.Y + rect.Height/2, 0)
            });
        }

        /// <summary>Answers each dialog of that type that opens while ShowDialog waits, until disposed.</summary>
        public static IDisposable Answer(string dialogType, Action<Form> answer)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop of ShowDialog. Each 20 ms tick calls answer again while the dialog stays
            // visible.
            var timer = new Timer {Interval = 20};
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>()
                    .FirstOrDefault(form => form.GetType().Name == dialogType && form.Visible);
                if (dialog != null)
                {
                    answer(dialog);
                }
            };
            timer.Start();
            return timer;
        }

        public static void Press(Form dialog, string button)
        {
            dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
        }
    }
}
