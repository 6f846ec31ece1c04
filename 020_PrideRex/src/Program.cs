/*
 * Runs a password prompt built in code before any message loop starts, maps the entered text to an
 * AccessPrivilegeList through AccessPrivilege, and then runs frmMain at that level as the main
 * window.
 */
using System;
using System.Windows.Forms;
using ZenviRia;

namespace PrideRex
{
    static class Program
    {
        /// <summary>
        /// Asks for the access password, takes the level AccessPrivilege.VerifyPrivilege gives for
        /// it and opens the main window at that level. Cancelling the prompt ends the program.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both calls must come before the first window, here the password prompt, is created;
            // SetCompatibleTextRenderingDefault throws InvalidOperationException once a window
            // exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string password = AskPassword();
            if (password == null)
            {
                return;
            }
            // An empty password still reaches this call, since only a cancelled prompt yields
            // null.
            AccessPrivilegeList level = new AccessPrivilege().VerifyPrivilege(password);
            Application.Run(new frmMain(level));
        }

        private static string AskPassword()
        {
            Form prompt = new Form();
            Label lbPassword = new Label();
            TextBox txtPassword = new TextBox();
            Button btnOK = new Button();
            Button btnCancel = new Button();
            lbPassword.Text = "Access password:";
            lbPassword.SetBounds(12, 15, 100, 20);
            txtPassword.PasswordChar = '*';
            txtPassword.SetBounds(118, 12, 160, 20);
            btnOK.Text = "OK";
            // The buttons' DialogResult values end ShowDialog with OK or Cancel without any click
            // handlers.
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(122, 44, 75, 23);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.SetBounds(203, 44, 75, 23);
            prompt.Text = "GARLATO Configurator";
            prompt.ClientSize = new System.Drawing.Size(290, 79);
            prompt.FormBorderStyle = FormBorderStyle.FixedDialog;
            prompt.StartPosition = FormStartPosition.CenterScreen;
            prompt.MaximizeBox = false;
            prompt.MinimizeBox = false;
            prompt.Controls.AddRange(new Control[] { lbPassword, txtPassword, btnOK, btnCancel });
            prompt.AcceptButton = btnOK;
            prompt.CancelButton = btnCancel;
            // Escape (through CancelButton) and the title-bar close box also make ShowDialog
            // return Cancel and so give null; the text box can still be read after the modal form
            // closes.
            return prompt.ShowDialog() == DialogResult.OK ? txtPassword.Text : null;
        }
    }
}
