/*
 * Test helper shared by both screen test classes. Sql and WithoutTable change the PostgreSQL
 * database, Open shows a form and starts a timer that answers its modal dialogs, and Click and
 * Pump drive the message loop until the screen's work ends. Messages and SaveAs are static state
 * shared with that timer, and the assembly attribute runs tests one at a time. Open clears
 * Messages for each form, and tests set SaveAs before any save dialog appears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Melvato.EES.Utilities;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Melvato.EES.UI.HG.EPT.Tests
{
    /// <summary>
    /// Rows in PostgreSQL, the forms on the X display, and answers to their modal dialogs.
    /// </summary>
    static class Screens
    {
        //消息框的内容, 依次记录
        public static readonly List<string> Messages = new List<string>();

        //保存对话框选择的文件
        public static string SaveAs;

        /// <summary>
        /// Created once and never stopped, so one timer answers dialogs for every form the tests
        /// open. A WinForms timer ticks on the UI thread whenever messages are pumped, including
        /// inside a modal dialog's own loop.
        /// </summary>
        private static System.Windows.Forms.Timer dialogTimer;

        public static void Sql(string sql)
        {
            // Opens a new connection per statement from the ConnectionString setting; the using
            // blocks close it even when the statement fails.
            using (NpgsqlConnection connection = new NpgsqlConnection(AppSettingsHelper.GetValue("ConnectionString")))
            using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the action while the table cannot be queried.
        /// </summary>
        public static void WithoutTable(string table, Action action)
        {
            // Renaming makes every query on the table fail until it is renamed back. The finally
            // block restores the name even when the action's assertions throw.
            Sql("ALTER TABLE " + table + " RENAME TO " + table + "_OFF");
            try
            {
                action();
            }
            finally
            {
                Sql("ALTER TABLE " + table + "_OFF RENAME TO " + table);
            }
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls at any depth. Single fails the test when the name is missing
            // or appears twice, and the cast fails when the type differs.
            return (T)form.Controls.Find(name, true).Single();
        }

        public static T Open<T>(Func<T> create) where T : Form
        {
            // Clearing here means the test's message list starts with the boxes of the form it is
            // about to open.
            Messages.Clear();
            if (dialogTimer == null)
            {
                dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
                dialogTimer.Tick += (sender, e) => AnswerDialogs();
                dialogTimer.Start();
            }
            T form = create();
            form.Show();
            // Pumps messages until the form reports Visible; dialogs raised while it loads are
            // answered by the timer meanwhile.
            Pump(() => form.Visible);
            return form;
        }

        /// <summary>
        /// Clicks the button and waits until the work it starts has disabled and enabled it again
        /// (a modal dialog disables and enables the whole form, the button with it).
        /// </summary>
        public static void Click(Form form, string buttonName)
        {
            Button button = Find<Button>(form, buttonName);
            bool disabled = false;
            bool done = false;
            button.EnabledChanged += (sender, e) =>
            {
                // Counts a disable only while the form itself is enabled, so a modal dialog
                // disabling the whole form is not taken for the screen's own work.
                disabled |= form.Enabled && !button.Enabled;
                // For example, on export the work disables the button, then a message box disables
                // and re-enables the form. Only when the work re-enables the button is done set.
                done |= disabled && button.Enabled;
            };
            button.PerformClick();
            // If the click never disables the button, this waits until Pump's 60-second limit
            // fails the test.
            Pump(() => done);
        }

        public static void Pump(Func<bool> done)
        {
            DateTime timeout = DateTime.Now.AddSeconds(60);
            while (!done())
            {
                // Fails with "timed out" once 60 seconds pass without the condition holding.
                Assert.True(DateTime.Now < timeout, "timed out");
                // DoEvents lets queued UI events and timer ticks run between checks, and the 10 ms
                // sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void AnswerDialogs()
        {
            // Copies OpenForms first because closing a dialog changes that collection during the
            // loop.
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                // Message box and file dialog forms are recognized by private fields of the
                // WinForms implementation, read by reflection; forms without those fields are left
                // alone.
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                FieldInfo owner = dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    // Records the box text in order, then closes the box so the screen's code
                    // continues.
                    Messages.Add((string)text.GetValue(dialog));
                    dialog.Close();
                }
                else if (owner != null && owner.GetValue(dialog) is FileDialog)
                {
                    // Types SaveAs into the dialog's file name box, then presses its save button.
                    FileDialog fileDialog = (FileDialog)owner.GetValue(dialog);
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog)).Text = SaveAs;
                    Button save = (Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fileDialog);
                    // The click is posted with BeginInvoke so it runs after this tick returns, in
                    // the dialog's own message loop.
                    dialog.BeginInvoke(new Action(save.PerformClick));
                }
            }
        }
    }
}
