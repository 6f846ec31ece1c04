using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DorreVel;

namespace PrideRex
{
    /// <summary>
    /// Picks the reports that the current report's settings are copied to. Each report node's Tag
    /// holds its report code; the ticks are kept per meter in the customer's ReportFlags, one
    /// character per code ('Y' ticked), so the dialog opens with the last choice.
    /// </summary>
    public partial class frmCopyReportSettings : Form
    {
        private Customer _customer;
        private DataSet _dsRNL;
        private Reports _report;

        public frmCopyReportSettings()
        {
            InitializeComponent();
        }

        public Customer CustomerData
        {
            get { return _customer; }
            set { _customer = value; }
        }

        public DataSet RNLDataset
        {
            set { _dsRNL = value; }
        }

        public Reports ReportData
        {
            set { _report = value; }
        }

        private void frmCopyReportSettings_Load(object sender, EventArgs e)
        {
            string flags = (_customer != null && _customer.ReportFlags != null) ? _customer.ReportFlags : "";
            foreach (TreeNode group in tvReports.Nodes[0].Nodes)
            {
                foreach (TreeNode report in group.Nodes)
                {
                    int code = Convert.ToInt32(report.Tag);
                    report.Checked = code < flags.Length && flags[code] == 'Y';
                }
            }
            tvReports.ExpandAll();
        }

        private void tvReports_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Ticking a group or the root ticks everything under it.
            if (e.Action != TreeViewAction.Unknown)
            {
                foreach (TreeNode child in e.Node.Nodes)
                {
                    child.Checked = e.Node.Checked;
                    tvReports_AfterCheck(sender, new TreeViewEventArgs(child, e.Action));
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_customer != null)
            {
                StringBuilder flags = new StringBuilder(_customer.ReportFlags == null ? "" : _customer.ReportFlags);
                foreach (TreeNode group in tvReports.Nodes[0].Nodes)
                {
                    foreach (TreeNode report in group.Nodes)
                    {
                        int code = Convert.ToInt32(report.Tag);
                        while (flags.Length <= code)
                        {
                            flags.Append('N');
                        }
                        flags[code] = report.Checked ? 'Y' : 'N';
                    }
                }
                _customer.ReportFlags = flags.ToString();
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The report tab copies to the ticked reports whatever the result, so cancelling
            // clears the ticks.
            foreach (TreeNode group in tvReports.Nodes[0].Nodes)
            {
                foreach (TreeNode report in group.Nodes)
                {
                    report.Checked = false;
                }
            }
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
