/*
 * Builds a fixed checkbox tree with one path, Dangerous Goods to DG Data Upload Mode to
 * HAZARD1.SHIPPING.FDXG, and holds a customer that this class itself never reads.
 */
using System.Windows.Forms;
using DorreVel;

namespace PrideRex
{
    /// <summary>
    /// ICTL feature tree of a meter. The report tab builds one to read the state of the
    /// HAZARD1.SHIPPING.FDXG node under Dangerous Goods / DG Data Upload Mode.
    /// </summary>
    public class frmICTLSettings : Form
    {
        private Customer _customer;
        /// <summary>
        /// Public so callers can read check states directly; each node's Name equals its text, so
        /// the nodes can be found by key with that text.
        /// </summary>
        public TreeView ictlTreeView;

        public frmICTLSettings()
        {
            InitializeComponent();
        }

        public Customer CustomerData
        {
            get { return _customer; }
            set { _customer = value; }
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode tnFDXG = new System.Windows.Forms.TreeNode("HAZARD1.SHIPPING.FDXG");
            System.Windows.Forms.TreeNode tnDGUploadMode = new System.Windows.Forms.TreeNode("DG Data Upload Mode", new System.Windows.Forms.TreeNode[] {
            tnFDXG});
            System.Windows.Forms.TreeNode tnDangerousGoods = new System.Windows.Forms.TreeNode("Dangerous Goods", new System.Windows.Forms.TreeNode[] {
            tnDGUploadMode});
            this.ictlTreeView = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // ictlTreeView
            // 
            this.ictlTreeView.CheckBoxes = true;
            this.ictlTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ictlTreeView.Name = "ictlTreeView";
            tnFDXG.Name = "HAZARD1.SHIPPING.FDXG";
            tnDGUploadMode.Name = "DG Data Upload Mode";
            tnDangerousGoods.Name = "Dangerous Goods";
            this.ictlTreeView.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            tnDangerousGoods});
            this.ictlTreeView.TabIndex = 0;
            // 
            // frmICTLSettings
            // 
            this.ClientSize = new System.Drawing.Size(320, 300);
            this.Controls.Add(this.ictlTreeView);
            this.Name = "frmICTLSettings";
            this.Text = "ICTL Settings";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
