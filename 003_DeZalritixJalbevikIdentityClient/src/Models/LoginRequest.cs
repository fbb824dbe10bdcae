namespace De.Zalritix.Jalbevik.Identity.Client.Models
{
    /// <summary>
    /// Body of the login call; the client token identifies the app, not the user.
    /// </summary>
    public class LoginRequest
    {
        public string Email { get; set; }
        public string Password { get; set; }
        public string ClientToken { get; set; }
    }
}
