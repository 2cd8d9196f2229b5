using Daltalio.Office.Shared.Properties;

namespace Daltalio.Office.Shared.Forms
{
    partial class ProgressForm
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
            labelTitle = new System.Windows.Forms.Label();
            labelText = new System.Windows.Forms.Label();
            progressBar = new System.Windows.Forms.ProgressBar();
            pictureBoxFinished = new System.Windows.Forms.PictureBox();
            labelFinished = new System.Windows.Forms.Label();
            linksPanel = new System.Windows.Forms.FlowLayoutPanel();
            buttonClose = new System.Windows.Forms.Button();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxFinished)).BeginInit();
            SuspendLayout();
            // 
            // panel2
            // 
            panel2.BackColor = System.Drawing.Color.White;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Controls.Add(labelTitle);
            panel2.Controls.Add(labelText);
            panel2.Controls.Add(progressBar);
            panel2.Controls.Add(pictureBoxFinished);
            panel2.Controls.Add(labelFinished);
            panel2.Controls.Add(linksPanel);
            panel2.Controls.Add(buttonClose);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(420, 300);
            panel2.TabIndex = 0;
            // 
            // labelTitle
            // 
            labelTitle.AutoSize = true;
            labelTitle.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            labelTitle.Location = new System.Drawing.Point(23, 19);
            labelTitle.Name = "labelTitle";
            labelTitle.Size = new System.Drawing.Size(90, 28);
            labelTitle.TabIndex = 0;
            labelTitle.Text = "Daltalio";
            // 
            // labelText
            // 
            labelText.AutoEllipsis = true;
            labelText.Location = new System.Drawing.Point(24, 67);
            labelText.Name = "labelText";
            labelText.Size = new System.Drawing.Size(370, 22);
            labelText.TabIndex = 1;
            // 
            // progressBar
            // 
            progressBar.Location = new System.Drawing.Point(27, 95);
            progressBar.Name = "progressBar";
            progressBar.Size = new System.Drawing.Size(366, 20);
            progressBar.TabIndex = 2;
            // 
            // pictureBoxFinished
            // 
            pictureBoxFinished.BackgroundImage = Resources.checkmark;
            pictureBoxFinished.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBoxFinished.Location = new System.Drawing.Point(24, 125);
            pictureBoxFinished.Name = "pictureBoxFinished";
            pictureBoxFinished.Size = new System.Drawing.Size(24, 24);
            pictureBoxFinished.TabIndex = 3;
            pictureBoxFinished.TabStop = false;
            pictureBoxFinished.Visible = false;
            // 
            // labelFinished
            // 
            labelFinished.AutoSize = true;
            labelFinished.ForeColor = System.Drawing.Color.FromArgb(0, 138, 0);
            labelFinished.Location = new System.Drawing.Point(54, 127);
            labelFinished.Name = "labelFinished";
            labelFinished.Size = new System.Drawing.Size(60, 19);
            labelFinished.TabIndex = 4;
            labelFinished.Visible = false;
            // 
            // linksPanel
            // 
            linksPanel.AutoScroll = true;
            linksPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            linksPanel.Location = new System.Drawing.Point(27, 155);
            linksPanel.Name = "linksPanel";
            linksPanel.Size = new System.Drawing.Size(366, 85);
            linksPanel.TabIndex = 5;
            linksPanel.WrapContents = false;
            // 
            // buttonClose
            // 
            buttonClose.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            buttonClose.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(190, 190, 190);
            buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClose.Location = new System.Drawing.Point(226, 250);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(167, 32);
            buttonClose.TabIndex = 6;
            buttonClose.Text = "Close";
            buttonClose.UseVisualStyleBackColor = false;
            buttonClose.Click += new System.EventHandler(buttonClose_Click);
            // 
            // ProgressForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(420, 300);
            Controls.Add(panel2);
            Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "ProgressForm";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Daltalio";
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBoxFinished)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.PictureBox pictureBoxFinished;
        private System.Windows.Forms.Label labelFinished;
        private System.Windows.Forms.FlowLayoutPanel linksPanel;
        private System.Windows.Forms.Button buttonClose;
    }
}
