using System;
using System.Collections.Generic;
using System.Windows.Forms;
using XPControls;
using Common.Forms;
namespace WinClient.Trips
{
    partial class frmRegionItem
    {
        private ToolStripItm tbProjectItem;
        private XPGrouper xpGrouper1;
        private XpTextBox tbNumber;
        private XpTextBox tbEnglishName;
        private XpTextBox tbLocalName;
        private XpTextBox tbNote;
        private XPSelectionTextbox stbTripProperty;
        private XpTabStrip xpTabStrip1;
        private FATabStripItem tabInfo;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label lNumber;
        private FATabStripItem tabProperties;
        private XPGrid dgProperties;
        private xpToolStripIndex tsUsers;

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
            this.components = new System.ComponentModel.Container();
            this.tbProjectItem = new XPControls.ToolStripItm(this.components);
            this.xpGrouper1 = new XPControls.XPGrouper();
            this.stbTripProperty = new XPControls.XPSelectionTextbox();
            this.tbNote = new XPControls.XpTextBox();
            this.tbEnglishName = new XPControls.XpTextBox();
            this.tbLocalName = new XPControls.XpTextBox();
            this.tbNumber = new XPControls.XpTextBox();
            this.xpTabStrip1 = new XPControls.XpTabStrip();
            this.tabInfo = new XPControls.FATabStripItem();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lNumber = new System.Windows.Forms.Label();
            this.tabProperties = new XPControls.FATabStripItem();
            this.dgProperties = new Common.Forms.XPGrid();
            this.tsUsers = new XPControls.xpToolStripIndex(this.components);
            this.xpGrouper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpTabStrip1)).BeginInit();
            this.xpTabStrip1.SuspendLayout();
            this.tabInfo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabProperties.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // tbProjectItem
            // 
            this.tbProjectItem.Location = new System.Drawing.Point(0, 0);
            this.tbProjectItem.Name = "tbProjectItem";
            this.tbProjectItem.Size = new System.Drawing.Size(647, 38);
            this.tbProjectItem.TabIndex = 7;
            this.tbProjectItem.Text = "toolStripItm1";
            this.tbProjectItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tbProjectItem_ItemClicked);
            // 
            // xpGrouper1
            // 
            this.xpGrouper1.BackgroundColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.xpGrouper1.BackgroundGradientMode = XPControls.XPGrouper.GroupBoxGradientMode.None;
            this.xpGrouper1.BorderColor = System.Drawing.Color.Black;
            this.xpGrouper1.BorderThickness = 1F;
            this.xpGrouper1.Controls.Add(this.stbTripProperty);
            this.xpGrouper1.Controls.Add(this.tbNote);
            this.xpGrouper1.Controls.Add(this.tbEnglishName);
            this.xpGrouper1.Controls.Add(this.tbLocalName);
            this.xpGrouper1.Controls.Add(this.tbNumber);
            this.xpGrouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.xpGrouper1.GroupImage = null;
            this.xpGrouper1.GroupTitle = "Project";
            this.xpGrouper1.Location = new System.Drawing.Point(6, 20);
            this.xpGrouper1.Name = "xpGrouper1";
            this.xpGrouper1.Padding = new System.Windows.Forms.Padding(20);
            this.xpGrouper1.PaintGroupBox = false;
            this.xpGrouper1.RoundCorners = 10;
            this.xpGrouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.xpGrouper1.ShadowControl = false;
            this.xpGrouper1.ShadowThickness = 3;
            this.xpGrouper1.Size = new System.Drawing.Size(602, 117);
            this.xpGrouper1.TabIndex = 0;
            // 
            // stbTripProperty
            // 
            this.stbTripProperty.DecimalRound = 2;
            this.stbTripProperty.Label = "Property";
            this.stbTripProperty.LabelArabic = "رحلة";
            this.stbTripProperty.Location = new System.Drawing.Point(371, 56);
            this.stbTripProperty.Name = "stbTripProperty";
            this.stbTripProperty.Size = new System.Drawing.Size(145, 21);
            this.stbTripProperty.TabIndex = 7;
            this.stbTripProperty.SelectClick += new System.EventHandler(this.stbTripProperty_SelectClick);
            // 
            // tbNote
            // 
            this.tbNote.DecimalRound = 2;
            this.tbNote.Label = "Note";
            this.tbNote.LabelArabic = "البيان";
            this.tbNote.Location = new System.Drawing.Point(111, 82);
            this.tbNote.Name = "tbNote";
            this.tbNote.Size = new System.Drawing.Size(145, 21);
            this.tbNote.TabIndex = 2;
            // 
            // tbEnglishName
            // 
            this.tbEnglishName.DecimalRound = 2;
            this.tbEnglishName.Label = "EnglishName";
            this.tbEnglishName.LabelArabic = "الاسم الانكليزي";
            this.tbEnglishName.Location = new System.Drawing.Point(111, 56);
            this.tbEnglishName.Name = "tbEnglishName";
            this.tbEnglishName.Size = new System.Drawing.Size(145, 21);
            this.tbEnglishName.TabIndex = 1;
            // 
            // tbLocalName
            // 
            this.tbLocalName.DecimalRound = 2;
            this.tbLocalName.Label = "LocalName";
            this.tbLocalName.LabelArabic = "الاسم العربي";
            this.tbLocalName.Location = new System.Drawing.Point(111, 30);
            this.tbLocalName.Name = "tbLocalName";
            this.tbLocalName.Size = new System.Drawing.Size(145, 21);
            this.tbLocalName.TabIndex = 0;
            //
            // tbNumber
            //
            this.tbNumber.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.tbNumber.DecimalRound = 2;
            this.tbNumber.Label = "Number";
            this.tbNumber.LabelArabic = "رقم";
            this.tbNumber.Location = new System.Drawing.Point(371, 30);
            this.tbNumber.Name = "tbNumber";
            this.tbNumber.ReadOnly = true;
            this.tbNumber.Size = new System.Drawing.Size(145, 21);
            this.tbNumber.TabIndex = 5;
            // 
            // xpTabStrip1
            // 
            this.xpTabStrip1.AlwaysShowClose = false;
            this.xpTabStrip1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.xpTabStrip1.Items.AddRange(new XPControls.FATabStripItem[] {
            this.tabInfo,
            this.tabProperties});
            this.xpTabStrip1.Location = new System.Drawing.Point(0, 41);
            this.xpTabStrip1.Name = "xpTabStrip1";
            this.xpTabStrip1.SelectedItem = this.tabProperties;
            this.xpTabStrip1.Size = new System.Drawing.Size(632, 312);
            this.xpTabStrip1.TabIndex = 9;
            // 
            // tabInfo
            // 
            this.tabInfo.Controls.Add(this.groupBox4);
            this.tabInfo.IsDrawn = true;
            this.tabInfo.Name = "tabInfo";
            this.tabInfo.TabIndex = 1;
            this.tabInfo.Title = "General Info";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lNumber);
            this.groupBox4.Controls.Add(this.xpGrouper1);
            this.groupBox4.Location = new System.Drawing.Point(7, 5);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(614, 272);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Property";
            // 
            // lNumber
            // 
            this.lNumber.AutoSize = true;
            this.lNumber.Location = new System.Drawing.Point(656, 21);
            this.lNumber.Name = "lNumber";
            this.lNumber.Size = new System.Drawing.Size(0, 13);
            this.lNumber.TabIndex = 1;
            // 
            // tabProperties
            // 
            this.tabProperties.Controls.Add(this.dgProperties);
            this.tabProperties.Controls.Add(this.tsUsers);
            this.tabProperties.IsDrawn = true;
            this.tabProperties.Name = "tabProperties";
            this.tabProperties.Selected = true;
            this.tabProperties.TabIndex = 2;
            this.tabProperties.Title = "Property";
            // 
            // dgProperties
            // 
            this.dgProperties.ButtonDelete = null;
            this.dgProperties.ButtonEdit = null;
            this.dgProperties.ButtonEnter = null;
            this.dgProperties.ButtonFind = null;
            this.dgProperties.ButtonFindNext = null;
            this.dgProperties.ButtonInsert = null;
            this.dgProperties.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgProperties.Location = new System.Drawing.Point(0, 38);
            this.dgProperties.Name = "dgProperties";
            this.dgProperties.ReadOnly = true;
            this.dgProperties.SelectedRowColor = System.Drawing.Color.LightYellow;
            this.dgProperties.ShowIndexColumn = true;
            this.dgProperties.ShowStateColumn = false;
            this.dgProperties.Size = new System.Drawing.Size(630, 253);
            this.dgProperties.TabIndex = 8;
            // 
            // tsUsers
            // 
            this.tsUsers.Location = new System.Drawing.Point(0, 0);
            this.tsUsers.Name = "tsUsers";
            this.tsUsers.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsUsers.Size = new System.Drawing.Size(630, 38);
            this.tsUsers.TabIndex = 7;
            this.tsUsers.Text = "xpToolStripIndex1";
            this.tsUsers.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsUsers_ItemClicked);
            // 
            // frmRegionItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 359);
            this.Controls.Add(this.xpTabStrip1);
            this.Controls.Add(this.tbProjectItem);
            this.Name = "frmRegionItem";
            this.Text = "Region Item";
            this.Load += new System.EventHandler(this.frmProjectItem_Load);
            this.xpGrouper1.ResumeLayout(false);
            this.xpGrouper1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xpTabStrip1)).EndInit();
            this.xpTabStrip1.ResumeLayout(false);
            this.tabInfo.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabProperties.ResumeLayout(false);
            this.tabProperties.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgProperties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
