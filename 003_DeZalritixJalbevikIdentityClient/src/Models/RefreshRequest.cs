namespace De.Zalritix.Jalbevik.Identity.Client.Models
{
    /// <summary>
    /// Body of the refresh call; carries the refresh token, not the access token.
    /// </summary>
    public class RefreshRequest
    {
        public string RefreshToken { get; set; }
        public string ClientToken { get; set; }
    }
}
