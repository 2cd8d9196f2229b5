/*
 * Makes sure a usable auth token exists before a process talks to the Daltalio service.
 * GetAuthentication loads the saved settings and checks a saved token against the server. If there
 * is no valid token, it clears the token and falls back to a sign-in dialog loop, saving settings
 * as it goes. The outcome is an EnsureAuthenticatedProcessResult whose Settings is set only on
 * success, so callers read IsAuthenticated first. Dialogs and progress forms are shown through the
 * context's SynchronizationContext while this code runs on the calling thread.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Daltalio.Office.Shared.Forms;
using Daltalio.Office.Shared.Settings;
using Daltalio.Office.Shared.Settings.Service;
using Daltalio.Office.Shared.Util;

using Daltalio.ServiceClient;
using Daltalio.ServiceClient.ClientBase;

namespace Daltalio.Office.Shared.Process
{
    public class EnsureAuthenticatedProcessResult
    {
        public bool IsAuthenticated { get; private set; }
        public DaltalioSettings Settings { get; private set; }

        public static EnsureAuthenticatedProcessResult Failed()
        {
            return new EnsureAuthenticatedProcessResult
            {
                IsAuthenticated = false,
            };
        }

        public static EnsureAuthenticatedProcessResult Succeeded(DaltalioSettings settings)
        {
            return new EnsureAuthenticatedProcessResult
            {
                IsAuthenticated = true,
                Settings = settings,
            };
        }
    }

    public class EnsureAuthenticatedStep
    {
        /// <summary>
        /// How long the worker waits after showing Signed in before closing the progress form.
        /// </summary>
        private static readonly TimeSpan SignedInMessageTimeout = TimeSpan.FromSeconds(1.5);

        private readonly string applicationTitle;
        private readonly ISettingsService settingsService;
        private readonly SynchronizationContext synchronizationContext;

        public EnsureAuthenticatedStep(OfficeProcessContext context)
        {
            applicationTitle = context.ApplicationTitle;
            settingsService = context.SettingsService;
            synchronizationContext = context.SynchronizationContext;
        }

        public EnsureAuthenticatedProcessResult GetAuthentication()
        {
            var settings = settingsService.Load();
            // Because of short-circuiting, the token check runs only when a token and a server are
            // present; it is a network call. An exception from it is not caught here and leaves
            // GetAuthentication.
            if (string.IsNullOrEmpty(settings.AuthToken) || settings.Server == null || !IsAuthTokenValid(settings.Server, settings.AuthToken))
            {
                // The missing or rejected token is cleared and saved before the dialog opens, so a
                // cancelled sign-in leaves no stale token on disk.
                settings.AuthToken = null;
                settingsService.Save(settings);
                return AuthenticateUserFromGUI(settings);
            }
            else
            {
                return EnsureAuthenticatedProcessResult.Succeeded(settings);
            }
        }

        private EnsureAuthenticatedProcessResult AuthenticateUserFromGUI(DaltalioSettings settings)
        {
            EnsureAuthenticatedProcessResult result = null;

            // Carried between loop passes so a reopened dialog shows the last typed password and
            // why the previous attempt failed.
            var initialPassword = "";
            var initialState = SignInForm.SignInState.Default;
            // Repeats until the user cancels (Failed) or the service accepts the credentials
            // (Succeeded). Wrong credentials and handled service errors reopen the dialog.
            while (result == null)
            {
                var signInForm = new SignInForm(applicationTitle, settings, initialPassword, initialState);
                var dialogResult = signInForm.ShowDialog(synchronizationContext);
                if (dialogResult == DialogResult.Cancel)
                {
                    result = EnsureAuthenticatedProcessResult.Failed();
                }
                else
                {
                    var progress = new ProgressForm(1, "", "Signing in", synchronizationContext);
                    progress.Show(synchronizationContext);
                    progress.SetProgress(1, "");
                    Application.DoEvents();

                    var server = signInForm.Server;
                    var password = signInForm.Password;
                    var login = signInForm.Login;
                    // Login and server are saved before the sign-in call, so the chosen server and
                    // login persist even if sign-in fails.
                    settings.Login = login;
                    settings.Server = server;
                    settingsService.Save(settings);

                    var service = new DaltalioServiceClient(server.Url);
                    try
                    {
                        var signInResult = service.SignIn(login, password, server.Tenant);
                        if (signInResult.Logged)
                        {
                            settings.AuthToken = signInResult.Token;
                        }
                        // Saved on both outcomes. On failure the token is still the null set in
                        // GetAuthentication, so only login and server are rewritten.
                        settingsService.Save(settings);

                        if (signInResult.Logged)
                        {
                            result = EnsureAuthenticatedProcessResult.Succeeded(settings);
                            progress.SetFinishedMessage("Signed in");
                            Application.DoEvents();
                            // Blocks the worker so the Signed in message stays visible for
                            // SignedInMessageTimeout before the form is closed.
                            Thread.Sleep(SignedInMessageTimeout);
                        }
                        else
                        {
                            initialState = SignInForm.SignInState.InvalidCredentials;
                            initialPassword = password;
                        }

                        progress.Close(synchronizationContext);
                    }
                    catch (ServiceException e)
                    {
                        // Only ServiceException is handled here. A connection failure reopens the
                        // dialog in ConnectionError state and any other type in UnknownError,
                        // while other exception types leave the loop.
                        initialState = e.Type == ServiceExceptionType.Connection ? SignInForm.SignInState.ConnectionError : SignInForm.SignInState.UnknownError;
                        initialPassword = password;
                    }
                    finally
                    {
                        progress.Close(synchronizationContext);
                    }
                }
                // A closed modal dialog is only hidden, so it is released on the UI thread.
                synchronizationContext.Send(_ => signInForm.Dispose(), null);
            }
            return result;
        }

        private bool IsAuthTokenValid(ServerOption server, string authToken)
        {
            var service = new DaltalioServiceClient(server.Url);
            // Asks the server to accept the saved token; Logged tells whether it did.
            var authResponse = service.SignInWithToken(authToken);
            return authResponse.Logged;
        }
    }
}
