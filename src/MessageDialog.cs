/*
 * Drives one modal dialog in four modes: message, error, warning and input. Each public Show
 * method puts its text in the label and calls DoIt, which resets the controls, applies the mode's
 * title and images, sizes the form to the label and blocks in ShowDialog. The click and key
 * handlers set answer and close the form. Only ShowWarning and ShowInput return answer, which is
 * read after the dialog has closed.
 */
using System;
using System.Windows.Forms;

namespace Mirevik
{
    public partial class MessageDialog : Form
    {
        /// <summary>
        /// Stays "cancel" unless the user confirms. Confirming copies the input box text, so it is
        /// "OK" in non-input modes and the typed text in input mode.
        /// </summary>
        public string answer;

        public MessageDialog()
        {
            InitializeComponent();
            answer = null;
        }
        public void ShowMessage(string txt)
        {
            Content.Text = txt;
            DoIt("m");
        }
        public void ShowError(string txt)
        {
            Content.Text = txt;
            DoIt("error");
        }
        public string ShowWarning(string txt)
        {
            return ShowWithMode("warning", txt);
        }
        public string ShowInput(string txt)
        {
            return ShowWithMode("input", txt);
        }

        private string ShowWithMode(string mode, string text)
        {
            Content.Text = text;
            DoIt(mode);
            return answer;
        }

        /// <summary>
        /// Returns the chosen path, or null if the folder dialog is closed any way other than OK.
        /// </summary>
        private static string setfolder()
        {
            FolderBrowserDialog dlg = new FolderBrowserDialog();
            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
                return dlg.SelectedPath;
            else
                return null;
        }

        private void DoIt(string mode)
        {
            //defaut value
            Button1.Image = Properties.Resources.Oki_48;
            // These are reset before the switch so that settings from an earlier call on the same
            // instance do not carry over. A mode not in the switch keeps them and leaves the title
            // and icon as they were.
            answer = "cancel";
            inputbox.Text = "OK";
            inputbox.Visible = false;
            Button2.Visible = false;

            //dialog setting
            switch (mode)
            {
                case "warning" :
                    Text = "warning";
                    Icon = Properties.Resources.alertbs_ico;
                    Button1.Image = Properties.Resources.warningcircleg_48;
                    logo.Image = Properties.Resources.warningyr_48;
                    Button2.Visible = true;
                    break;
                case "m":
                    Text = "message";
                    Icon = Properties.Resources.usermessage_ico;
                    logo.Image = Properties.Resources.usermessage_48;
                    break;
                case "input":
                    Text = "input";
                    Icon = Properties.Resources.interogationnb_ico;
                    logo.Image = Properties.Resources.interrogationbcb_48;
                    inputbox.Text = "";
                    inputbox.Visible = true;
                    break;
                case "error":
                    Text = "error";
                    Icon = Properties.Resources.error_ico;
                    logo.Image = Properties.Resources.error_48;
                    break;

            }
            //dialog reshape
            int x = 110 + Content.Width;
            // The label auto-sizes between 220x30 and 400x500, so at minimum the form is 330x165
            // (110+220, 135+30) and at most 510x635.
            int y = 135 + Content.Height;
            Size = new System.Drawing.Size(x,y);
            StartPosition = FormStartPosition.CenterParent;
            // This blocks until a handler or the window's close button closes the form. Closing
            // without confirming leaves answer as "cancel".
            ShowDialog();
            Focus();
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            answer = inputbox.Text;
            Close();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MessageDialog_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter confirms, as Button1 does. Escape closes like Button2 and keeps answer
            // unchanged.
            if (e.KeyChar == '\r')
            {
                answer = inputbox.Text;
                Close();
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        private void inputbox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                answer = inputbox.Text;
                Close();
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

    }
}
