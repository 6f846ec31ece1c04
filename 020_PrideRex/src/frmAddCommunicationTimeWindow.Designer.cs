namespace PrideRex
{
    partial class frmAddCommunicationTimeWindow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbStartTimeNew = new System.Windows.Forms.TextBox();
            this.lblStartTimeNew = new System.Windows.Forms.Label();
            this.tbEndTimeNew = new System.Windows.Forms.TextBox();
            this.lblEndTimeNew = new System.Windows.Forms.Label();
            this.ddTimeWindowTypeNew = new System.Windows.Forms.ComboBox();
            this.lblTimeWindowTypeNew = new System.Windows.Forms.Label();
            this.grpValidDatesNew = new System.Windows.Forms.GroupBox();
            this.dtpToNew = new System.Windows.Forms.DateTimePicker();
            this.dtpFromNew = new System.Windows.Forms.DateTimePicker();
            this.chkAlwaysValidNew = new System.Windows.Forms.CheckBox();
            this.lblFromNew = new System.Windows.Forms.Label();
            this.lblToNew = new System.Windows.Forms.Label();
            this.grpDaysNew = new System.Windows.Forms.GroupBox();
            this.chkSaturdayNew = new System.Windows.Forms.CheckBox();
            this.chkFridayNew = new System.Windows.Forms.CheckBox();
            this.chkThursdayNew = new System.Windows.Forms.CheckBox();
            this.chkWednesdayNew = new System.Windows.Forms.CheckBox();
            this.chkTuesdayNew = new System.Windows.Forms.CheckBox();
            this.chkMondayNew = new System.Windows.Forms.CheckBox();
            this.chkSundayNew = new System.Windows.Forms.CheckBox();
            this.btnCancelNew = new System.Windows.Forms.Button();
            this.btnAddNew = new System.Windows.Forms.Button();
            this.grpValidDatesNew.SuspendLayout();
            this.grpDaysNew.SuspendLayout();
            this.SuspendLayout();
            //
            // tbStartTimeNew
            //
            this.tbStartTimeNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbStartTimeNew.ForeColor = System.Drawing.Color.Black;
            this.tbStartTimeNew.Location = new System.Drawing.Point(152, 39);
            this.tbStartTimeNew.Name = "tbStartTimeNew";
            this.tbStartTimeNew.Size = new System.Drawing.Size(108, 20);
            this.tbStartTimeNew.TabIndex = 26;
            this.tbStartTimeNew.Text = "0300";
            this.tbStartTimeNew.TextChanged += new System.EventHandler(this.tbStartTimeNew_TextChanged);

            //
            // lblStartTimeNew
            //
            this.lblStartTimeNew.AutoSize = true;
            this.lblStartTimeNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStartTimeNew.ForeColor = System.Drawing.Color.Black;
            this.lblStartTimeNew.Location = new System.Drawing.Point(93, 41);
            this.lblStartTimeNew.Name = "lblStartTimeNew";
            this.lblStartTimeNew.Size = new System.Drawing.Size(55, 13);
            this.lblStartTimeNew.TabIndex = 25;
            this.lblStartTimeNew.Text = "Start Time";
            //
            // tbEndTimeNew
            //
            this.tbEndTimeNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbEndTimeNew.ForeColor = System.Drawing.Color.Black;
            this.tbEndTimeNew.Location = new System.Drawing.Point(152, 65);
            this.tbEndTimeNew.Name = "tbEndTimeNew";
            this.tbEndTimeNew.Size = new System.Drawing.Size(108, 20);
            this.tbEndTimeNew.TabIndex = 24;
            this.tbEndTimeNew.Text = "0600";
            this.tbEndTimeNew.TextChanged += new System.EventHandler(this.tbEndTimeNew_TextChanged);
            //
            // lblEndTimeNew
            //
            this.lblEndTimeNew.AutoSize = true;
            this.lblEndTimeNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEndTimeNew.ForeColor = System.Drawing.Color.Black;
            this.lblEndTimeNew.Location = new System.Drawing.Point(96, 67);
            this.lblEndTimeNew.Name = "lblEndTimeNew";
            this.lblEndTimeNew.Size = new System.Drawing.Size(52, 13);
            this.lblEndTimeNew.TabIndex = 23;
            this.lblEndTimeNew.Text = "End Time";
            //
            // ddTimeWindowTypeNew
            //
            this.ddTimeWindowTypeNew.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddTimeWindowTypeNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddTimeWindowTypeNew.ForeColor = System.Drawing.Color.Black;
            this.ddTimeWindowTypeNew.FormattingEnabled = true;
            this.ddTimeWindowTypeNew.Location = new System.Drawing.Point(152, 12);
            this.ddTimeWindowTypeNew.Name = "ddTimeWindowTypeNew";
            this.ddTimeWindowTypeNew.Size = new System.Drawing.Size(130, 21);
            this.ddTimeWindowTypeNew.TabIndex = 22;
            this.ddTimeWindowTypeNew.Items.AddRange(new object[] { "Download", "Implement" });
            this.ddTimeWindowTypeNew.SelectedIndex = 0;
            this.ddTimeWindowTypeNew.SelectedIndexChanged += new System.EventHandler(this.ddTimeWindowTypeNew_SelectedIndexChanged);
            //
            // lblTimeWindowTypeNew
            //
            this.lblTimeWindowTypeNew.AutoSize = true;
            this.lblTimeWindowTypeNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeWindowTypeNew.ForeColor = System.Drawing.Color.Black;
            this.lblTimeWindowTypeNew.Location = new System.Drawing.Point(50, 15);
            this.lblTimeWindowTypeNew.Name = "lblTimeWindowTypeNew";
            this.lblTimeWindowTypeNew.Size = new System.Drawing.Size(99, 13);
            this.lblTimeWindowTypeNew.TabIndex = 21;
            this.lblTimeWindowTypeNew.Text = "Time Window Type";
            //
            // grpValidDatesNew
            //
            this.grpValidDatesNew.Controls.Add(this.dtpToNew);
            this.grpValidDatesNew.Controls.Add(this.dtpFromNew);
            this.grpValidDatesNew.Controls.Add(this.chkAlwaysValidNew);
            this.grpValidDatesNew.Controls.Add(this.lblFromNew);
            this.grpValidDatesNew.Controls.Add(this.lblToNew);
            this.grpValidDatesNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpValidDatesNew.ForeColor = System.Drawing.Color.Black;
            this.grpValidDatesNew.Location = new System.Drawing.Point(230, 120);
            this.grpValidDatesNew.Name = "grpValidDatesNew";
            this.grpValidDatesNew.Size = new System.Drawing.Size(180, 100);
            this.grpValidDatesNew.TabIndex = 20;
            this.grpValidDatesNew.TabStop = false;
            this.grpValidDatesNew.Text = "Valid Dates";
            //
            // dtpToNew
            //
            this.dtpToNew.CustomFormat = "mm/dd/yyyy";
            this.dtpToNew.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpToNew.Location = new System.Drawing.Point(55, 67);
            this.dtpToNew.Name = "dtpToNew";
            this.dtpToNew.Size = new System.Drawing.Size(107, 20);
            this.dtpToNew.TabIndex = 35;
            this.dtpToNew.Value = System.DateTime.Now;
            this.dtpToNew.Visible = false;
            this.dtpToNew.ValueChanged += new System.EventHandler(this.dtpToNew_ValueChanged);
            //
            // dtpFromNew
            //
            this.dtpFromNew.CustomFormat = "mm/dd/yyyy";
            this.dtpFromNew.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFromNew.Location = new System.Drawing.Point(55, 41);
            this.dtpFromNew.Name = "dtpFromNew";
            this.dtpFromNew.Size = new System.Drawing.Size(107, 20);
            this.dtpFromNew.TabIndex = 34;
            this.dtpFromNew.Value = System.DateTime.Now;
            this.dtpFromNew.Visible = false;
            this.dtpFromNew.ValueChanged += new System.EventHandler(this.dtpFromNew_ValueChanged);
            //
            // chkAlwaysValidNew
            //
            this.chkAlwaysValidNew.AutoSize = true;
            this.chkAlwaysValidNew.Location = new System.Drawing.Point(46, 19);
            this.chkAlwaysValidNew.Name = "chkAlwaysValidNew";
            this.chkAlwaysValidNew.Size = new System.Drawing.Size(85, 17);
            this.chkAlwaysValidNew.TabIndex = 33;
            this.chkAlwaysValidNew.Text = "Always Valid";
            this.chkAlwaysValidNew.UseVisualStyleBackColor = true;
            this.chkAlwaysValidNew.Checked = true;
            this.chkAlwaysValidNew.CheckedChanged += new System.EventHandler(this.chkAlwaysValidNew_CheckedChanged);
            //
            // lblFromNew
            //
            this.lblFromNew.AutoSize = true;
            this.lblFromNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromNew.ForeColor = System.Drawing.Color.Black;
            this.lblFromNew.Location = new System.Drawing.Point(16, 44);
            this.lblFromNew.Name = "lblFromNew";
            this.lblFromNew.Size = new System.Drawing.Size(33, 13);
            this.lblFromNew.TabIndex = 21;
            this.lblFromNew.Text = "From:";
            this.lblFromNew.Visible = false;
            //
            // lblToNew
            //
            this.lblToNew.AutoSize = true;
            this.lblToNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToNew.ForeColor = System.Drawing.Color.Black;
            this.lblToNew.Location = new System.Drawing.Point(26, 70);
            this.lblToNew.Name = "lblToNew";
            this.lblToNew.Size = new System.Drawing.Size(23, 13);
            this.lblToNew.TabIndex = 19;
            this.lblToNew.Text = "To:";
            this.lblToNew.Visible = false;
            //
            // grpDaysNew
            //
            this.grpDaysNew.Controls.Add(this.chkSaturdayNew);
            this.grpDaysNew.Controls.Add(this.chkFridayNew);
            this.grpDaysNew.Controls.Add(this.chkThursdayNew);
            this.grpDaysNew.Controls.Add(this.chkWednesdayNew);
            this.grpDaysNew.Controls.Add(this.chkTuesdayNew);
            this.grpDaysNew.Controls.Add(this.chkMondayNew);
            this.grpDaysNew.Controls.Add(this.chkSundayNew);
            this.grpDaysNew.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpDaysNew.ForeColor = System.Drawing.Color.Black;
            this.grpDaysNew.Location = new System.Drawing.Point(45, 120);
            this.grpDaysNew.Name = "grpDaysNew";
            this.grpDaysNew.Size = new System.Drawing.Size(133, 183);
            this.grpDaysNew.TabIndex = 19;
            this.grpDaysNew.TabStop = false;
            this.grpDaysNew.Text = "Days";
            //
            // chkSaturdayNew
            //
            this.chkSaturdayNew.AutoSize = true;
            this.chkSaturdayNew.Location = new System.Drawing.Point(39, 157);
            this.chkSaturdayNew.Name = "chkSaturdayNew";
            this.chkSaturdayNew.Size = new System.Drawing.Size(68, 17);
            this.chkSaturdayNew.TabIndex = 32;
            this.chkSaturdayNew.Text = "Saturday";
            this.chkSaturdayNew.UseVisualStyleBackColor = true;
            this.chkSaturdayNew.Checked = true;
            this.chkSaturdayNew.CheckedChanged += new System.EventHandler(this.chkSaturdayNew_CheckedChanged);
            //
            // chkFridayNew
            //
            this.chkFridayNew.AutoSize = true;
            this.chkFridayNew.Location = new System.Drawing.Point(39, 134);
            this.chkFridayNew.Name = "chkFridayNew";
            this.chkFridayNew.Size = new System.Drawing.Size(54, 17);
            this.chkFridayNew.TabIndex = 31;
            this.chkFridayNew.Text = "Friday";
            this.chkFridayNew.UseVisualStyleBackColor = true;
            this.chkFridayNew.Checked = true;
            this.chkFridayNew.CheckedChanged += new System.EventHandler(this.chkFridayNew_CheckedChanged);
            //
            // chkThursdayNew
            //
            this.chkThursdayNew.AutoSize = true;
            this.chkThursdayNew.Location = new System.Drawing.Point(39, 111);
            this.chkThursdayNew.Name = "chkThursdayNew";
            this.chkThursdayNew.Size = new System.Drawing.Size(70, 17);
            this.chkThursdayNew.TabIndex = 30;
            this.chkThursdayNew.Text = "Thursday";
            this.chkThursdayNew.UseVisualStyleBackColor = true;
            this.chkThursdayNew.Checked = true;
            this.chkThursdayNew.CheckedChanged += new System.EventHandler(this.chkThursdayNew_CheckedChanged);
            //
            // chkWednesdayNew
            //
            this.chkWednesdayNew.AutoSize = true;
            this.chkWednesdayNew.Location = new System.Drawing.Point(39, 88);
            this.chkWednesdayNew.Name = "chkWednesdayNew";
            this.chkWednesdayNew.Size = new System.Drawing.Size(83, 17);
            this.chkWednesdayNew.TabIndex = 29;
            this.chkWednesdayNew.Text = "Wednesday";
            this.chkWednesdayNew.UseVisualStyleBackColor = true;
            this.chkWednesdayNew.Checked = true;
            this.chkWednesdayNew.CheckedChanged += new System.EventHandler(this.chkWednesdayNew_CheckedChanged);
            //
            // chkTuesdayNew
            //
            this.chkTuesdayNew.AutoSize = true;
            this.chkTuesdayNew.Location = new System.Drawing.Point(39, 65);
            this.chkTuesdayNew.Name = "chkTuesdayNew";
            this.chkTuesdayNew.Size = new System.Drawing.Size(67, 17);
            this.chkTuesdayNew.TabIndex = 28;
            this.chkTuesdayNew.Text = "Tuesday";
            this.chkTuesdayNew.UseVisualStyleBackColor = true;
            this.chkTuesdayNew.Checked = true;
            this.chkTuesdayNew.CheckedChanged += new System.EventHandler(this.chkTuesdayNew_CheckedChanged);
            //
            // chkMondayNew
            //
            this.chkMondayNew.AutoSize = true;
            this.chkMondayNew.Location = new System.Drawing.Point(39, 42);
            this.chkMondayNew.Name = "chkMondayNew";
            this.chkMondayNew.Size = new System.Drawing.Size(64, 17);
            this.chkMondayNew.TabIndex = 27;
            this.chkMondayNew.Text = "Monday";
            this.chkMondayNew.UseVisualStyleBackColor = true;
            this.chkMondayNew.Checked = true;
            this.chkMondayNew.CheckedChanged += new System.EventHandler(this.chkMondayNew_CheckedChanged);
            //
            // chkSundayNew
            //
            this.chkSundayNew.AutoSize = true;
            this.chkSundayNew.Location = new System.Drawing.Point(39, 19);
            this.chkSundayNew.Name = "chkSundayNew";
            this.chkSundayNew.Size = new System.Drawing.Size(62, 17);
            this.chkSundayNew.TabIndex = 26;
            this.chkSundayNew.Text = "Sunday";
            this.chkSundayNew.UseVisualStyleBackColor = true;
            this.chkSundayNew.Checked = true;
            this.chkSundayNew.CheckedChanged += new System.EventHandler(this.chkSundayNew_CheckedChanged);
            //
            // btnCancelNew
            //
            this.btnCancelNew.Location = new System.Drawing.Point(270, 327);
            this.btnCancelNew.Name = "btnCancelNew";
            this.btnCancelNew.Size = new System.Drawing.Size(75, 23);
            this.btnCancelNew.TabIndex = 31;
            this.btnCancelNew.Text = "Cancel";
            this.btnCancelNew.UseVisualStyleBackColor = true;
            this.btnCancelNew.Click += new System.EventHandler(this.btnCancelNew_Click);
            //
            // btnAddNew
            //
            this.btnAddNew.Location = new System.Drawing.Point(140, 327);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 23);
            this.btnAddNew.TabIndex = 32;
            this.btnAddNew.Text = "Add";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            //
            // frmAddCommunicationTimeWindow
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 362);
            this.CenterToParent();
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.btnCancelNew);
            this.Controls.Add(this.tbStartTimeNew);
            this.Controls.Add(this.lblStartTimeNew);
            this.Controls.Add(this.tbEndTimeNew);
            this.Controls.Add(this.lblEndTimeNew);
            this.Controls.Add(this.ddTimeWindowTypeNew);
            this.Controls.Add(this.lblTimeWindowTypeNew);
            this.Controls.Add(this.grpValidDatesNew);
            this.Controls.Add(this.grpDaysNew);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddCommunicationTimeWindow";
            this.Text = "Add a Communication Time Window";
            this.grpValidDatesNew.ResumeLayout(false);
            this.grpValidDatesNew.PerformLayout();
            this.grpDaysNew.ResumeLayout(false);
            this.grpDaysNew.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox tbStartTimeNew;
        private System.Windows.Forms.Label lblStartTimeNew;
        private System.Windows.Forms.TextBox tbEndTimeNew;
        private System.Windows.Forms.Label lblEndTimeNew;
        private System.Windows.Forms.ComboBox ddTimeWindowTypeNew;
        private System.Windows.Forms.Label lblTimeWindowTypeNew;
        private System.Windows.Forms.GroupBox grpValidDatesNew;
        private System.Windows.Forms.CheckBox chkAlwaysValidNew;
        private System.Windows.Forms.Label lblFromNew;
        private System.Windows.Forms.Label lblToNew;
        private System.Windows.Forms.GroupBox grpDaysNew;
        private System.Windows.Forms.CheckBox chkSaturdayNew;
        private System.Windows.Forms.CheckBox chkFridayNew;
        private System.Windows.Forms.CheckBox chkThursdayNew;
        private System.Windows.Forms.CheckBox chkWednesdayNew;
        private System.Windows.Forms.CheckBox chkTuesdayNew;
        private System.Windows.Forms.CheckBox chkMondayNew;
        private System.Windows.Forms.CheckBox chkSundayNew;
        private System.Windows.Forms.Button btnCancelNew;
        private System.Windows.Forms.Button btnAddNew;

        private System.Windows.Forms.DateTimePicker dtpFromNew;
        private System.Windows.Forms.DateTimePicker dtpToNew;
        #endregion


    }
}
