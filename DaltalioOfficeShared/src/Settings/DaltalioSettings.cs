/*
 * Settings kept between runs: the auth token, the login and the chosen server.
 */
namespace Daltalio.Office.Shared.Settings
{
    public class DaltalioSettings
    {
        public string AuthToken { get; set; }
        public string Login { get; set; }

        public ServerOption Server { get; set; }
    }
    /// <summary>
    /// A Daltalio endpoint. Url is the service address, Tenant is sent at sign-in, and the three
    /// type fields are passed when a PDF document is created. Code picks a standard option or marks
    /// a custom one.
    /// </summary>
    public class ServerOption
    {
        public string Code { get; set; }
        public string Label { get; set; }

        public string Url { get; set; }
        public string Tenant { get; set; }
        public string DocumentType { get; set; }
        public string DefinitionType { get; set; }
        public string WorkflowType { get; set; }
    }
}
