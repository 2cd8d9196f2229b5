/*
 * Deserialized from SignIn's JSON post to login. Flags absent from the reply stay false, and
 * Rights stays null.
 */
using System.Collections.Generic;

namespace Daltalio.ServiceClient.Dto
{
    public class ResponseLogin
    {
        public bool Logged { get; set; }
        public bool HasPassword { get; set; }
        public string LastPasswordChange { get; set; }
        public bool IsUnlocked { get; set; }
        public string Token { get; set; }
        public ICollection<string> Rights { get; set; }
    }
}
