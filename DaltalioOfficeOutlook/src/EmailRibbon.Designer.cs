namespace Daltalio.Office.Outlook
{
    using Microsoft.Office.Tools.Ribbon;

    partial class EmailRibbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public EmailRibbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabDaltalioReadMessage = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.tabDaltalioHome = this.Factory.CreateRibbonTab();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.buttonArchiveEmail = this.Factory.CreateRibbonButton();
            this.buttonArchiveAttachments = this.Factory.CreateRibbonButton();
            this.buttonSignAttachments = this.Factory.CreateRibbonButton();
            this.buttonSettings = this.Factory.CreateRibbonButton();
            this.buttonHistory = this.Factory.CreateRibbonButton();
            this.buttonHelp = this.Factory.CreateRibbonButton();
            this.buttonArchiveEmail2 = this.Factory.CreateRibbonButton();
            this.buttonArchiveAttachments2 = this.Factory.CreateRibbonButton();
            this.buttonSignAttachments2 = this.Factory.CreateRibbonButton();
            this.buttonSettings2 = this.Factory.CreateRibbonButton();
            this.buttonHistory2 = this.Factory.CreateRibbonButton();
            this.buttonHelp2 = this.Factory.CreateRibbonButton();
            this.tabDaltalioReadMessage.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.tabDaltalioHome.SuspendLayout();
            this.group3.SuspendLayout();
            this.group4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabDaltalioReadMessage
            // 
            this.tabDaltalioReadMessage.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tabDaltalioReadMessage.ControlId.OfficeId = "TabReadMessage";
            this.tabDaltalioReadMessage.Groups.Add(this.group1);
            this.tabDaltalioReadMessage.Groups.Add(this.group2);
            this.tabDaltalioReadMessage.Label = "TabReadMessage";
            this.tabDaltalioReadMessage.Name = "tabDaltalioReadMessage";
            // 
            // group1
            // 
            this.group1.Items.Add(this.buttonArchiveEmail);
            this.group1.Items.Add(this.buttonArchiveAttachments);
            this.group1.Items.Add(this.buttonSignAttachments);
            this.group1.Label = "Operations";
            this.group1.Name = "group1";
            // 
            // group2
            // 
            this.group2.Items.Add(this.buttonSettings);
            this.group2.Items.Add(this.buttonHistory);
            this.group2.Items.Add(this.buttonHelp);
            this.group2.Label = "Options";
            this.group2.Name = "group2";
            // 
            // tabDaltalioHome
            // 
            this.tabDaltalioHome.ControlId.ControlIdType = Microsoft.Office.Tools.Ribbon.RibbonControlIdType.Office;
            this.tabDaltalioHome.ControlId.OfficeId = "TabMail";
            this.tabDaltalioHome.Groups.Add(this.group3);
            this.tabDaltalioHome.Groups.Add(this.group4);
            this.tabDaltalioHome.Label = "TabMail";
            this.tabDaltalioHome.Name = "tabDaltalioHome";
            // 
            // group3
            // 
            this.group3.Items.Add(this.buttonArchiveEmail2);
            this.group3.Items.Add(this.buttonArchiveAttachments2);
            this.group3.Items.Add(this.buttonSignAttachments2);
            this.group3.Label = "Operations";
            this.group3.Name = "group3";
            // 
            // group4
            // 
            this.group4.Items.Add(this.buttonSettings2);
            this.group4.Items.Add(this.buttonHistory2);
            this.group4.Items.Add(this.buttonHelp2);
            this.group4.Label = "Options";
            this.group4.Name = "group4";
            // 
            // buttonArchiveEmail
            // 
            this.buttonArchiveEmail.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonArchiveEmail.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_archive_email;
            this.buttonArchiveEmail.Label = "Archive email";
            this.buttonArchiveEmail.Name = "buttonArchiveEmail";
            this.buttonArchiveEmail.ShowImage = true;
            this.buttonArchiveEmail.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonArchiveEmail_Click);
            // 
            // buttonArchiveAttachments
            // 
            this.buttonArchiveAttachments.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonArchiveAttachments.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_archive_attachments;
            this.buttonArchiveAttachments.Label = "Archive attachments";
            this.buttonArchiveAttachments.Name = "buttonArchiveAttachments";
            this.buttonArchiveAttachments.ShowImage = true;
            this.buttonArchiveAttachments.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonArchiveAttachments_Click);
            // 
            // buttonSignAttachments
            // 
            this.buttonSignAttachments.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonSignAttachments.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_sign;
            this.buttonSignAttachments.Label = "Sign attachments";
            this.buttonSignAttachments.Name = "buttonSignAttachments";
            this.buttonSignAttachments.ShowImage = true;
            this.buttonSignAttachments.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSignAttachments_Click);
            // 
            // buttonSettings
            // 
            this.buttonSettings.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonSettings.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_settings;
            this.buttonSettings.Label = "Settings";
            this.buttonSettings.Name = "buttonSettings";
            this.buttonSettings.ShowImage = true;
            this.buttonSettings.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSettings_Click);
            // 
            // buttonHistory
            // 
            this.buttonHistory.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonHistory.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_history;
            this.buttonHistory.Label = "History";
            this.buttonHistory.Name = "buttonHistory";
            this.buttonHistory.ShowImage = true;
            this.buttonHistory.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonHistory_Click);
            // 
            // buttonHelp
            // 
            this.buttonHelp.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonHelp.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_help;
            this.buttonHelp.Label = "Help";
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.ShowImage = true;
            this.buttonHelp.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonHelp_Click);
            // 
            // buttonArchiveEmail2
            // 
            this.buttonArchiveEmail2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonArchiveEmail2.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_archive_email;
            this.buttonArchiveEmail2.Label = "Archive email";
            this.buttonArchiveEmail2.Name = "buttonArchiveEmail2";
            this.buttonArchiveEmail2.ShowImage = true;
            this.buttonArchiveEmail2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonArchiveEmail_Click);
            // 
            // buttonArchiveAttachments2
            // 
            this.buttonArchiveAttachments2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonArchiveAttachments2.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_archive_attachments;
            this.buttonArchiveAttachments2.Label = "Archive attachments";
            this.buttonArchiveAttachments2.Name = "buttonArchiveAttachments2";
            this.buttonArchiveAttachments2.ShowImage = true;
            this.buttonArchiveAttachments2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonArchiveAttachments_Click);
            // 
            // buttonSignAttachments2
            // 
            this.buttonSignAttachments2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonSignAttachments2.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_sign;
            this.buttonSignAttachments2.Label = "Sign attachments";
            this.buttonSignAttachments2.Name = "buttonSignAttachments2";
            this.buttonSignAttachments2.ShowImage = true;
            this.buttonSignAttachments2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSignAttachments_Click);
            // 
            // buttonSettings2
            // 
            this.buttonSettings2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonSettings2.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_settings;
            this.buttonSettings2.Label = "Settings";
            this.buttonSettings2.Name = "buttonSettings2";
            this.buttonSettings2.ShowImage = true;
            this.buttonSettings2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonSettings_Click);
            // 
            // buttonHistory2
            // 
            this.buttonHistory2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonHistory2.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_history;
            this.buttonHistory2.Label = "History";
            this.buttonHistory2.Name = "buttonHistory2";
            this.buttonHistory2.ShowImage = true;
            this.buttonHistory2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonHistory_Click);
            // 
            // buttonHelp2
            // 
            this.buttonHelp2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.buttonHelp2.Image = global::Daltalio.Office.Outlook.Properties.Resources.button_help;
            this.buttonHelp2.Label = "Help";
            this.buttonHelp2.Name = "buttonHelp2";
            this.buttonHelp2.ShowImage = true;
            this.buttonHelp2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.buttonHelp_Click);
            // 
            // EmailRibbon
            // 
            this.Name = "EmailRibbon";
            this.RibbonType = "Microsoft.Outlook.Explorer, Microsoft.Outlook.Journal, Microsoft.Outlook.Mail.Read";
            this.Tabs.Add(this.tabDaltalioReadMessage);
            this.Tabs.Add(this.tabDaltalioHome);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.EmailRibbon_Load);
            this.tabDaltalioReadMessage.ResumeLayout(false);
            this.tabDaltalioReadMessage.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.tabDaltalioHome.ResumeLayout(false);
            this.tabDaltalioHome.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal RibbonButton buttonArchiveEmail;
        internal RibbonButton buttonArchiveAttachments;
        internal RibbonButton buttonSignAttachments;
        internal RibbonButton buttonSettings;
        internal RibbonButton buttonHistory;
        internal RibbonButton buttonHelp;
        internal RibbonButton buttonArchiveEmail2;
        internal RibbonButton buttonArchiveAttachments2;
        internal RibbonButton buttonSignAttachments2;
        internal RibbonButton buttonSettings2;
        internal RibbonButton buttonHistory2;
        internal RibbonButton buttonHelp2;
        internal RibbonGroup group1;
        internal RibbonGroup group2;
        internal RibbonGroup group3;
        internal RibbonGroup group4;
        public RibbonTab tabDaltalioReadMessage;
        public RibbonTab tabDaltalioHome;
    }
}
