using System.ComponentModel;
using System.Windows.Forms;
using Daltalio.Office.Shared.Controls;
using Daltalio.Office.Shared.Properties;

namespace Daltalio.Office.Shared.Forms
{
    partial class SignInForm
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SignInForm));
            panel2 = new System.Windows.Forms.Panel();
            buttonOk = new System.Windows.Forms.Button();
            labelError = new System.Windows.Forms.Label();
            comboServer = new Daltalio.Office.Shared.Controls.FlatComboBox();
            textPassword = new Daltalio.Office.Shared.Controls.FlatTextBox();
            textLogin = new Daltalio.Office.Shared.Controls.FlatTextBox();
            headerPanel = new System.Windows.Forms.Panel();
            pictureBoxClose = new System.Windows.Forms.PictureBox();
            labelTitle = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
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
            panel2.Controls.Add(labelError);
            panel2.Controls.Add(comboServer);
            panel2.Controls.Add(textPassword);
            panel2.Controls.Add(textLogin);
            panel2.Controls.Add(headerPanel);
            panel2.Controls.Add(label3);
            panel2.Controls.Add(label1);
            panel2.Controls.Add(label2);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(350, 423);
            panel2.TabIndex = 11;
            // 
            // buttonOk
            // 
            buttonOk.BackColor = System.Drawing.Color.FromArgb(0, 120, 212);
            buttonOk.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonOk.FlatAppearance.BorderSize = 0;
            buttonOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonOk.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            buttonOk.ForeColor = System.Drawing.Color.White;
            buttonOk.Location = new System.Drawing.Point(28, 365);
            buttonOk.Name = "buttonOk";
            buttonOk.Size = new System.Drawing.Size(289, 32);
            buttonOk.TabIndex = 3;
            buttonOk.Text = "Sign in";
            buttonOk.UseVisualStyleBackColor = false;
            buttonOk.Click += new System.EventHandler(buttonOk_Click);
            // 
            // labelError
            // 
            labelError.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            labelError.ForeColor = System.Drawing.Color.Red;
            labelError.Location = new System.Drawing.Point(44, 304);
            labelError.Name = "labelError";
            labelError.Size = new System.Drawing.Size(260, 58);
            labelError.TabIndex = 15;
            labelError.Text = "error - text";
            labelError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            labelError.Visible = false;
            // 
            // comboServer
            // 
            comboServer.BackColor = System.Drawing.Color.White;
            comboServer.Cursor = System.Windows.Forms.Cursors.Hand;
            comboServer.DisplayMember = "";
            comboServer.Location = new System.Drawing.Point(27, 253);
            comboServer.Name = "comboServer";
            comboServer.SelectedItem = null;
            comboServer.Size = new System.Drawing.Size(290, 31);
            comboServer.TabIndex = 2;
            // 
            // textPassword
            // 
            textPassword.Cursor = System.Windows.Forms.Cursors.IBeam;
            textPassword.Font = new System.Drawing.Font("Segoe UI", 12F);
            textPassword.Location = new System.Drawing.Point(27, 173);
            textPassword.Name = "textPassword";
            textPassword.PasswordChar = '•';
            textPassword.Size = new System.Drawing.Size(290, 32);
            textPassword.TabIndex = 1;
            textPassword.OnConfirmed += new System.Action(textPassword_OnConfirmed);
            // 
            // textLogin
            // 
            textLogin.Cursor = System.Windows.Forms.Cursors.IBeam;
            textLogin.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (238)));
            textLogin.Location = new System.Drawing.Point(27, 93);
            textLogin.Name = "textLogin";
            textLogin.PasswordChar = '\0';
            textLogin.Size = new System.Drawing.Size(290, 32);
            textLogin.TabIndex = 0;
            textLogin.OnConfirmed += new System.Action(textLogin_OnConfirmed);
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
            headerPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(headerPanel_MouseDown);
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
            labelTitle.Size = new System.Drawing.Size(90, 28);
            labelTitle.TabIndex = 13;
            labelTitle.Text = "Daltalio";
            labelTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(headerPanel_MouseDown);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 227);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(221, 19);
            label3.TabIndex = 14;
            label3.Text = "Where you have your data stored?";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 67);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 19);
            label1.TabIndex = 12;
            label1.Text = "Username";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 147);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(67, 19);
            label2.TabIndex = 13;
            label2.Text = "Password";
            // 
            // SignInForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(350, 423);
            Controls.Add(panel2);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "SignInForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Daltalio - Sign In";
            KeyUp += new System.Windows.Forms.KeyEventHandler(SignInForm_KeyUp);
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private FlatComboBox comboServer;
        private FlatTextBox textPassword;
        private FlatTextBox textLogin;
        private System.Windows.Forms.Label labelError;
        private System.Windows.Forms.Label labelTitle;
        private PictureBox pictureBoxClose;
    }
}
