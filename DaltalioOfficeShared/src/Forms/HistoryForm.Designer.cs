namespace Daltalio.Office.Shared.Forms
{
    partial class HistoryForm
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
            itemsPanel = new System.Windows.Forms.FlowLayoutPanel();
            labelEmpty = new System.Windows.Forms.Label();
            panel1 = new System.Windows.Forms.Panel();
            buttonClose = new System.Windows.Forms.Button();
            itemsPanel.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // itemsPanel
            // 
            itemsPanel.AutoScroll = true;
            itemsPanel.BackColor = System.Drawing.Color.White;
            itemsPanel.Controls.Add(labelEmpty);
            itemsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            itemsPanel.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            itemsPanel.Name = "itemsPanel";
            itemsPanel.Padding = new System.Windows.Forms.Padding(20, 8, 20, 8);
            itemsPanel.TabIndex = 0;
            itemsPanel.WrapContents = false;
            // 
            // labelEmpty
            // 
            labelEmpty.AutoSize = true;
            labelEmpty.ForeColor = System.Drawing.Color.Silver;
            labelEmpty.Name = "labelEmpty";
            labelEmpty.TabIndex = 0;
            labelEmpty.Text = "There is no history yet.";
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
            panel1.Controls.Add(buttonClose);
            panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(500, 60);
            panel1.TabIndex = 1;
            // 
            // buttonClose
            // 
            buttonClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            buttonClose.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonClose.Location = new System.Drawing.Point(309, 14);
            buttonClose.Name = "buttonClose";
            buttonClose.Size = new System.Drawing.Size(167, 32);
            buttonClose.TabIndex = 0;
            buttonClose.Text = "Close";
            buttonClose.UseVisualStyleBackColor = false;
            buttonClose.Click += new System.EventHandler(buttonClose_Click);
            // 
            // HistoryForm
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(500, 420);
            Controls.Add(itemsPanel);
            Controls.Add(panel1);
            Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Pixel);
            Name = "HistoryForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Daltalio - History";
            itemsPanel.ResumeLayout(false);
            itemsPanel.PerformLayout();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel itemsPanel;
        private System.Windows.Forms.Label labelEmpty;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button buttonClose;
    }
}
