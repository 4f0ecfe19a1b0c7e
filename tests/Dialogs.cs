using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVERIX.BF.BF480.Tests
{
    /// <summary>
    /// Answers modal forms for a test: each timer tick hands the topmost open form to the next
    /// step; once the steps are used up, a form still open is closed with Abort.
    /// </summary>
    internal sealed class Dialogs : IDisposable
    {
        private readonly Queue<Action<Form>> queue;
        private Timer timer;

        private Dialogs(Action<Form>[] steps)
        {
            queue = new Queue<Action<Form>>(steps);
            Start();
        }

        internal static IDisposable Answer(params Action<Form>[] steps)
        {
            return new Dialogs(steps);
        }

        private void Start()
        {
            timer = new Timer { Interval = 200 };
            timer.Tick += Tick;
            timer.Start();
        }

        private void Tick(object sender, EventArgs e)
        {
            if (Application.OpenForms.Count == 0)
                return;
            // Mono fires no timer while its own Tick runs, so a step that opens another modal form
            // is answered by a new timer.
            timer.Dispose();
            Start();
            Form top = Application.OpenForms[Application.OpenForms.Count - 1];
            if (queue.Count > 0)
                queue.Dequeue()(top);
            else
                top.DialogResult = DialogResult.Abort;
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        internal static readonly Action<Form> Ok = form => form.DialogResult = DialogResult.OK;
        internal static readonly Action<Form> Cancel = form => form.DialogResult = DialogResult.Cancel;

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        internal static object[] Row(DataGridView grid, int index)
        {
            object[] values = new object[grid.ColumnCount];
            for (int i = 0; i < values.Length; i++)
            {
                values[i] = grid.Rows[index].Cells[i].Value;
            }
            return values;
        }

        internal static void ClickMenu(Form form, string name)
        {
            Find<MenuStrip>(form, "menuStrip1").Items[name].PerformClick();
        }
    }
}
