using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace IxvaTec.Encash.Tests.Screens
{
    /// <summary>
    /// A screen on a shown form, as the main window holds it; its designer fields are reached by
    /// name. Message boxes the screen opens are answered and their texts kept.
    /// </summary>
    public sealed class Screen<T> : IDisposable where T : Control
    {
        private readonly Form _form = new Form();

        public Screen(T control)
        {
            Control = control;
            control.Dock = DockStyle.Fill;
            _form.Controls.Add(control);
            _form.Show();
            Application.DoEvents();
        }

        public T Control { get; private set; }

        public List<string> Messages { get; } = new List<string>();

        public TField Field<TField>(string name)
        {
            return (TField)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Control);
        }

        /// <summary>Runs the action; a message box it opens is closed with the given answer.</summary>
        public void Run(Action action, DialogResult answer = DialogResult.OK)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != _form && f.Modal).ToList())
                {
                    // Mono's message box keeps its text in a field.
                    var text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    Messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
        }

        public void Click(string button, DialogResult answer = DialogResult.OK)
        {
            Run(() => Field<Button>(button).PerformClick(), answer);
        }

        /// <summary>Types the text into the cell of the active row, through the grid's editor.</summary>
        public void Type(UltraGrid grid, string column, string text)
        {
            grid.ActiveRow.Cells[column].Activate();
            grid.PerformAction(UltraGridAction.EnterEditMode);
            ((DataGridView)grid.Controls[0]).EditingControl.Text = text;
        }

        /// <summary>Text of the report preview window (the report stand-in's), which is then closed; null when none opened.</summary>
        public static string TakePreview()
        {
            var preview = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Text == "Предварительный просмотр");
            if (preview == null) return null;
            var text = preview.Controls[0].Text;
            preview.Dispose();
            return text;
        }

        public void Dispose()
        {
            _form.Dispose();
        }
    }
}
