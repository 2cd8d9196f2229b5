/*
 * Modal sign-in dialog that collects a username, password and server and can show an error from a
 * previous attempt. The caller passes a title, the current settings, a password to prefill and a
 * SignInState. Once ShowDialog returns OK, the caller reads Login, Password and Server. Enter in
 * the username box moves focus to the password, and Enter in the password box clicks Sign in. OK
 * is set only when FormValidation finds both text boxes non-empty, while Escape and the close
 * picture end the dialog with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Daltalio.Office.Shared.Settings;
using Daltalio.Office.Shared.Util;

namespace Daltalio.Office.Shared.Forms
{
    public partial class SignInForm : Form
    {
        private readonly FormValidation validation;

        public string Login => textLogin.Text;
        public string Password => textPassword.Text;
        /// <summary>
        /// This is null when nothing is selected or the selected item is not a ServerOption.
        /// </summary>
        public ServerOption Server => comboServer.SelectedItem as ServerOption;

        /// <summary>
        /// Default shows no message; each other value selects its own text for the error label.
        /// </summary>
        public enum SignInState
        {
            Default,
            InvalidCredentials,
            ConnectionError,
            UnknownError
        }

        public SignInForm(string formTitle, DaltalioSettings settings, string password, SignInState state)
        {
            InitializeComponent();
            labelTitle.Text = formTitle;
            // The rules are built before the fields are filled; they read the text boxes only when
            // Sign in is pressed.
            validation = InitializeValidations();
            InitializeServerSelectComponent(settings);
            InitializeErrorMessageComponent(state);
            InitializePasswordComponent(password);
        }

        private FormValidation InitializeValidations()
        {
            return new FormValidation()
                .NotEmpty(textLogin, "Should not be empty")
                .NotEmpty(textPassword, "Should not be empty");
        }

        private void InitializeServerSelectComponent(DaltalioSettings settings)
        {
            // Presets come first. A stored custom server is not among them, so it is appended so
            // that the selection below has a matching item. Settings with no server select the
            // default option, so the form always confirms a server.
            comboServer.Items.AddRange(ServerOptions.AllOptions.ToArray());
            comboServer.DisplayMember = "Label";

            if (settings.Server?.Code == ServerOptions.CustomServerCode)
            {
                comboServer.Items.Add(settings.Server);
            }

            textLogin.Text = settings.Login;
            comboServer.SelectedItem = settings.Server ?? ServerOptions.DefaultOption;
        }

        /// <summary>
        /// Default has no case, so the error label keeps the hidden state the designer gives it.
        /// </summary>
        private void InitializeErrorMessageComponent(SignInState state)
        {
            switch (state)
            {
                case SignInState.ConnectionError:
                    labelError.Text = "Could not connect to server. Please try again later.";
                    labelError.Visible = true;
                    break;
                case SignInState.InvalidCredentials:
                    labelError.Text = "Invalid credentials. Please try entering your password again";
                    labelError.Visible = true;
                    break;
                case SignInState.UnknownError:
                    labelError.Text = "Could not sign in because of an unexpected error. Please try again.";
                    labelError.Visible = true;
                    break;
            }
        }

        private void InitializePasswordComponent(string password)
        {
            textPassword.Text = password;
        }

        private void headerPanel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                FormDragUtil.BeginFormDrag(Handle);
            }
        }

        private void labelClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Fired when input in the username box is confirmed; it moves focus to the password box so
        /// the user can continue typing.
        /// </summary>
        private void textLogin_OnConfirmed()
        {
            textPassword.Focus();
        }

        private void textPassword_OnConfirmed()
        {
            buttonOk.PerformClick();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // When a field is empty, no DialogResult is set, so the dialog stays open for the user
            // to correct it.
            if (!validation.Validate()) 
                return;
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees key events before its child controls and Escape
        /// cancels from any field.
        /// </summary>
        private void SignInForm_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Escape) return;
            DialogResult = DialogResult.Cancel;
        }
    }
}
