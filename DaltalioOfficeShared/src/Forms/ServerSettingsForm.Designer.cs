using System.ComponentModel;
using System.Windows.Forms;
using Daltalio.Office.Shared.Controls;
using Daltalio.Office.Shared.Properties;

namespace Daltalio.Office.Shared.Forms
{
    partial class ServerSettingsForm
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
            panel2 = new System.Windows.Forms.Panel();
            buttonOk = new System.Windows.Forms.Button();
            textUrl = new Daltalio.Office.Shared.Controls.FlatTextBox();
            labelUrl = new System.Windows.Forms.Label();
            textTenant = new Daltalio.Office.Shared.Controls.FlatTextBox();
            labelTenant = new System.Windows.Forms.Label();
            textDocumentType = new Daltalio.Office.Shared.Controls.FlatTextBox();
            labelDocumentType = new System.Windows.Forms.Label();
            textDefinitionType = new Daltalio.Office.Shared.Controls.FlatTextBox();
            labelDefinitionType = new System.Windows.Forms.Label();
            textWorkflowType = new Daltalio.Office.Shared.Controls.FlatTextBox();
            labelWorkflowType = new System.Windows.Forms.Label();
            headerPanel = new System.Windows.Forms.Panel();
            pictureBoxClose = new System.Windows.Forms.PictureBox();
            labelTitle = new System.Windows.Forms.Label();
            panel2.SuspendLayout();
            headerPanel.SuspendLayout();
            ((ISupportInitialize) (pictureBoxClose)).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(buttonOk);
            panel2.Controls.Add(labelUrl);
            panel2.Controls.Add(textUrl);
            panel2.Controls.Add(labelTenant);
            panel2.Controls.Add(textTenant);
            panel2.Controls.Add(labelDocumentType);
            panel2.Controls.Add(textDocumentType);
            panel2.Controls.Add(labelDefinitionType);
            panel2.Controls.Add(textDefinitionType);
            panel2.Controls.Add(labelWorkflowType);
            panel2.Controls.Add(textWorkflowType);
            panel2.Controls.Add(headerPanel);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(350, 530);
            panel2.TabIndex = 11;
            // 
            // buttonOk
            // 
            buttonOk.BackColor = System.Drawing.Color.FromArgb(0, 120, 212);
            buttonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonOk.FlatAppearance.BorderSize = 0;
            buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonOk.ForeColor = System.Drawing.Color.White;
            buttonOk.Location = new System.Drawing.Point(28, 475);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(289, 32);
            buttonOk.TabIndex = 5;
            buttonOk.Text = "Save";
            buttonOk.UseVisualStyleBackColor = false;
            buttonOk.Click += new System.EventHandler(buttonOk_Click);
            // 
            // labelUrl
            // 
            labelUrl.AutoSize = true;
            labelUrl.Location = new System.Drawing.Point(24, 67);
            labelUrl.Name = "labelUrl";
            labelUrl.Size = new System.Drawing.Size(100, 19);
            labelUrl.TabIndex = 20;
            labelUrl.Text = "Server URL";
            // 
            // textUrl
            // 
            textUrl.Cursor = System.Windows.Forms.Cursors.IBeam;
            textUrl.Font = new System.Drawing.Font("Segoe UI", 12F);
            textUrl.Location = new System.Drawing.Point(27, 91);
            textUrl.Name = "textUrl";
            textUrl.PasswordChar = '\0';
            textUrl.Size = new System.Drawing.Size(290, 32);
            textUrl.TabIndex = 0;
            // 
            // labelTenant
            // 
            labelTenant.AutoSize = true;
            labelTenant.Location = new System.Drawing.Point(24, 147);
            labelTenant.Name = "labelTenant";
            labelTenant.Size = new System.Drawing.Size(100, 19);
            labelTenant.TabIndex = 21;
            labelTenant.Text = "Tenant";
            // 
            // textTenant
            // 
            textTenant.Cursor = System.Windows.Forms.Cursors.IBeam;
            textTenant.Font = new System.Drawing.Font("Segoe UI", 12F);
            textTenant.Location = new System.Drawing.Point(27, 171);
            textTenant.Name = "textTenant";
            textTenant.PasswordChar = '\0';
            textTenant.Size = new System.Drawing.Size(290, 32);
            textTenant.TabIndex = 1;
            // 
            // labelDocumentType
            // 
            labelDocumentType.AutoSize = true;
            labelDocumentType.Location = new System.Drawing.Point(24, 227);
            labelDocumentType.Name = "labelDocumentType";
            labelDocumentType.Size = new System.Drawing.Size(100, 19);
            labelDocumentType.TabIndex = 22;
            labelDocumentType.Text = "Document type";
            // 
            // textDocumentType
            // 
            textDocumentType.Cursor = System.Windows.Forms.Cursors.IBeam;
            textDocumentType.Font = new System.Drawing.Font("Segoe UI", 12F);
            textDocumentType.Location = new System.Drawing.Point(27, 251);
            textDocumentType.Name = "textDocumentType";
            textDocumentType.PasswordChar = '\0';
            textDocumentType.Size = new System.Drawing.Size(290, 32);
            textDocumentType.TabIndex = 2;
            // 
            // labelDefinitionType
            // 
            labelDefinitionType.AutoSize = true;
            labelDefinitionType.Location = new System.Drawing.Point(24, 307);
            labelDefinitionType.Name = "labelDefinitionType";
            labelDefinitionType.Size = new System.Drawing.Size(100, 19);
            labelDefinitionType.TabIndex = 23;
            labelDefinitionType.Text = "Definition type";
            // 
            // textDefinitionType
            // 
            textDefinitionType.Cursor = System.Windows.Forms.Cursors.IBeam;
            textDefinitionType.Font = new System.Drawing.Font("Segoe UI", 12F);
            textDefinitionType.Location = new System.Drawing.Point(27, 331);
            textDefinitionType.Name = "textDefinitionType";
            textDefinitionType.PasswordChar = '\0';
            textDefinitionType.Size = new System.Drawing.Size(290, 32);
            textDefinitionType.TabIndex = 3;
            // 
            // labelWorkflowType
            // 
            labelWorkflowType.AutoSize = true;
            labelWorkflowType.Location = new System.Drawing.Point(24, 387);
            labelWorkflowType.Name = "labelWorkflowType";
            labelWorkflowType.Size = new System.Drawing.Size(100, 19);
            labelWorkflowType.TabIndex = 24;
            labelWorkflowType.Text = "Workflow type";
            // 
            // textWorkflowType
            // 
            textWorkflowType.Cursor = System.Windows.Forms.Cursors.IBeam;
            textWorkflowType.Font = new System.Drawing.Font("Segoe UI", 12F);
            textWorkflowType.Location = new System.Drawing.Point(27, 411);
            textWorkflowType.Name = "textWorkflowType";
            textWorkflowType.PasswordChar = '\0';
            textWorkflowType.Size = new System.Drawing.Size(290, 32);
            textWorkflowType.TabIndex = 4;
            // 
            // headerPanel
            // 
            headerPanel.BackColor = System.Drawing.Color.White;
            headerPanel.Controls.Add(pictureBoxClose);
            headerPanel.Controls.Add(labelTitle);
            headerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            headerPanel.Location = new System.Drawing.Point(0, 0);
            headerPanel.Name = "headerPanel";
            headerPanel.Size = new System.Drawing.Size(348, 62);
            headerPanel.TabIndex = 7;
            // 
            // pictureBoxClose
            // 
            pictureBoxClose.BackgroundImage = Resources.close;
            pictureBoxClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBoxClose.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBoxClose.Location = new System.Drawing.Point(305, 3);
            pictureBoxClose.Name = "pictureBoxClose";
            pictureBoxClose.Size = new System.Drawing.Size(40, 32);
            pictureBoxClose.TabIndex = 26;
            pictureBoxClose.TabStop = false;
            pictureBoxClose.Click += new System.EventHandler(labelClose_Click);
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            labelTitle.Location = new System.Drawing.Point(23, 19);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new System.Drawing.Size(160, 28);
            labelTitle.TabIndex = 13;
            labelTitle.Text = "Server settings";
            // 
            // ServerSettingsForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(350, 530);
            Controls.Add(panel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "ServerSettingsForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Daltalio - Server settings";
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            headerPanel.ResumeLayout(false);
            headerPanel.PerformLayout();
            ((ISupportInitialize) (pictureBoxClose)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Panel headerPanel;
        private System.Windows.Forms.Label labelTitle;
        private PictureBox pictureBoxClose;
        private FlatTextBox textUrl;
        private System.Windows.Forms.Label labelUrl;
        private FlatTextBox textTenant;
        private System.Windows.Forms.Label labelTenant;
        private FlatTextBox textDocumentType;
        private System.Windows.Forms.Label labelDocumentType;
        private FlatTextBox textDefinitionType;
        private System.Windows.Forms.Label labelDefinitionType;
        private FlatTextBox textWorkflowType;
        private System.Windows.Forms.Label labelWorkflowType;
    }
}
