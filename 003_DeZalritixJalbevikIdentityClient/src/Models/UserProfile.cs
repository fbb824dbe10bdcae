using System;

namespace De.Zalritix.Jalbevik.Identity.Client.Models
{
    /// <summary>
    /// The signed-in user as the access token's claims describe it.
    /// </summary>
    public class UserProfile
    {
        public Guid? Id { get; set; }
        public string Email { get; set; }
        public bool? EmailVerified { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public Gender Gender { get; set; }
        public DateTimeOffset? Birthday { get; set; }
    }
}
