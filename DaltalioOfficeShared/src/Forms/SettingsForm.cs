/*
 * Shows the stored sign-in state and server and lets the user sign in, sign out, reset to defaults
 * or pick a custom server. Each change either saves a DaltalioSettings through the
 * ISettingsService taken from the OfficeProcessContext or, for sign-in, receives one from
 * EnsureAuthenticatedStep. The same object is then passed to InitializeWithSettings, so the labels
 * and form height match it. The borderless form is dragged by its header and closes with a Cancel
 * result from either close control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Daltalio.Office.Shared.Process;
using Daltalio.Office.Shared.Settings;
using Daltalio.Office.Shared.Settings.Service;
using Daltalio.Office.Shared.Util;

namespace Daltalio.Office.Shared.Forms
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// These are the form heights for the two layouts; the designer also sizes the form with
        /// SignedInHeight before any settings are applied.
        /// </summary>
        private const int SignedInHeight = 325;
        private const int SignedOutHeight = 200;
        private readonly ISettingsService settingsService;
        private readonly OfficeProcessContext context;

        public SettingsForm(OfficeProcessContext context)
        {
            InitializeComponent();
            this.context = context;
            settingsService = context.SettingsService;
            var settings = settingsService.Load();
            InitializeWithSettings(settings);
        }

        /// <summary>
        /// Any non-empty AuthToken counts as signed in, with no further check. The region code and
        /// URL stay visible when signed out only for the custom server. For example, an empty token
        /// with a custom server shows the region rows and the Sign in button, hides the email and
        /// Sign out, and sets Height to 200.
        /// </summary>
        private void InitializeWithSettings(DaltalioSettings settings)
        {
            var isValidAuth = !string.IsNullOrEmpty(settings.AuthToken);
            var isCustomServer = settings.Server.Code == ServerOptions.CustomServerCode;

            buttonSignIn.Visible = !isValidAuth;

            labelStatus.Text = isValidAuth ? "Signed in" : "Signed out";
            labelStatus.ForeColor = isValidAuth ? Color.FromArgb(0, 138, 0) : Color.Silver;
            linkSignOut.Visible = isValidAuth;

            labelEmail.Visible = isValidAuth;
            labelEmail.Text = settings.Login;

            labelRegion.Visible = isValidAuth || isCustomServer;
            labelRegion.Text = settings.Server.Code;
            labelRegionUrl.Visible = isValidAuth || isCustomServer;
            labelRegionUrl.Text = settings.Server.Url;

            Height = isValidAuth ? SignedInHeight : SignedOutHeight;
        }

        private void headerPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                FormDragUtil.BeginFormDrag(Handle);
            }
        }

        /// <summary>
        /// Only the token is cleared; login and server are kept, so the region rows stay visible
        /// afterwards when the server is custom.
        /// </summary>
        private void linkSignOut_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var settings = settingsService.Load();
            settings.AuthToken = "";
            settingsService.Save(settings);
            InitializeWithSettings(settings);
        }

        private void linkReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var result = MessageBox.Show(
                @"Are you sure to reset all your settings?",
                @"Reset settings",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question
            );

            // No and Cancel both leave settings untouched; only Yes replaces them with the service
            // defaults.
            if (result != DialogResult.Yes) return;

            var defaults = settingsService.GetDefaults();
            settingsService.Save(defaults);
            InitializeWithSettings(defaults);
        }

        private void labelClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void buttonSignIn_Click(object sender, EventArgs e)
        {
            // The whole sign-in flow is delegated to EnsureAuthenticatedStep, and this handler
            // saves nothing itself. The form is refreshed from the returned settings only on
            // success.
            var ensureAuth = new EnsureAuthenticatedStep(context);
            var result = ensureAuth.GetAuthentication();
            if (result.IsAuthenticated)
            {
                InitializeWithSettings(result.Settings);
                // Processes queued window messages, such as repaints, before the handler returns.
                Application.DoEvents();
            }
        }

        private void linkAdvanced_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            var settings = settingsService.Load();
            var server = settings.Server;
            // A preset server is not edited in place; the dialog starts from a new custom option
            // instead.
            if (server.Code != ServerOptions.CustomServerCode)
            {
                server = ServerOptions.MakeCustomOption();
            }

            using var serverSettings = new ServerSettingsForm(server);
            var confirm = serverSettings.ShowDialog() == DialogResult.OK;

            // Cancelling the dialog discards the settings loaded above and leaves the stored ones
            // unchanged.
            if (!confirm) return;

            settings.Server = serverSettings.Server;
            settingsService.Save(settings);
            InitializeWithSettings(settings);
        }

        /// <summary>
        /// Setting DialogResult closes a form shown modally; the close picture box in the header is
        /// wired to this handler too.
        /// </summary>
        private void buttonClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
