using System.Windows.Forms;

namespace PrideRex
{
    /// <summary>
    /// "Please wait" window shown while meter details are stored; the caller sets Text to the
    /// message and closes it when done.
    /// </summary>
    public class StatusForm : Form
    {
        public StatusForm()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // StatusForm
            // 
            this.ClientSize = new System.Drawing.Size(420, 0);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "StatusForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
