using Daltalio.Office.Shared.Controls;
using Daltalio.Office.Shared.Properties; // for resources

namespace Daltalio.Office.Shared.Forms
{
    partial class SettingsForm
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
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(SettingsForm));
            label1 = new System.Windows.Forms.Label();
            panel2 = new System.Windows.Forms.Panel();
            buttonClose = new System.Windows.Forms.Button();
            headerPanel = new System.Windows.Forms.Panel();
            label4 = new System.Windows.Forms.Label();
            linkAdvanced = new System.Windows.Forms.LinkLabel();
            buttonSignIn = new System.Windows.Forms.Button();
            linkReset = new System.Windows.Forms.LinkLabel();
            labelRegionUrl = new System.Windows.Forms.Label();
            linkSignOut = new System.Windows.Forms.LinkLabel();
            labelEmail = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            labelRegion = new System.Windows.Forms.Label();
            labelStatus = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            pictureBoxClose = new System.Windows.Forms.PictureBox();
            panel1 = new System.Windows.Forms.Panel();
            panel2.SuspendLayout();
            headerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxClose)).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Pixel);
            label1.Location = new System.Drawing.Point(24, 167);
            label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            label1.Size = new System.Drawing.Size(56, 27);
            label1.TabIndex = 8;
            label1.Text = "Region";
            label1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(panel1);
            panel2.Controls.Add(headerPanel);
            panel2.Controls.Add(buttonSignIn);
            panel2.Controls.Add(labelRegionUrl);
            panel2.Controls.Add(linkSignOut);
            panel2.Controls.Add(labelEmail);
            panel2.Controls.Add(label6);
            panel2.Controls.Add(labelRegion);
            panel2.Controls.Add(labelStatus);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(label1);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(500, SignedInHeight);
            panel2.TabIndex = 10;
            // 
            // buttonClose
            // 
            buttonClose.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(190, 190, 190);
            buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClose.Location = new System.Drawing.Point(309, 23);
            buttonClose.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(167, 32);
            buttonClose.TabIndex = 22;
            buttonClose.Text = "Close";
            buttonClose.UseVisualStyleBackColor = false;
            buttonClose.Click += new System.EventHandler(buttonClose_Click);
            // 
            // headerPanel
            // 
            headerPanel.BackColor = System.Drawing.Color.White;
            headerPanel.Controls.Add(pictureBoxClose);
            headerPanel.Controls.Add(label4);
            headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            headerPanel.Location = new System.Drawing.Point(0, 0);
            headerPanel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            headerPanel.Name = "headerPanel";
            headerPanel.Size = new System.Drawing.Size(498, 55);
            headerPanel.TabIndex = 21;
            headerPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(headerPanel_MouseDown);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            label4.Location = new System.Drawing.Point(23, 19);
            label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(163, 28);
            label4.TabIndex = 13;
            label4.Text = "Daltalio settings";
            label4.MouseDown += new System.Windows.Forms.MouseEventHandler(headerPanel_MouseDown);
            // 
            // linkAdvanced
            // 
            linkAdvanced.AutoSize = true;
            linkAdvanced.LinkColor = System.Drawing.Color.FromArgb(0, 120, 212);
            linkAdvanced.Location = new System.Drawing.Point(11, 30);
            linkAdvanced.Name = "linkAdvanced";
            linkAdvanced.Size = new System.Drawing.Size(121, 19);
            linkAdvanced.TabIndex = 20;
            linkAdvanced.TabStop = true;
            linkAdvanced.Text = "Advanced settings";
            linkAdvanced.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkAdvanced_LinkClicked);
            // 
            // buttonSignIn
            // 
            buttonSignIn.BackColor = System.Drawing.Color.FromArgb(0, 120, 212);
            buttonSignIn.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonSignIn.FlatAppearance.BorderSize = 0;
            buttonSignIn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSignIn.ForeColor = System.Drawing.Color.White;
            buttonSignIn.Location = new System.Drawing.Point(309, 70);
            buttonSignIn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            buttonSignIn.Name = "buttonSignIn";
            buttonSignIn.Size = new System.Drawing.Size(167, 32);
            buttonSignIn.TabIndex = 19;
            buttonSignIn.Text = "Sign in";
            buttonSignIn.UseVisualStyleBackColor = false;
            buttonSignIn.Click += new System.EventHandler(buttonSignIn_Click);
            // 
            // linkReset
            // 
            linkReset.AutoSize = true;
            linkReset.LinkColor = System.Drawing.Color.FromArgb(0, 120, 212);
            linkReset.Location = new System.Drawing.Point(149, 30);
            linkReset.Name = "linkReset";
            linkReset.Size = new System.Drawing.Size(94, 19);
            linkReset.TabIndex = 18;
            linkReset.TabStop = true;
            linkReset.Text = "Reset settings";
            linkReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkReset_LinkClicked);
            // 
            // labelRegionUrl
            // 
            labelRegionUrl.AutoSize = true;
            labelRegionUrl.Location = new System.Drawing.Point(129, 193);
            labelRegionUrl.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelRegionUrl.Name = "labelRegionUrl";
            labelRegionUrl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            labelRegionUrl.Size = new System.Drawing.Size(51, 27);
            labelRegionUrl.TabIndex = 17;
            labelRegionUrl.Text = "Region";
            labelRegionUrl.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // linkSignOut
            // 
            linkSignOut.AutoSize = true;
            linkSignOut.LinkColor = System.Drawing.Color.FromArgb(0, 120, 212);
            linkSignOut.Location = new System.Drawing.Point(203, 77);
            linkSignOut.Name = "linkSignOut";
            linkSignOut.Size = new System.Drawing.Size(60, 19);
            linkSignOut.TabIndex = 16;
            linkSignOut.TabStop = true;
            linkSignOut.Text = "Sign out";
            linkSignOut.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(linkSignOut_LinkClicked);
            // 
            // labelEmail
            // 
            labelEmail.AutoSize = true;
            labelEmail.Location = new System.Drawing.Point(129, 123);
            labelEmail.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelEmail.Name = "labelEmail";
            labelEmail.Size = new System.Drawing.Size(67, 19);
            labelEmail.TabIndex = 15;
            labelEmail.Text = "Unsigned";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Pixel);
            label6.Location = new System.Drawing.Point(24, 123);
            label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            label6.Size = new System.Drawing.Size(76, 27);
            label6.TabIndex = 14;
            label6.Text = "Username";
            label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // labelRegion
            // 
            labelRegion.AutoSize = true;
            labelRegion.Location = new System.Drawing.Point(129, 175);
            labelRegion.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelRegion.Name = "labelRegion";
            labelRegion.Size = new System.Drawing.Size(67, 19);
            labelRegion.TabIndex = 13;
            labelRegion.Text = "Unsigned";
            // 
            // labelStatus
            // 
            labelStatus.AutoSize = true;
            labelStatus.Location = new System.Drawing.Point(129, 77);
            labelStatus.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            labelStatus.Name = "labelStatus";
            labelStatus.Size = new System.Drawing.Size(67, 19);
            labelStatus.TabIndex = 12;
            labelStatus.Text = "Unsigned";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Pixel);
            label3.Location = new System.Drawing.Point(24, 77);
            label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(96, 19);
            label3.TabIndex = 11;
            label3.Text = "Sign in status";
            // 
            // pictureBoxClose
            // 
            pictureBoxClose.BackgroundImage = Resources.close;
            pictureBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBoxClose.Location = new System.Drawing.Point(459, -1);
            pictureBoxClose.Name = "pictureBoxClose";
            pictureBoxClose.Size = new System.Drawing.Size(40, 32);
            pictureBoxClose.TabIndex = 26;
            pictureBoxClose.TabStop = false;
            pictureBoxClose.Click += new System.EventHandler(buttonClose_Click);
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            panel1.Controls.Add(linkAdvanced);
            panel1.Controls.Add(buttonClose);
            panel1.Controls.Add(linkReset);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Location = new System.Drawing.Point(0, 246);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(498, 77);
            panel1.TabIndex = 23;
            // 
            // SettingsForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(500, SignedInHeight);
            Controls.Add(panel2);
            Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            Name = "SettingsForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Daltalio - Settings";
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxClose)).EndInit();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
        }


        #endregion
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label labelRegion;
        private System.Windows.Forms.LinkLabel linkSignOut;
        private System.Windows.Forms.Label labelRegionUrl;
        private System.Windows.Forms.LinkLabel linkReset;
        private System.Windows.Forms.Button buttonSignIn;
        private System.Windows.Forms.LinkLabel linkAdvanced;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonClose;
        private System.Windows.Forms.PictureBox pictureBoxClose;
        private System.Windows.Forms.Panel panel1;
    }
}
