/*
 * Builds a fixed-size dialog entirely in code that shows Application.ProductName and
 * ProductVersion centred, with an OK button along the bottom.
 */
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTec.Encash.Shell
{
    /// <summary>
    /// Shows the product name and version of the program's assembly.
    /// </summary>
    public class About : Form
    {
        public About()
        {
            var labelProduct = new Label
                                   {
                                       Dock = DockStyle.Fill,
                                       TextAlign = ContentAlignment.MiddleCenter,
                                       Text = Application.ProductName + "\r\nВерсия " + Application.ProductVersion
                                   };
            // With DialogResult set to OK, the button closes the form when it is opened with
            // ShowDialog.
            var buttonOk = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };

            Controls.Add(labelProduct);
            // The Fill label is added before the Bottom button, so docking reserves the button's
            // strip first and the label takes the rest.
            Controls.Add(buttonOk);
            AcceptButton = buttonOk;
            ClientSize = new Size(300, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "О программе";
        }
    }
}
