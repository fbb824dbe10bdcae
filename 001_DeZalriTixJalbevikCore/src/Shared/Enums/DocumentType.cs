namespace De.ZalriTix.Jalbevik.Core.Shared.Enums
{
    /// <summary>
    /// Describes the type of the document
    /// </summary>
    public enum DocumentType
    {
        /// <summary>
        /// Names the legal and information documents the app can show.
        /// </summary>
        Imprint,
        PrivacyPolicy,
        TermsOfUse,
        Usage,
        OpenLicenses,
        ConsentDeclaration1,
        ConsentDeclaration2
    }
}
