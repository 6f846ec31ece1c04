using System;
using System.Windows.Forms;
using ZenviRia;

namespace PrideRex
{
    /// <summary>
    /// Chooses the transaction buffer size: codes 1 to 4 are the fixed sizes (Small to Extra
    /// Large), 5 is a custom size typed in, which only developers may enter. The wizard picks one
    /// of the fixed sizes from the shipments processed.
    /// </summary>
    public partial class frmTransBuffSettings : Form
    {
        private AccessPrivilegeList _accessLevel = AccessPrivilegeList.User;

        public frmTransBuffSettings()
        {
            InitializeComponent();
        }

        public AccessPrivilegeList AccessLevel
        {
            set
            {
                _accessLevel = value;
                rdoCustom.Enabled = (_accessLevel == AccessPrivilegeList.Developer);
                txtCustom.Enabled = rdoCustom.Enabled && rdoCustom.Checked;
            }
        }

        private RadioButton[] BufferChoices
        {
            get { return new RadioButton[] { rdoSmall, rdoMedium, rdoLarge, rdoExtraLarge, rdoCustom }; }
        }

        public void SetBufferCode(int code)
        {
            if (code >= 1 && code <= 5)
            {
                BufferChoices[code - 1].Checked = true;
            }
        }

        public int GetBufferCode()
        {
            for (int i = 0; i < BufferChoices.Length; i++)
            {
                if (BufferChoices[i].Checked)
                {
                    return i + 1;
                }
            }
            return 0;
        }

        public void SetCustomBufferValue(string value)
        {
            txtCustom.Text = value;
        }

        public string GetCustomBufferValue()
        {
            return txtCustom.Text;
        }

        private void rdoCustom_CheckedChanged(object sender, EventArgs e)
        {
            txtCustom.Enabled = rdoCustom.Enabled && rdoCustom.Checked;
        }

        private void btnWizard_Click(object sender, EventArgs e)
        {
            frmTransBuffSettingWizard wizard = new frmTransBuffSettingWizard();
            // "Yes" on the wizard's last page takes the size it worked out.
            if (wizard.ShowDialog(this) == DialogResult.OK && wizard.Result > 0)
            {
                SetBufferCode(wizard.Result);
            }
        }
    }
}
