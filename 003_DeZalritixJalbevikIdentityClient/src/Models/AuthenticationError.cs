namespace De.Zalritix.Jalbevik.Identity.Client.Models
{
    /// <summary>
    /// Code holds an <see cref="ErrorType"/> value as a number, e.g. 311 for a wrong password.
    /// </summary>
    public class AuthenticationError
    {
        public int Code { get; set; }
        public string Message { get; set; }
    }
}
