/*
 * Edits a server option in a dialog. The constructor copies the given option into the text boxes
 * and registers the checks run on OK. When those checks pass, OK replaces Server with a new option
 * built from the boxes and closes with DialogResult.OK. Cancel leaves Server as passed in.
 */
using System;
using System.Windows.Forms;
using Daltalio.Office.Shared.Settings;
using Daltalio.Office.Shared.Util;

namespace Daltalio.Office.Shared.Forms
{
    /// <summary>
    /// Edits the custom server. Server holds the edited option once the dialog closes with OK.
    /// </summary>
    public partial class ServerSettingsForm : Form
    {
        private readonly FormValidation validation;

        public ServerOption Server { get; private set; }

        public ServerSettingsForm(ServerOption server)
        {
            InitializeComponent();
            Server = server;
            textUrl.Text = server.Url;
            textTenant.Text = server.Tenant;
            textDocumentType.Text = server.DocumentType;
            textDefinitionType.Text = server.DefinitionType;
            textWorkflowType.Text = server.WorkflowType;
            // Built once and reused. Each OK click calls Validate, and the dialog stays open while
            // it returns false.
            validation = new FormValidation()
                .ValidUrl(textUrl)
                .NotEmpty(textTenant)
                .NotEmpty(textDocumentType)
                .NotEmpty(textDefinitionType)
                .NotEmpty(textWorkflowType);
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            if (!validation.Validate())
                return;
            // A new object is built, so the option passed in is left unchanged. Code is always set
            // to the custom server code, and Label is copied from the previous option because no
            // box edits it.
            Server = new ServerOption
            {
                Code = ServerOptions.CustomServerCode,
                Label = Server.Label,
                Url = textUrl.Text,
                Tenant = textTenant.Text,
                DocumentType = textDocumentType.Text,
                DefinitionType = textDefinitionType.Text,
                WorkflowType = textWorkflowType.Text,
            };
            // Setting DialogResult closes a form shown with ShowDialog, and the caller then reads
            // Server.
            DialogResult = DialogResult.OK;
        }

        private void labelClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
