/*
 * Persists DaltalioSettings as one JSON file under the user's application data, through a private
 * DTO. Save stores the token, the login and the server code, plus the whole server only for a
 * custom one. Load turns the code back into a ServerOption, and GetDefaults supplies the values
 * when no file exists yet.
 */
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;

namespace Daltalio.Office.Shared.Settings.Service
{
    public class LocalFileSettingsService : ISettingsService
    {
        private static readonly string SettingsFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\daltalio.office";
        private static readonly string SettingsFilePath = SettingsFolderPath + @"\settings.json";

        public DaltalioSettings Load()
        {
            if (File.Exists(SettingsFilePath))
            {
                var dto = JsonConvert.DeserializeObject<DaltalioSettingsDto>(File.ReadAllText(SettingsFilePath));
                // Example: ServerCode KSA gives the shared KSA option, and CUSTOM gives the stored
                // CustomServer. An unknown code, or CUSTOM with no stored server, matches nothing
                // and falls back to DefaultOption, so the returned Server is not null.
                var server = dto.ServerCode == ServerOptions.CustomServerCode ? dto.CustomServer : null;
                return new DaltalioSettings
                {
                    Login = dto.Login,
                    AuthToken = dto.AuthToken,
                    Server = (server ?? ServerOptions.AllOptions.SingleOrDefault(o => o.Code == dto.ServerCode)) ?? ServerOptions.DefaultOption,
                };
            }
            else
            {
                return GetDefaults();
            }
        }

        /// <summary>
        /// Used when no settings file exists: empty login, no token and the default server.
        /// </summary>
        public DaltalioSettings GetDefaults()
        {
            return new DaltalioSettings
            {
                Login = "",
                AuthToken = null,
                Server = ServerOptions.DefaultOption,
            };
        }

        public void Save(DaltalioSettings settings)
        {
            var dto = new DaltalioSettingsDto
            {
                AuthToken = settings.AuthToken,
                Login = settings.Login,
                ServerCode = settings.Server.Code,
                CustomServer = settings.Server.Code == ServerOptions.CustomServerCode ? settings.Server : null,
            };
            var settingsContents = JsonConvert.SerializeObject(dto, Formatting.None);
            if (!Directory.Exists(SettingsFolderPath))
            {
                // The folder is created on the first save; WriteAllText then replaces any earlier
                // file.
                Directory.CreateDirectory(SettingsFolderPath);
            }
            File.WriteAllText(SettingsFilePath, settingsContents);
        }

        private class DaltalioSettingsDto
        {
            public string AuthToken { get; set; }
            public string Login { get; set; }
            public string ServerCode { get; set; }
            public ServerOption CustomServer { get; set; }
        }
    }
}
