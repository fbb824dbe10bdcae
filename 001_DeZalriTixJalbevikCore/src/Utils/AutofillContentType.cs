namespace De.ZalriTix.Jalbevik.Core.Utils
{
    /// <summary>
    /// What an entry holds, so the platform's autofill can offer or store the right value.
    /// </summary>
    public enum AutofillContentType
    {
        None,
        Username,
        Password,
        NewUsername,
        NewPassword
    }
}
