/*
 * Identity service base address, resolved once via ServerAddress.Resolve from a default.
 */
using De.Zalritix.Jalbevik.Identity.Client.Utils;

namespace De.Zalritix.Jalbevik.Identity.Client.Constants
{
    public class IdentityConstants
    {
        public static readonly string AuthorityUrl = ServerAddress.Resolve("https://auth.sample-service.example/");
    }
}
