namespace De.Zalritix.Jalbevik.Identity.Client.Constants
{
    /// <summary>
    /// Claim type names the service issues beyond the standard set.
    /// </summary>
    public static class CustomClaimTypes
    {
        ///<summary>Attribute contains the accoutn creation date in UTC time.</summary>
		public const string AccountCreatedAt = "account_created_at";
    }
}
