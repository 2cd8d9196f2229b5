/*
 * Defines the built-in server choices and a factory for a custom one. All standard options share
 * the default tenant and type values and differ only in code, label and URL.
 * LocalFileSettingsService finds them again by Code, and stores a full ServerOption only when its
 * Code is CustomServerCode.
 */
using System.Collections.Generic;
using System.Linq;

namespace Daltalio.Office.Shared.Settings
{
    public static class ServerOptions
    {
        /// <summary>
        /// Marks a server whose full definition is stored in the settings file rather than looked
        /// up here.
        /// </summary>
        public const string CustomServerCode = "CUSTOM";

        public const string DefaultTenant = "default";
        public const string DefaultDocumentType = "d_default";
        public const string DefaultDefinitionType = "ext";
        public const string DefaultWorkflowType = "wf_archive";

        /// <summary>
        /// Returns a new object on each call, so editing one custom option changes no shared
        /// instance; its Url starts empty.
        /// </summary>
        public static ServerOption MakeCustomOption()
        {
            return new ServerOption
            {
                Code = CustomServerCode,
                Label = "Custom",
                Tenant = DefaultTenant,
                DocumentType = DefaultDocumentType,
                DefinitionType = DefaultDefinitionType,
                WorkflowType = DefaultWorkflowType,
                Url = "",
            };
        }

        /// <summary>
        /// Standard options are shared static instances, and Load hands back these same objects. A
        /// change to one would be seen everywhere it is used.
        /// </summary>
        public static readonly ServerOption UAE = new ServerOption
        {
            Code = "UAE",
            Label = "United Arab Emirates",
            Tenant = DefaultTenant,
            DocumentType = DefaultDocumentType,
            DefinitionType = DefaultDefinitionType,
            WorkflowType = DefaultWorkflowType,
            Url = "https://mena.example",
        };

        public static readonly ServerOption EU = new ServerOption
        {
            Code = "EU",
            Label = "Europe",
            Tenant = DefaultTenant,
            DocumentType = DefaultDocumentType,
            DefinitionType = DefaultDefinitionType,
            WorkflowType = DefaultWorkflowType,
            Url = "https://app.example",
        };

        public static readonly ServerOption KSA = new ServerOption
        {
            Code = "KSA",
            Label = "Saudi Arabia",
            Tenant = DefaultTenant,
            DocumentType = DefaultDocumentType,
            DefinitionType = DefaultDefinitionType,
            WorkflowType = DefaultWorkflowType,
            Url = "https://ksa.example",
        };

        public static readonly ServerOption USA = new ServerOption
        {
            Code = "USA",
            Label = "United States of America",
            Tenant = DefaultTenant,
            DocumentType = DefaultDocumentType,
            DefinitionType = DefaultDefinitionType,
            WorkflowType = DefaultWorkflowType,
            Url = "https://usa.example",
        };

        public static readonly ServerOption AU = new ServerOption
        {
            Code = "AU",
            Label = "Australia",
            Tenant = DefaultTenant,
            DocumentType = DefaultDocumentType,
            DefinitionType = DefaultDefinitionType,
            WorkflowType = DefaultWorkflowType,
            Url = "https://au.example",
        };

        /// <summary>
        /// Static fields initialize in textual order, so DefaultOption, AllOptions and
        /// StandardCodes must stay below the options they reference or they would capture null.
        /// </summary>
        public static readonly ServerOption DefaultOption = EU;

        /// <summary>
        /// Codes must stay unique, because Load looks them up with SingleOrDefault, which throws
        /// when two options match.
        /// </summary>
        public static readonly IEnumerable<ServerOption> AllOptions = new[] { UAE, EU, KSA, USA, AU };
        public static readonly IEnumerable<string> StandardCodes = AllOptions.Select(o => o.Code).ToArray();
    }
}
