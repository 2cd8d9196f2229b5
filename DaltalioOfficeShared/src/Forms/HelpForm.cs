using System;
using System.Windows.Forms;

namespace Daltalio.Office.Shared.Forms
{
    /// <summary>
    /// Shows the application title, the logo and the add-in's version.
    /// </summary>
    public partial class HelpForm : Form
    {
        public HelpForm(string applicationTitle)
        {
            InitializeComponent();
            labelTitle.Text = applicationTitle;
            labelVersion.Text = "Version " + typeof(HelpForm).Assembly.GetName().Version;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
