/*
 * Sets the process-wide TLS choice for ServicePointManager connections made afterwards to the
 * operating system's default protocols.
 */
using System.Net;

namespace Daltalio.Office.Shared.Util
{
    public static class ServicesUtil
    {
        public static void InitializeServiceSecurityProtocols()
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.SystemDefault;
        }
    }

}
