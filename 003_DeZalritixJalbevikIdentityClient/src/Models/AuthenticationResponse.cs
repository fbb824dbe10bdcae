namespace De.Zalritix.Jalbevik.Identity.Client.Models
{
    /// <summary>
    /// Answer of login and refresh. On failure the tokens are empty and Error says why.
    /// </summary>
    public class AuthenticationResponse
    {
        public bool IsSuccessful { get; set; }
        public string AccesToken { get; set; }
        public string RefreshToken { get; set; }
        public AuthenticationError Error { get; set; }
    }
}
