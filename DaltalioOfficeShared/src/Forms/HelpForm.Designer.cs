using Daltalio.Office.Shared.Properties;

namespace Daltalio.Office.Shared.Forms
{
    partial class HelpForm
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
            pictureBoxLogo = new System.Windows.Forms.PictureBox();
            labelTitle = new System.Windows.Forms.Label();
            labelVersion = new System.Windows.Forms.Label();
            buttonClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLogo)).BeginInit();
            SuspendLayout();
            // 
            // pictureBoxLogo
            // 
            pictureBoxLogo.Image = Resources.daltalio_logo;
            pictureBoxLogo.Location = new System.Drawing.Point(24, 24);
            pictureBoxLogo.Name = "pictureBoxLogo";
            pictureBoxLogo.Size = new System.Drawing.Size(64, 64);
            pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBoxLogo.TabIndex = 0;
            pictureBoxLogo.TabStop = false;
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            labelTitle.Location = new System.Drawing.Point(104, 30);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new System.Drawing.Size(90, 28);
            labelTitle.TabIndex = 1;
            labelTitle.Text = "Daltalio";
            // 
            // labelVersion
            // 
            labelVersion.AutoSize = true;
            labelVersion.Location = new System.Drawing.Point(106, 64);
            labelVersion.Name = "labelVersion";
            labelVersion.Size = new System.Drawing.Size(90, 19);
            labelVersion.TabIndex = 2;
            labelVersion.Text = "Version";
            // 
            // buttonClose
            // 
            buttonClose.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClose.Location = new System.Drawing.Point(209, 110);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(167, 32);
            buttonClose.TabIndex = 3;
            buttonClose.Text = "Close";
            buttonClose.UseVisualStyleBackColor = false;
            buttonClose.Click += new System.EventHandler(buttonClose_Click);
            // 
            // HelpForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(400, 160);
            Controls.Add(pictureBoxLogo);
            Controls.Add(labelTitle);
            Controls.Add(labelVersion);
            Controls.Add(buttonClose);
            Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "HelpForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Daltalio - Help";
            ((System.ComponentModel.ISupportInitialize)(pictureBoxLogo)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelVersion;
        private System.Windows.Forms.Button buttonClose;
    }
}
