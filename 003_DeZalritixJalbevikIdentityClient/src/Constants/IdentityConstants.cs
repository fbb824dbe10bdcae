namespace De.Zalritix.Jalbevik.Identity.Client.Constants
{
    public class IdentityConstants
    {
        /// <summary>
        /// Base address handed to the generated identity client.
        /// </summary>
        public const string AuthorityUrl = "https://auth.sample-service.example/";
    }
}
