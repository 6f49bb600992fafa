/*
 * Shows a small modal dialog with a prompt, a text box prefilled with Default and OK and Cancel
 * buttons, and returns the entered text.
 */
using System.Windows.Forms;

namespace SOLROTIA
{
    class InputBox
    {
        /// <summary>
        /// Returns an empty string on Cancel or close, so callers can't tell that apart from an
        /// empty entry.
        /// </summary>
        public static string Input(string Caption, string Hint, string Default)
        {
            Form f = new Form();
            f.MinimizeBox = false;
            f.MaximizeBox = false;
            f.StartPosition = FormStartPosition.CenterScreen;
            f.Width = 220;
            f.Height = 150;
            f.Text = Caption;

            Label l = new Label();
            l.Text = Hint;
            l.Left = 10;
            l.Top = 20;
            l.Parent = f;
            l.AutoSize = true;

            TextBox t = new TextBox();
            t.Left = 30;
            t.Top = 45;
            t.Width = 160;
            t.Parent = f;
            t.Text = Default;
            t.SelectAll();

            Button btnOK = new Button();
            btnOK.Left = 30;
            btnOK.Top = 80;
            btnOK.Parent = f;
            btnOK.Text = Properties.Resources.OK;
            // AcceptButton makes Enter confirm, and the DialogResult set on each button closes the
            // modal dialog with that result.
            f.AcceptButton = btnOK;
            btnOK.DialogResult = DialogResult.OK;

            Button btnCancel = new Button();
            btnCancel.Left = 120;
            btnCancel.Top = 80;
            btnCancel.Parent = f;
            btnCancel.Text = Properties.Resources.Cancel;
            btnCancel.DialogResult = DialogResult.Cancel;
            try
            {
                if (f.ShowDialog() == DialogResult.OK)
                {
                    return t.Text;
                }
                else
                {
                    return "";
                }
            }
            finally
            {
                // t.Text is read before this runs, and the form is disposed even if ShowDialog
                // throws.
                f.Dispose();
            }
        }
    }
}
