/*
 * Result of SignInWithToken's GET to login with the token query.
 */
namespace Daltalio.ServiceClient.Dto
{
    public class ResponseLoginStatus
    {
        public bool Logged { get; set; }
        public bool IsUnlocked { get; set; }
    }
}
