using System;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceProcess;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;

namespace DemandDownloadCLR
{
	public partial class MainForm : Form
	{
		private System.ComponentModel.IContainer components;
		private MeterInfo masterMeterInfo;
		private List<MeterInfo> meterListReconcile;
		private List<MeterSpecific> meterSpecificList;
		private List<SystemComponentInfo> systemComponentList;
		private int systemComponentCheckedCount;
		private int meterSpecificListCheckedCount;
		private int meterReconcileListCheckedCount;
		private bool meterspecificitemcheckloaded;
		private bool reconcileitemcheckloaded;
		private bool noprompt;
		private bool supersilent;

		public MainForm()
		{
			nodeRatesTop = new TreeNode("Rates");
			nodeExpressTop = new TreeNode("PriraVik Express");
			nodeGroundTop = new TreeNode("PriraVik Ground");
			nodeSmartPostTop = new TreeNode("PriraVik SmartPost®");
			nodeDom = new TreeNode("Domestic Rates");
			nodeIntl = new TreeNode("International Rates");
			nodeODAOPA = new TreeNode("ODA/OPA Rates");
			nodeExpressBonus = new TreeNode("Bonus/Earned Discounts");
			nodeEUPostal = new TreeNode("EU Postal Rates");
			nodeExpressSurcharge = new TreeNode("Surcharge Rates");
			nodeExpressDomList = new TreeNode("Domestic List Rates");
			nodeExpressIntlList = new TreeNode("International List Rates");
			nodeGround = new TreeNode("Rates");
			nodeGroundList = new TreeNode("List Rates");
			nodeSmartPost = new TreeNode("Rates");
			nodeSmartPostList = new TreeNode("List Rates");
			nodeSmartPostEarned = new TreeNode("Earned Discounts");
			nodeTrackingNumbersTop = new TreeNode("Tracking Numbers");
			nodeTrackingNumbers = new TreeNode("PriraVik");
			nodeSmartPostTrackingNumbers = new TreeNode("PriraVik SmartPost®");
			nodeFeatureAccessUpdate = new TreeNode("Feature Access Updates");
			meterListReconcile = new List<MeterInfo>();
			meterSpecificList = new List<MeterSpecific>();
			systemComponentList = new List<SystemComponentInfo>();
			systemComponentCheckedCount = 0;
			meterSpecificListCheckedCount = 0;
			meterReconcileListCheckedCount = 0;
			meterspecificitemcheckloaded = false;
			reconcileitemcheckloaded = false;
			noprompt = false;
			supersilent = false;
			try
			{
				InitializeComponent();
				CheckServices();
				StartPosition = FormStartPosition.CenterScreen;
				systemComponentList.Add(new SystemComponentInfo("URSA Tables", 363));
				systemComponentList.Add(new SystemComponentInfo("eSRG Tables", 416));
				systemComponentList.Add(new SystemComponentInfo("Feature Tables", 435));
				systemComponentList.Add(new SystemComponentInfo("Other Tables", 393));
				systemComponentList.Add(new SystemComponentInfo("Software", 364));
				systemComponentList.Add(new SystemComponentInfo("Maintenance", 396));
				listView_Meter.Columns[listView_Meter.Columns.Count - 1].Width = -2;
				listView_Reconcile.Columns[listView_Reconcile.Columns.Count - 1].Width = -2;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			if (A_0)
			{
				try
				{
					if (components != null)
					{
						components.Dispose();
					}
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				base.Dispose(false);
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			
			TreeNode[] tn1 = {
				new TreeNode("URSA Tables"),
				new TreeNode("eSRG Tables"),
				new TreeNode("Feature Tables"),
				new TreeNode("Other Tables")
			};
			TreeNode[] tn2 = {
				new TreeNode("Shipping Tables", tn1),
				new TreeNode("Software"),
				new TreeNode("Maintenance")
			};
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.mainTabControl = new System.Windows.Forms.TabControl();
			this.tab_system = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.listView_system = new System.Windows.Forms.TreeView();
			this.systemDataMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.button7 = new System.Windows.Forms.Button();
			this.button6 = new System.Windows.Forms.Button();
			this.button_system = new System.Windows.Forms.Button();
			this.tab_meter = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.button8 = new System.Windows.Forms.Button();
			this.button9 = new System.Windows.Forms.Button();
			this.meterDemandTreeView = new System.Windows.Forms.TreeView();
			this.meterSpecificMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.deselectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.button5 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.listView_Meter = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.button_meter = new System.Windows.Forms.Button();
			this.tab_reconcile = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label_reconcileTime = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button10 = new System.Windows.Forms.Button();
			this.button11 = new System.Windows.Forms.Button();
			this.listView_Reconcile = new System.Windows.Forms.ListView();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
			this.reconcileMeterMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.button_reconcile = new System.Windows.Forms.Button();
			this.meterMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button_exit = new System.Windows.Forms.Button();
			this.mainTabControl.SuspendLayout();
			this.tab_system.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.systemDataMenuStrip.SuspendLayout();
			this.tab_meter.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.meterSpecificMenu.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tab_reconcile.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.reconcileMeterMenuStrip.SuspendLayout();
			this.meterMenuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// mainTabControl
			// 
			this.mainTabControl.Controls.Add(this.tab_system);
			this.mainTabControl.Controls.Add(this.tab_meter);
			this.mainTabControl.Controls.Add(this.tab_reconcile);
			this.mainTabControl.Location = new System.Drawing.Point(12, 12);
			this.mainTabControl.Name = "mainTabControl";
			this.mainTabControl.SelectedIndex = 0;
			this.mainTabControl.Size = new System.Drawing.Size(524, 378);
			this.mainTabControl.TabIndex = 0;
			this.mainTabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.mainTabControl_Selecting);
			// 
			// tab_system
			// 
			this.tab_system.Controls.Add(this.groupBox3);
			this.tab_system.Controls.Add(this.button_system);
			this.tab_system.Location = new System.Drawing.Point(4, 22);
			this.tab_system.Name = "tab_system";
			this.tab_system.Size = new System.Drawing.Size(516, 352);
			this.tab_system.TabIndex = 2;
			this.tab_system.Text = "Demand System Data";
			this.tab_system.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.listView_system);
			this.groupBox3.Controls.Add(this.button7);
			this.groupBox3.Controls.Add(this.button6);
			this.groupBox3.Location = new System.Drawing.Point(135, 61);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(260, 180);
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "System Wide Data";
			// 
			// listView_system
			// 
			this.listView_system.CheckBoxes = true;
			this.listView_system.ContextMenuStrip = this.systemDataMenuStrip;
			this.listView_system.Location = new System.Drawing.Point(6, 19);
			this.listView_system.Name = "listView_system";
			tn1[0].Name = "nodeURSATables";
			tn1[0].Text = "URSA Tables";
			tn1[1].Name = "nodeESRGTables";
			tn1[1].Text = "eSRG Tables";
			tn1[2].Name = "FeatureTablesNode";
			tn1[2].Text = "Feature Tables";
			tn1[3].Name = "nodeOtherTables";
			tn1[3].Text = "Other Tables";
			tn2[0].Name = "nodeShippingTables";
			tn2[0].Text = "Shipping Tables";
			tn2[1].Name = "nodeSoftware";
			tn2[1].Text = "Software";
			tn2[2].Name = "nodeMaintenace";
			tn2[2].Text = "Maintenance";
			this.listView_system.Nodes.AddRange(tn2);
			this.listView_system.Size = new System.Drawing.Size(247, 124);
			this.listView_system.TabIndex = 1;
			this.listView_system.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.systemDemandTreeView_AfterCheck);
			// 
			// systemDataMenuStrip
			// 
			this.systemDataMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.systemDataMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem4,
			this.toolStripMenuItem5});
			this.systemDataMenuStrip.Name = "meterSpecificMenu";
			this.systemDataMenuStrip.Size = new System.Drawing.Size(170, 56);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(169, 26);
			this.toolStripMenuItem4.Text = "Select All";
			this.toolStripMenuItem4.Click += new System.EventHandler(this.selectAllSystemComponents_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(169, 26);
			this.toolStripMenuItem5.Text = "De-select All";
			this.toolStripMenuItem5.Click += new System.EventHandler(this.deselectAllSystemComponents_Click);
			// 
			// button7
			// 
			this.button7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button7.Location = new System.Drawing.Point(27, 149);
			this.button7.Name = "button7";
			this.button7.Size = new System.Drawing.Size(75, 23);
			this.button7.TabIndex = 12;
			this.button7.Text = "Select All";
			this.button7.UseVisualStyleBackColor = true;
			this.button7.Click += new System.EventHandler(this.selectAllSystemComponentsButton_Click);
			// 
			// button6
			// 
			this.button6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button6.Location = new System.Drawing.Point(147, 149);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(75, 23);
			this.button6.TabIndex = 13;
			this.button6.Text = "Clear All";
			this.button6.UseVisualStyleBackColor = true;
			this.button6.Click += new System.EventHandler(this.clearAllSystemComponentsButton_Click);
			// 
			// button_system
			// 
			this.button_system.Location = new System.Drawing.Point(429, 323);
			this.button_system.Name = "button_system";
			this.button_system.Size = new System.Drawing.Size(75, 23);
			this.button_system.TabIndex = 14;
			this.button_system.Text = "Download";
			this.button_system.UseVisualStyleBackColor = true;
			this.button_system.Click += new System.EventHandler(this.system_Click);
			button_system.Enabled = DownloadButtonEnabled(listView_system);
			// 
			// tab_meter
			// 
			this.tab_meter.Controls.Add(this.groupBox5);
			this.tab_meter.Controls.Add(this.groupBox4);
			this.tab_meter.Controls.Add(this.button_meter);
			this.tab_meter.Location = new System.Drawing.Point(4, 22);
			this.tab_meter.Name = "tab_meter";
			this.tab_meter.Padding = new System.Windows.Forms.Padding(3);
			this.tab_meter.Size = new System.Drawing.Size(516, 352);
			this.tab_meter.TabIndex = 0;
			this.tab_meter.Text = "Demand Meter Data";
			this.tab_meter.UseVisualStyleBackColor = true;
			this.tab_meter.Click += new System.EventHandler(this.tab_meter_Click);
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.button8);
			this.groupBox5.Controls.Add(this.button9);
			this.groupBox5.Controls.Add(this.meterDemandTreeView);
			this.groupBox5.Location = new System.Drawing.Point(252, 3);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(258, 314);
			this.groupBox5.TabIndex = 9;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Meter Specific Data";
			// 
			// button8
			// 
			this.button8.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button8.Location = new System.Drawing.Point(177, 279);
			this.button8.Name = "button8";
			this.button8.Size = new System.Drawing.Size(75, 23);
			this.button8.TabIndex = 11;
			this.button8.Text = "Clear All";
			this.button8.UseVisualStyleBackColor = true;
			this.button8.Click += new System.EventHandler(this.clearAllMeterComponentsButton_Click);
			// 
			// button9
			// 
			this.button9.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button9.Location = new System.Drawing.Point(6, 279);
			this.button9.Name = "button9";
			this.button9.Size = new System.Drawing.Size(75, 23);
			this.button9.TabIndex = 10;
			this.button9.Text = "Select All";
			this.button9.UseVisualStyleBackColor = true;
			this.button9.Click += new System.EventHandler(this.selectAllMeterComponentsButton_Click);
			// 
			// meterDemandTreeView
			// 
			this.meterDemandTreeView.CheckBoxes = true;
			this.meterDemandTreeView.ContextMenuStrip = this.meterSpecificMenu;
			this.meterDemandTreeView.Location = new System.Drawing.Point(6, 19);
			this.meterDemandTreeView.Name = "meterDemandTreeView";
			this.meterDemandTreeView.Size = new System.Drawing.Size(246, 254);
			this.meterDemandTreeView.TabIndex = 1;
			this.meterDemandTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.meterDemandTreeView_AfterCheck);
			this.meterDemandTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.meterDemandTreeView_AfterSelect);
			// 
			// meterSpecificMenu
			// 
			this.meterSpecificMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.meterSpecificMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem1,
			this.deselectAllToolStripMenuItem});
			this.meterSpecificMenu.Name = "meterSpecificMenu";
			this.meterSpecificMenu.Size = new System.Drawing.Size(170, 56);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(169, 26);
			this.toolStripMenuItem1.Text = "Select All";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.selectAllMeterComponents_Click);
			// 
			// deselectAllToolStripMenuItem
			// 
			this.deselectAllToolStripMenuItem.Name = "deselectAllToolStripMenuItem";
			this.deselectAllToolStripMenuItem.Size = new System.Drawing.Size(169, 26);
			this.deselectAllToolStripMenuItem.Text = "De-select All";
			this.deselectAllToolStripMenuItem.Click += new System.EventHandler(this.deselectAllToolStripMenuItem_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.button5);
			this.groupBox4.Controls.Add(this.button4);
			this.groupBox4.Controls.Add(this.listView_Meter);
			this.groupBox4.Location = new System.Drawing.Point(6, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(240, 314);
			this.groupBox4.TabIndex = 8;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Meter/Account";
			// 
			// button5
			// 
			this.button5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button5.Location = new System.Drawing.Point(159, 279);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(75, 23);
			this.button5.TabIndex = 9;
			this.button5.Text = "Clear All";
			this.button5.UseVisualStyleBackColor = true;
			this.button5.Click += new System.EventHandler(this.clearAllMetersButton_Click);
			// 
			// button4
			// 
			this.button4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button4.Location = new System.Drawing.Point(7, 279);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(75, 23);
			this.button4.TabIndex = 8;
			this.button4.Text = "Select All";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.selectAllMetersButton_Click);
			// 
			// listView_Meter
			// 
			this.listView_Meter.CheckBoxes = true;
			this.listView_Meter.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader1,
			this.columnHeader2,
			this.columnHeader3});
			this.listView_Meter.ContextMenuStrip = this.meterMenuStrip;
			this.listView_Meter.FullRowSelect = true;
			this.listView_Meter.Location = new System.Drawing.Point(6, 19);
			this.listView_Meter.Name = "listView_Meter";
			this.listView_Meter.Size = new System.Drawing.Size(228, 254);
			this.listView_Meter.TabIndex = 7;
			this.listView_Meter.UseCompatibleStateImageBehavior = false;
			this.listView_Meter.View = System.Windows.Forms.View.Details;
			this.listView_Meter.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Meter";
			this.columnHeader1.Width = 90;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Account";
			this.columnHeader2.Width = 77;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Country";
			this.columnHeader3.Width = 43;
			// 
			// button_meter
			// 
			this.button_meter.Location = new System.Drawing.Point(429, 323);
			this.button_meter.Name = "button_meter";
			this.button_meter.Size = new System.Drawing.Size(75, 23);
			this.button_meter.TabIndex = 6;
			this.button_meter.Text = "Download";
			this.button_meter.UseVisualStyleBackColor = true;
			this.button_meter.Click += new System.EventHandler(this.meterspecific_Click);
			button_meter.Enabled = DownloadButtonEnabled(meterDemandTreeView);
			// 
			// tab_reconcile
			// 
			this.tab_reconcile.Controls.Add(this.groupBox2);
			this.tab_reconcile.Controls.Add(this.groupBox1);
			this.tab_reconcile.Controls.Add(this.button_reconcile);
			this.tab_reconcile.Location = new System.Drawing.Point(4, 22);
			this.tab_reconcile.Name = "tab_reconcile";
			this.tab_reconcile.Padding = new System.Windows.Forms.Padding(3);
			this.tab_reconcile.Size = new System.Drawing.Size(516, 352);
			this.tab_reconcile.TabIndex = 1;
			this.tab_reconcile.Text = "Reconcile";
			this.tab_reconcile.UseVisualStyleBackColor = true;
			this.tab_reconcile.Click += new System.EventHandler(this.tab_reconcile_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.label_reconcileTime);
			this.groupBox2.Location = new System.Drawing.Point(253, 6);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(257, 314);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Reconcile Detail Information";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Location = new System.Drawing.Point(6, 19);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(157, 15);
			this.label4.TabIndex = 9;
			this.label4.Text = "Scheduled Reconcile time: ";
			// 
			// label_reconcileTime
			// 
			this.label_reconcileTime.AutoSize = true;
			this.label_reconcileTime.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_reconcileTime.Location = new System.Drawing.Point(150, 19);
			this.label_reconcileTime.Name = "label_reconcileTime";
			this.label_reconcileTime.Size = new System.Drawing.Size(0, 15);
			this.label_reconcileTime.TabIndex = 10;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button10);
			this.groupBox1.Controls.Add(this.button11);
			this.groupBox1.Controls.Add(this.listView_Reconcile);
			this.groupBox1.Location = new System.Drawing.Point(6, 6);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(241, 314);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Meter/Account";
			// 
			// button10
			// 
			this.button10.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button10.Location = new System.Drawing.Point(160, 279);
			this.button10.Name = "button10";
			this.button10.Size = new System.Drawing.Size(75, 23);
			this.button10.TabIndex = 11;
			this.button10.Text = "Clear All";
			this.button10.UseVisualStyleBackColor = true;
			this.button10.Click += new System.EventHandler(this.clearAllReconcileMetersButton_Click);
			// 
			// button11
			// 
			this.button11.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button11.Location = new System.Drawing.Point(7, 279);
			this.button11.Name = "button11";
			this.button11.Size = new System.Drawing.Size(75, 23);
			this.button11.TabIndex = 10;
			this.button11.Text = "Select All";
			this.button11.UseVisualStyleBackColor = true;
			this.button11.Click += new System.EventHandler(this.selectAllReconcileMetersButton_Click);
			// 
			// listView_Reconcile
			// 
			this.listView_Reconcile.CheckBoxes = true;
			this.listView_Reconcile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader4,
			this.columnHeader5,
			this.columnHeader6});
			this.listView_Reconcile.ContextMenuStrip = this.reconcileMeterMenuStrip;
			this.listView_Reconcile.FullRowSelect = true;
			this.listView_Reconcile.Location = new System.Drawing.Point(6, 19);
			this.listView_Reconcile.Name = "listView_Reconcile";
			this.listView_Reconcile.Size = new System.Drawing.Size(229, 254);
			this.listView_Reconcile.TabIndex = 7;
			this.listView_Reconcile.UseCompatibleStateImageBehavior = false;
			this.listView_Reconcile.View = System.Windows.Forms.View.Details;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Meter";
			this.columnHeader4.Width = 82;
			// 
			// columnHeader5
			// 
			this.columnHeader5.Text = "Account";
			this.columnHeader5.Width = 67;
			// 
			// columnHeader6
			// 
			this.columnHeader6.Text = "Country";
			this.columnHeader6.Width = 48;
			// 
			// reconcileMeterMenuStrip
			// 
			this.reconcileMeterMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.reconcileMeterMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem6,
			this.toolStripMenuItem7});
			this.reconcileMeterMenuStrip.Name = "meterSpecificMenu";
			this.reconcileMeterMenuStrip.Size = new System.Drawing.Size(170, 56);
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(169, 26);
			this.toolStripMenuItem6.Text = "Select All";
			this.toolStripMenuItem6.Click += new System.EventHandler(this.selectAllReconcileMeters_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(169, 26);
			this.toolStripMenuItem7.Text = "De-select All";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.deselectAllReconcileMeters_Click);
			// 
			// button_reconcile
			// 
			this.button_reconcile.Location = new System.Drawing.Point(429, 323);
			this.button_reconcile.Name = "button_reconcile";
			this.button_reconcile.Size = new System.Drawing.Size(75, 23);
			this.button_reconcile.TabIndex = 8;
			this.button_reconcile.Text = "Reconcile";
			this.button_reconcile.UseVisualStyleBackColor = true;
			this.button_reconcile.Click += new System.EventHandler(this.reconcile_Click);
			button_reconcile.Enabled = meterReconcileListCheckedCount > 0 ? true : false;
			// 
			// meterMenuStrip
			// 
			this.meterMenuStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.meterMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem2,
			this.toolStripMenuItem3});
			this.meterMenuStrip.Name = "meterSpecificMenu";
			this.meterMenuStrip.Size = new System.Drawing.Size(170, 56);
			this.meterMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.meterMenuStrip_Opening);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(169, 26);
			this.toolStripMenuItem2.Text = "Select All";
			this.toolStripMenuItem2.Click += new System.EventHandler(this.selectAllMeters_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(169, 26);
			this.toolStripMenuItem3.Text = "De-select All";
			this.toolStripMenuItem3.Click += new System.EventHandler(this.deselectAllMeters_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(13, 397);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(170, 50);
			this.pictureBox1.TabIndex = 7;
			this.pictureBox1.TabStop = false;
			// 
			// button_exit
			// 
			this.button_exit.Location = new System.Drawing.Point(445, 415);
			this.button_exit.Name = "button_exit";
			this.button_exit.Size = new System.Drawing.Size(75, 23);
			this.button_exit.TabIndex = 1;
			this.button_exit.Text = "Exit";
			this.button_exit.UseVisualStyleBackColor = true;
			this.button_exit.Click += new System.EventHandler(this.exitbutton_Click);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(546, 442);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.button_exit);
			this.Controls.Add(this.mainTabControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(564, 489);
			this.MinimumSize = new System.Drawing.Size(564, 489);
			this.Name = "MainForm";
			this.Text = "PriraVik Demand Download";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.mainTabControl.ResumeLayout(false);
			this.tab_system.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.systemDataMenuStrip.ResumeLayout(false);
			this.tab_meter.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.meterSpecificMenu.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.tab_reconcile.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.reconcileMeterMenuStrip.ResumeLayout(false);
			this.meterMenuStrip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		// Event Callback Methods
		private void listView1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void button4_Click(object sender, EventArgs e)
		{
		}

		private void meterDemandTreeView_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}
		private void tab_reconcile_Click(object sender, EventArgs e)
		{
		}

		// Main Form Controls
		private TabControl mainTabControl;
		private TabPage tab_meter;
		private ListView listView_Meter;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private TreeView meterDemandTreeView;
		private TreeNode nodeRatesTop;
		private TreeNode nodeExpressTop;
		private TreeNode nodeGroundTop;
		private TreeNode nodeSmartPostTop;
		private TreeNode nodeDom;
		private TreeNode nodeIntl;
		private TreeNode nodeODAOPA;
		private TreeNode nodeExpressBonus;
		private TreeNode nodeEUPostal;
		private TreeNode nodeExpressSurcharge;
		private TreeNode nodeExpressDomList;
		private TreeNode nodeExpressIntlList;
		private TreeNode nodeGround;
		private TreeNode nodeGroundList;
		private TreeNode nodeSmartPost;
		private TreeNode nodeSmartPostList;
		private TreeNode nodeSmartPostEarned;
		private TreeNode nodeTrackingNumbersTop;
		private TreeNode nodeTrackingNumbers;
		private TreeNode nodeSmartPostTrackingNumbers;
		private TreeNode nodeFeatureAccessUpdate;
		private TabPage tab_reconcile;
		private Button button_reconcile;
		private Button button_meter;
		private Label label_reconcileTime;
		private Label label4;
		private Button button_exit;
		private PictureBox pictureBox1;
		private ContextMenuStrip systemDataMenuStrip;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ContextMenuStrip meterMenuStrip;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripMenuItem toolStripMenuItem3;
		private ContextMenuStrip meterSpecificMenu;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem deselectAllToolStripMenuItem;
		private ContextMenuStrip reconcileMeterMenuStrip;
		private ToolStripMenuItem toolStripMenuItem6;
		private ToolStripMenuItem toolStripMenuItem7;
		private GroupBox groupBox2;
		private GroupBox groupBox1;
		private ListView listView_Reconcile;
		private ColumnHeader columnHeader4;
		private ColumnHeader columnHeader5;
		private ColumnHeader columnHeader6;
		private GroupBox groupBox4;
		private GroupBox groupBox5;
		private Button button8;
		private Button button9;
		private Button button5;
		private Button button4;
		private Button button10;
		private Button button11;
		private TabPage tab_system;
		private Button button_system;
		private Button button6;
		private Button button7;
		private TreeView listView_system;
		private GroupBox groupBox3;

		private void SetParentCheckboxes(TreeView treeView)
		{
			foreach (TreeNode treeNode in treeView.Nodes)
			{
				SetNextParentCheckbox(treeNode);
				if (treeNode.GetNodeCount(true) > 0)
				{
					treeNode.Checked = treeNode.GetNodeCount(true) == GetNumberOfChildrenChecked(treeNode);
				}
			}
		}

		private void SetNextParentCheckbox(TreeNode treeNode)
		{
			foreach (TreeNode treeNode2 in treeNode.Nodes)
			{
				SetNextParentCheckbox(treeNode2);
				if (treeNode2.GetNodeCount(true) > 0)
				{
					treeNode2.Checked = treeNode2.GetNodeCount(true) == GetNumberOfChildrenChecked(treeNode2);
				}
			}
		}

		private int GetNumberOfChildrenChecked(TreeNode treeNode)
		{
			int result = 0;
			foreach (TreeNode treeNode2 in treeNode.Nodes)
			{
				if (treeNode2.Checked)
				{
					result++;
				}
				if (treeNode2.GetNodeCount(true) > 0)
				{
					result += GetNumberOfChildrenChecked(treeNode2);
				}
			}
			return result;
		}

		private bool DownloadButtonEnabled(TreeView treeView)
		{
			bool flag = false;
			foreach (TreeNode treeNode in treeView.Nodes)
			{
				if (treeNode.Checked)
				{
					return true;
				}
				flag = ChildNodesChecked(treeNode);
				if (flag)
				{
					break;
				}
			}
			return flag;
		}

		private bool ChildNodesChecked(TreeNode treeNode)
		{
			bool result = false;
			foreach (TreeNode treeNode2 in treeNode.Nodes)
			{
				if (treeNode2.Checked)
				{
					return true;
				}
				result = ChildNodesChecked(treeNode2);
				if (result)
				{
					break;
				}
			}
			return result;
		}

		private void CheckAllChildNodes(TreeNode treeNode, bool nodeChecked)
		{
			foreach (TreeNode treeNode2 in treeNode.Nodes)
			{
				treeNode2.Checked = nodeChecked;
				if (treeNode2.Nodes.Count > 0)
				{
					CheckAllChildNodes(treeNode2, nodeChecked);
				}
			}
		}

		private void selectAllMeterComponents_Click(object sender, EventArgs e)
		{
			foreach (TreeNode treeNode in meterDemandTreeView.Nodes)
			{
				treeNode.Checked = true;
				CheckAllChildNodes(treeNode, treeNode.Checked);
			}
		}

		private void deselectAllToolStripMenuItem_Click(object sender, EventArgs e)
		{
			foreach (TreeNode treeNode in meterDemandTreeView.Nodes)
			{
				treeNode.Checked = false;
				CheckAllChildNodes(treeNode, treeNode.Checked);
			}
		}

		private void meterMenuStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void selectAllMeters_Click(object sender, EventArgs e)
		{
			foreach (object obj in listView_Meter.Items)
			{
				ListViewItem listViewItem = (ListViewItem)obj;
				listViewItem.Checked = true;
			}
		}

		private void deselectAllMeters_Click(object sender, EventArgs e)
		{
			foreach (object obj in listView_Meter.Items)
			{
				ListViewItem listViewItem = (ListViewItem)obj;
				listViewItem.Checked = false;
			}
		}

		private void selectAllSystemComponents_Click(object sender, EventArgs e)
		{
			foreach (TreeNode treeNode in listView_system.Nodes)
			{
				treeNode.Checked = true;
				CheckAllChildNodes(treeNode, treeNode.Checked);
			}
		}

		private void deselectAllSystemComponents_Click(object sender, EventArgs e)
		{
			foreach (TreeNode treeNode in listView_system.Nodes)
			{
				treeNode.Checked = false;
				CheckAllChildNodes(treeNode, treeNode.Checked);
			}
		}

		private void selectAllReconcileMeters_Click(object sender, EventArgs e)
		{
			foreach (object obj in listView_Reconcile.Items)
			{
				ListViewItem listViewItem = (ListViewItem)obj;
				listViewItem.Checked = true;
			}
		}

		private void deselectAllReconcileMeters_Click(object sender, EventArgs e)
		{
			foreach (object obj in listView_Reconcile.Items)
			{
				ListViewItem listViewItem = (ListViewItem)obj;
				listViewItem.Checked = false;
			}
		}

		private void systemDemandTreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (e.Action == TreeViewAction.Unknown)
			{
				return;
			}
			if (e.Node.Nodes.Count > 0)
			{
				CheckAllChildNodes(e.Node, e.Node.Checked);
			}
			button_system.Enabled = DownloadButtonEnabled(listView_system);
			SetParentCheckboxes(listView_system);
		}

		private void meterDemandTreeView_AfterCheck(object sender, TreeViewEventArgs e)
		{
			if (e.Action == TreeViewAction.Unknown)
			{
				return;
			}
			if (e.Node.Nodes.Count > 0)
			{
				CheckAllChildNodes(e.Node, e.Node.Checked);
			}
			SetParentCheckboxes(meterDemandTreeView);
			button_meter.Enabled = DownloadButtonEnabled(meterDemandTreeView);
		}

		private void selectAllMetersButton_Click(object sender, EventArgs e)
		{
			foreach (object obj in listView_Meter.Items)
			{
				ListViewItem listViewItem = (ListViewItem)obj;
				listViewItem.Checked = true;
			}
		}

		private void clearAllMetersButton_Click(object sender, EventArgs e)
		{
			foreach (object obj in listView_Meter.Items)
			{
				ListViewItem listViewItem = (ListViewItem)obj;
				listViewItem.Checked = false;
			}
		}

		private void selectAllReconcileMetersButton_Click(object sender, EventArgs e)
		{
			foreach (object obj in listView_Reconcile.Items)
			{
				ListViewItem listViewItem = (ListViewItem)obj;
				listViewItem.Checked = true;
			}
			this.button_reconcile.Enabled = ((this.meterReconcileListCheckedCount > 0) ? true : false);
		}

		private void clearAllReconcileMetersButton_Click(object sender, EventArgs e)
		{
			foreach (object obj in listView_Reconcile.Items)
			{
				ListViewItem listViewItem = (ListViewItem)obj;
				listViewItem.Checked = false;
			}
			this.button_reconcile.Enabled = ((this.meterReconcileListCheckedCount > 0) ? true : false);
		}

		private void selectAllSystemComponentsButton_Click(object sender, EventArgs e)
		{
			foreach (TreeNode treeNode in listView_system.Nodes)
			{
				treeNode.Checked = true;
				CheckAllChildNodes(treeNode, treeNode.Checked);
			}
			button_system.Enabled = DownloadButtonEnabled(listView_system);
		}

		private void clearAllSystemComponentsButton_Click(object sender, EventArgs e)
		{
			foreach (TreeNode treeNode in listView_system.Nodes)
			{
				treeNode.Checked = false;
				CheckAllChildNodes(treeNode, treeNode.Checked);
			}
			button_system.Enabled = DownloadButtonEnabled(listView_system);
		}

		private void selectAllMeterComponentsButton_Click(object sender, EventArgs e)
		{
			foreach (TreeNode treeNode in meterDemandTreeView.Nodes)
			{
				treeNode.Checked = true;
				CheckAllChildNodes(treeNode, treeNode.Checked);
			}
			button_meter.Enabled = DownloadButtonEnabled(meterDemandTreeView);
		}

		private void clearAllMeterComponentsButton_Click(object sender, EventArgs e)
		{
			foreach (TreeNode treeNode in meterDemandTreeView.Nodes)
			{
				treeNode.Checked = false;
				CheckAllChildNodes(treeNode, treeNode.Checked);
			}
			button_meter.Enabled = DownloadButtonEnabled(meterDemandTreeView);
		}

		private void exitbutton_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void system_Click(object sender, EventArgs e)
		{
            systemComponentCheckedCount = 0;
            foreach (SystemComponentInfo systemComponentinfo in systemComponentList)
            {
                systemComponentinfo.selected = false;
            }
            List<String> checkednames = new List<String>();
            foreach (TreeNode node in listView_system.Nodes)
            {
                if (node.Nodes.Count > 0)
                {
                    foreach (TreeNode suntNode in node.Nodes)
                    {
                        if (suntNode.Checked)
                        {
                            checkednames.Add(suntNode.Text);
                        }
                    }
                }
                else if (node.Checked)
                {
                    checkednames.Add(node.Text);
                }
            }
            foreach (SystemComponentInfo systeminfo in systemComponentList)
            {
                foreach (String names in checkednames)
                {
                    if (names.CompareTo(systeminfo.componentName) == 0)
                    {
                        systeminfo.selected = true;
                        systemComponentCheckedCount++;
                    }
                }
            }
            if (systemComponentCheckedCount > 0)
            {
                SystemComponentStatusForm systemComponentStatusForm = new SystemComponentStatusForm(DataAccess.GetMasterMeter(), false);
                foreach (SystemComponentInfo systemComponent in systemComponentList)
                {
                    if (systemComponent.selected)
                    {
                        systemComponentStatusForm.AddComponentStatus(systemComponent);
                    }
                }
                systemComponentStatusForm.ShowDialog();
            }
            else
                MessageBox.Show("No Components Selected");
		}

        private void meterspecific_Click(object sender, EventArgs e)
        {
            foreach (MeterSpecific specific in meterSpecificList)
            {
                foreach (var item in specific.elements)
                {
                    item.Value.status = WorkStatus.Pending;
                }
            }
            if (meterSpecificListCheckedCount == 0)
            {
                MessageBox.Show("No Meters Selected");
            }
            else
            {
                int index;
                if (meterSpecificListCheckedCount == 1)
                {
                    index = 0;
                    foreach (ListViewItem item in listView_Meter.Items)
                    {
                        if (item.Checked)
                        {
                            index = listView_Meter.Items.IndexOf(item);
                        }
                    }
                    meterSpecificList[index].GetElement(ComponentElementType.DomRates).select = nodeDom.Checked || nodeRatesTop.Checked || nodeExpressTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.IntlRates).select = nodeIntl.Checked || nodeRatesTop.Checked || nodeExpressTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.OdaOpa).select = nodeODAOPA.Checked || nodeRatesTop.Checked || nodeExpressTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.ExpressEarnedDiscount).select = nodeExpressBonus.Checked || nodeRatesTop.Checked || nodeExpressTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.EUPostalSurcharge).select = nodeEUPostal.Checked || nodeRatesTop.Checked || nodeExpressTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.ExpressSurchargeRates).select = nodeExpressSurcharge.Checked || nodeRatesTop.Checked || nodeExpressTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.ListRates).select = nodeExpressDomList.Checked || nodeRatesTop.Checked || nodeExpressTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.IntlListRates).select = nodeExpressIntlList.Checked || nodeRatesTop.Checked || nodeExpressTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.GrndRates).select = nodeGround.Checked || nodeRatesTop.Checked || nodeGroundTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.GrndListRates).select = nodeGroundList.Checked || nodeRatesTop.Checked || nodeGroundTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.SmartpostRates).select = nodeSmartPost.Checked || nodeRatesTop.Checked || nodeSmartPostTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.SmartpostListRates).select = nodeSmartPostList.Checked || nodeRatesTop.Checked || nodeSmartPostTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.SmartPostEarnedDiscountRates).select = nodeSmartPostEarned.Checked || nodeRatesTop.Checked || nodeSmartPostTop.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.TrackingNumbers).select = nodeTrackingNumbers.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.SmartpostDelConNumbers).select = nodeSmartPostTrackingNumbers.Checked;
                    meterSpecificList[index].GetElement(ComponentElementType.FeatureAccessUpdate).select = nodeFeatureAccessUpdate.Checked || nodeRatesTop.Checked;
                }
                else
                {
                    foreach (MeterSpecific item in meterSpecificList)
                    {
                        if (item.meterinfo.Selected)
                        {
                            if (nodeRatesTop.Checked)
                            {
                                nodeExpressTop.Checked = true;
                                nodeGroundTop.Checked = true;
                                nodeSmartPostTop.Checked = true;
                            }
                            if (nodeExpressTop.Checked)
                            {
                                item.GetElement(ComponentElementType.DomRates).select = true;
                                item.GetElement(ComponentElementType.IntlRates).select = true;
                                item.GetElement(ComponentElementType.OdaOpa).select = true;
                                item.GetElement(ComponentElementType.ExpressEarnedDiscount).select = true;
                                item.GetElement(ComponentElementType.EUPostalSurcharge).select = true;
                                item.GetElement(ComponentElementType.ExpressSurchargeRates).select = true;
                                item.GetElement(ComponentElementType.ListRates).select = true;
                                item.GetElement(ComponentElementType.IntlListRates).select = true;
                            }
                            if (nodeGroundTop.Checked)
                            {
                                item.GetElement(ComponentElementType.GrndRates).select = true;
                                item.GetElement(ComponentElementType.GrndListRates).select = true;
                            }
                            if (nodeSmartPostTop.Checked)
                            {
                                item.GetElement(ComponentElementType.SmartpostRates).select = true;
                                item.GetElement(ComponentElementType.SmartpostListRates).select = true;
                                item.GetElement(ComponentElementType.SmartPostEarnedDiscountRates).select = true;
                            }
                            if (nodeTrackingNumbersTop.Checked)
                            {
                                item.GetElement(ComponentElementType.TrackingNumbers).select = true;
                                item.GetElement(ComponentElementType.SmartpostDelConNumbers).select = true;
                            }
                            if (nodeFeatureAccessUpdate.Checked || nodeRatesTop.Checked)
                            {
                                item.GetElement(ComponentElementType.FeatureAccessUpdate).select = true;
                            }
                        }
                    }
                }
                if (meterSpecificListCheckedCount > 0)
                {
                    MeterSpecificStatusForm meterSpecificStatusForm = new MeterSpecificStatusForm(false);
                    meterSpecificStatusForm.resetForm();
                    foreach (MeterSpecific current in meterSpecificList)
                    {
                        if (current.meterinfo.Selected)
                        {
                            if (!current.isLoaded)
                                current.loadOptions();
                            meterSpecificStatusForm.AddMeterSpecific(current);
                        }
                    }
                    meterSpecificStatusForm.ShowDialog();
                    UpdateMeterTab();
                }
            }
        }

		private void reconcile_Click(object sender, EventArgs e)
		{
			if (meterReconcileListCheckedCount > 0)
			{
				ReconcileStatusForm reconcileStatusForm = new ReconcileStatusForm();
				foreach (MeterInfo meterInfo in meterListReconcile)
				{
					if (meterInfo.Selected)
					{
						reconcileStatusForm.AddMeterStatus(meterInfo);
					}
				}
				reconcileStatusForm.ShowDialog();
				return;
			}
            MessageBox.Show("No Meters Selected");
		}

		private void UpdateSystemTab()
		{
			button_system.Enabled = DownloadButtonEnabled(listView_system);
		}

		private void UpdateMeterTab()
		{
            meterSpecificList.Clear();
			List<MeterInfo> meters = DataAccess.GetMeters();
			MeterInfo masterMeter = DataAccess.GetMasterMeter();
			int i = 0;
			if (0 < meters.Count)
			{
				do
				{
					MeterSpecific meterspecific = new MeterSpecific(meters[i]);
					meterSpecificList.Add(meterspecific);
					i++;
				}
				while (i < meters.Count);
			}
			UpdateMeterSpecificListView(masterMeter);
			button_meter.Enabled = DownloadButtonEnabled(meterDemandTreeView);
		}

		private void UpdateReconcileTab()
		{
            label_reconcileTime.Text = DataAccess.GetReconcileTime();
			meterListReconcile = DataAccess.GetMeters();
			listView_Reconcile.Items.Clear();
			UpdateReconcileMeterListView();
			button_reconcile.Enabled = (meterReconcileListCheckedCount > 0 ? true : false);
		}

		private void UpdateReconcileMeterListView()
		{
			listView_Reconcile.Items.Clear();
			meterReconcileListCheckedCount = 0;
			foreach (MeterInfo meterInfo in meterListReconcile)
			{
				string[] list = new string[]
				{
					meterInfo.MeterNumber,
					meterInfo.AccountNumber,
					meterInfo.Country
				};
				ListViewItem item = new ListViewItem(list);
				listView_Reconcile.Items.Add(item);
			}
			if (!reconcileitemcheckloaded)
			{
				listView_Reconcile.ItemCheck += listView_MeterReconcile_ItemCheck;
				reconcileitemcheckloaded = true;
			}
		}

		private void UpdateMeterSpecificListView(MeterInfo master)
		{
			Module1.uncheckNodes(meterDemandTreeView.Nodes);
			meterDemandTreeView.Nodes.Clear();
			listView_Meter.Items.Clear();
			meterSpecificListCheckedCount = 0;
			string[] array = new string[3];
            array[0] = master.MeterNumber;
            array[1] = master.AccountNumber;
            array[2] = master.Country;
            ListViewItem listViewItem = new ListViewItem(array);
			listViewItem.Font = new Font(listViewItem.Font.FontFamily, listViewItem.Font.Size, FontStyle.Bold);
			foreach (MeterSpecific meterSpecific in meterSpecificList)
			{
				if (!meterSpecific.meterinfo.isMaster)
				{
					array = new string[3];
					string meterNumber = meterSpecific.meterinfo.MeterNumber;
					array[0] = meterNumber;
					string accountNumber = meterSpecific.meterinfo.AccountNumber;
					array[1] = accountNumber;
					string country = meterSpecific.meterinfo.Country;
					array[2] = country;
					ListViewItem item = new ListViewItem(array);
					listView_Meter.Items.Add(item);
				}
				else
				{
					listView_Meter.Items.Add(listViewItem);
				}
			}
			if (!meterspecificitemcheckloaded)
			{
				listView_Meter.ItemCheck += listView_MeterSpecific_ItemCheck;
				meterspecificitemcheckloaded = true;
			}
		}

		private void UpdateSystemComponentTreeView(TreeView treeview, List<SystemComponentInfo> complist)
		{
		}

		private void CheckServices()
		{
			ServiceController serviceController = new ServiceController("AdmnService");
			ServiceController serviceController2 = new ServiceController("EmuService");
			ServiceController serviceController3 = new ServiceController("CAMDM Client Service");
			ServiceController serviceController4 = new ServiceController("PriravikCommonServices");
			try
			{
				if (!serviceController.Status.Equals(ServiceControllerStatus.Running) && !serviceController2.Status.Equals(ServiceControllerStatus.Running))
				{
					MessageBox.Show("The\u00A0PriraVik AdmnService is not running. Requested components may not implement.", "PriraVik Demand Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("The\u00A0PriraVik AdmnService is not running. Requested components may not implement.", "PriraVik Demand Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			try
			{
				if (!serviceController3.Status.Equals(ServiceControllerStatus.Running))
				{
					MessageBox.Show("The PriraVik\u00A0Client\u00A0Service is not running. Requested components may not implement.", "PriraVik Demand Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("The PriraVik\u00A0Client\u00A0Service is not running. Requested components may not implement.", "PriraVik Demand Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			try
			{
				if (!serviceController4.Status.Equals(ServiceControllerStatus.Running))
				{
					MessageBox.Show("The PriraVik\u00A0Common Service is not running. Requested components may not implement.", "PriraVik Demand Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception)
			{
				MessageBox.Show("The PriraVik\u00A0Common Service is not running. Requested components may not implement.", "PriraVik Demand Download", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}

		private void MultiUpdateSpecificComponentList()
		{
            nodeRatesTop.Nodes.Clear();
			nodeTrackingNumbersTop.Nodes.Clear();
			meterDemandTreeView.Nodes.Clear();
			meterDemandTreeView.Nodes.Add(nodeRatesTop);
			for (int i = 0; i < meterSpecificList.Count; i++)
			{
				if (!meterSpecificList[i].isLoaded)
				{
                    meterSpecificList[i].loadOptions();
				}
				if (meterSpecificList[i].meterinfo.Selected && meterSpecificList[i].TrackingNumbers)
				{
					meterDemandTreeView.Nodes.Add(nodeTrackingNumbersTop);
					break;
				}
			}
			meterDemandTreeView.Nodes.Add(nodeFeatureAccessUpdate);
		}

		private void SingleUpdateSpecificComponentList(int index)
		{
			meterDemandTreeView.Nodes.Clear();
            nodeRatesTop.Nodes.Clear();
			nodeExpressTop.Nodes.Clear();
			nodeGroundTop.Nodes.Clear();
			nodeSmartPostTop.Nodes.Clear();
			nodeTrackingNumbersTop.Nodes.Clear();
			if (!meterSpecificList[index].isLoaded)
			{
				meterSpecificList[index].loadOptions();
			}
			if (meterSpecificList[index].DomRates)
			{
				nodeExpressTop.Nodes.Add(nodeDom);
			}
			if (meterSpecificList[index].IntlRates)
			{
				nodeExpressTop.Nodes.Add(nodeIntl);
			}
			if (meterSpecificList[index].OdaOpa)
			{
				nodeExpressTop.Nodes.Add(nodeODAOPA);
			}
			if (meterSpecificList[index].ExpressEarnedDiscount)
			{
				nodeExpressTop.Nodes.Add(nodeExpressBonus);
			}
			if (meterSpecificList[index].EUPostalSurcharge)
			{
				nodeExpressTop.Nodes.Add(nodeEUPostal);
			}
			if (meterSpecificList[index].ListRates)
			{
				nodeExpressTop.Nodes.Add(nodeExpressDomList);
			}
			if (meterSpecificList[index].IntlListRates)
			{
				nodeExpressTop.Nodes.Add(nodeExpressIntlList);
			}
			if (meterSpecificList[index].GrndRates)
			{
				nodeGroundTop.Nodes.Add(nodeGround);
			}
			if (meterSpecificList[index].GrndListRates)
			{
				nodeGroundTop.Nodes.Add(nodeGroundList);
			}
			if (meterSpecificList[index].SmartpostRates)
			{
				nodeSmartPostTop.Nodes.Add(nodeSmartPost);
			}
			if (meterSpecificList[index].SmartpostListRates)
			{
				nodeSmartPostTop.Nodes.Add(nodeSmartPostList);
			}
			if (meterSpecificList[index].SmartPostEarnedDiscountRates)
			{
				nodeSmartPostTop.Nodes.Add(nodeSmartPostEarned);
			}
			if (meterSpecificList[index].TrackingNumbers)
			{
				nodeTrackingNumbersTop.Nodes.Add(nodeTrackingNumbers);
			}
			if (meterSpecificList[index].SmartpostDelConNumbers)
			{
				nodeTrackingNumbersTop.Nodes.Add(nodeSmartPostTrackingNumbers);
			}
            if (meterSpecificList[index].ExpressSurchargeRates)
            {
                nodeExpressTop.Nodes.Add(nodeExpressSurcharge);
            }
            if (nodeExpressTop.Nodes.Count > 0)
			{
				nodeRatesTop.Nodes.Add(nodeExpressTop);
			}
			if (nodeGroundTop.Nodes.Count > 0)
			{
				nodeRatesTop.Nodes.Add(nodeGroundTop);
			}
			if (nodeSmartPostTop.Nodes.Count > 0)
			{
				nodeRatesTop.Nodes.Add(nodeSmartPostTop);
			}
            meterDemandTreeView.Nodes.Add(nodeRatesTop);
            if (nodeTrackingNumbersTop.Nodes.Count > 0)
            {
                meterDemandTreeView.Nodes.Add(nodeTrackingNumbersTop);
            }
            meterDemandTreeView.Nodes.Add(nodeFeatureAccessUpdate);
		}

		private void listView_MeterSpecific_ItemCheck(object sender, ItemCheckEventArgs e)
		{
            meterSpecificList[e.Index].meterinfo.Selected = !meterSpecificList[e.Index].meterinfo.Selected;
            if (e.NewValue == CheckState.Unchecked)
			{
				this.meterSpecificListCheckedCount--;
			}
			else if (e.NewValue == CheckState.Checked)
			{
				this.meterSpecificListCheckedCount++;
			}
			Module1.uncheckNodes(meterDemandTreeView.Nodes);
			meterDemandTreeView.Nodes.Clear();
			int num = meterSpecificListCheckedCount;
			if (num > 1)
			{
				MultiUpdateSpecificComponentList();
			}
			else if (num == 1)
			{
				if (listView_Meter.CheckedIndices.Count > 0)
				{
					foreach (object obj in listView_Meter.CheckedIndices)
					{
						int index = (int)obj;
						if (e.Index != index)
						{
							SingleUpdateSpecificComponentList(index);
						}
					}
				}
				else
				{
					SingleUpdateSpecificComponentList(e.Index);
				}
			}
			button_meter.Enabled = DownloadButtonEnabled(meterDemandTreeView);
		}

		private void listView_MeterReconcile_ItemCheck(object sender, ItemCheckEventArgs e)
		{
            meterListReconcile[e.Index].Selected = !meterListReconcile[e.Index].Selected;
            if (e.NewValue == CheckState.Unchecked)
			{
				this.meterReconcileListCheckedCount--;
			}
			else if (e.NewValue == CheckState.Checked)
			{
				this.meterReconcileListCheckedCount++;
			}
			button_reconcile.Enabled = (meterReconcileListCheckedCount > 0 ? true : false);
		}

		private void mainTabControl_Selecting(object sender, TabControlCancelEventArgs e)
		{
			string text = mainTabControl.SelectedTab.Name;
			string text2 = "tab_system";
			string text3 = "tab_meter";
            string text4 = "tab_reconcile";
			if (text.CompareTo(text2) == 0)
			{
				UpdateSystemTab();
				return;
            }
			if (text.CompareTo(text3) == 0)
			{
				UpdateMeterTab();
				return;
			}
			if (text.CompareTo(text4) == 0)
			{
				UpdateReconcileTab();
			}
		}

		private void tab_meter_Click(object sender, EventArgs e)
		{
		}
	}
}
