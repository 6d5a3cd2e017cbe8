using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace K1_PLUS_EDITOR.Tests
{
    /// <summary>
    /// Drives FormMain as a user would: every test body runs on one UI thread, menu items and
    /// buttons are clicked through the form, and a modal dialog is answered from a timer.
    /// </summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs body on the UI thread with a shown FormMain, then closes it.</summary>
        public static void Run(Action<FormMain> body, string culture = "en-us")
        {
            Exception error = null;
            var done = new ManualResetEventSlim();
            queue.Add(() =>
            {
                try
                {
                    Properties.Settings.Default.CultureInfo = culture;
                    using (var form = new FormMain())
                    {
                        form.Show();
                        Application.DoEvents();
                        body(form);
                        form.Close();
                    }
                }
                catch (Exception ex) { error = ex; }
                done.Set();
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(60)), "the UI thread hangs");
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First(c => c is T);
        }

        public static ToolStripItem Item(FormMain form, string name)
        {
            ToolStripItem found = null;
            Action<ToolStripItemCollection> walk = null;
            walk = items =>
            {
                foreach (ToolStripItem item in items)
                {
                    if (item.Name == name) found = item;
                    if (item is ToolStripDropDownItem) walk(((ToolStripDropDownItem)item).DropDownItems);
                }
            };
            foreach (ToolStrip strip in form.Controls.OfType<ToolStrip>()) walk(strip.Items);
            return found;
        }

        public static DataGridView Grid(FormMain form) { return Find<DataGridView>(Find<ucChannelsS2>(form, "m_ucChannels"), "dataGridView"); }

        public static void Menu(DataGridView grid, string name) { grid.ContextMenuStrip.Items[name].PerformClick(); }

        /// <summary>
        /// Runs open and answers the modal dialogs that it shows, in turn, with answers; any
        /// further dialog is closed. Returns what the dialogs said, e.g. a message box's text.
        /// A timer finds each dialog while it runs its own loop.
        /// </summary>
        public static string Answer(Action open, params Action<Form>[] answers)
        {
            string said = "";
            int answered = 0;
            Form last = null;
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && f != last);
                if (dialog == null) return;
                last = dialog;
                // Mono's message box draws its text from a field of the form, not from a control.
                said += string.Join("\n", All(dialog).Select(c => c.Text).Concat(dialog.GetType()
                    .GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dialog))));
                if (answered < answers.Length) answers[answered++](dialog);
                else dialog.Close();
            };
            timer.Start();
            // The timer stops even when open throws, so it answers no dialog of a later test.
            try { open(); }
            finally { timer.Dispose(); }
            Application.DoEvents();
            return said;
        }

        /// <summary>Presses the dialog's button with that text (OK, Save, Open...).</summary>
        public static void Press(Form dialog, string text)
        {

            Button button = All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text);
            button.PerformClick();
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>File > Load of the folder: the folder dialog starts at FormMain.path.</summary>
        public static string Load(FormMain form, string dir)
        {
            FormMain.path = dir;
            return Answer(() => Item(form, "loadToolStripMenuItem").PerformClick(), d => Press(d, "OK"));
        }

        public static void Save(FormMain form) { Item(form, "saveToolStripMenuItem").PerformClick(); }

        /// <summary>Selects exactly these rows of the grid, the last one current, as clicks do.</summary>
        public static void Select(DataGridView grid, params int[] rows)
        {
            grid.CurrentCell = grid[0, rows.Last()];
            grid.ClearSelection();
            foreach (int row in rows) grid.Rows[row].Selected = true;
        }

        public static string[] Names(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[2].Value).ToArray();
        }

        /// <summary>Types a value into a grid cell as the user does: edit, change, leave.</summary>
        public static void Edit(DataGridView grid, int column, int row, Action<DataGridView> change)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            change(grid);
            grid.EndEdit();
        }
    }
}
