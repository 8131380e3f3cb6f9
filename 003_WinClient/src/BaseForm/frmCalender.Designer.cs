namespace WinClient.BaseForm
{
    partial class frmCalender
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private XPControls.XPButton btnSelect;
        private XPControls.XPButton btnClose;
        private System.Windows.Forms.MonthCalendar monthCalendar1;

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
            this.btnSelect = new XPControls.XPButton();
            this.btnClose = new XPControls.XPButton();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnSelect.BackColorLight = System.Drawing.Color.White;
            this.btnSelect.BtnShape = XPControls.emunType.BtnShape.Standard;
            this.btnSelect.BtnStyle = XPControls.emunType.XPStyle.Flat;
            this.btnSelect.Location = new System.Drawing.Point(164, 180);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnClose
            // 
            this.btnClose.AdjustImageLocation = new System.Drawing.Point(0, 0);
            this.btnClose.BackColorLight = System.Drawing.Color.White;
            this.btnClose.BtnShape = XPControls.emunType.BtnShape.Standard;
            this.btnClose.BtnStyle = XPControls.emunType.XPStyle.Skin;
            this.btnClose.Location = new System.Drawing.Point(12, 180);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.monthCalendar1.Location = new System.Drawing.Point(12, 6);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 2;
            // 
            // frmCalender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(254, 212);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalender";
            this.Text = "Calender";
            this.Load += new System.EventHandler(this.frmCalender_Load);
            this.ResumeLayout(false);

        }

        #endregion



    }
}
