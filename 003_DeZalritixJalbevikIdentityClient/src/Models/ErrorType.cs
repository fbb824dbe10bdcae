namespace De.Zalritix.Jalbevik.Identity.Client.Models
{
    /// <summary>
    ///     Types of Errors
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        ///     None
        /// </summary>
        None = 0,

        /// <summary>
        ///     Retry
        /// </summary>
        Unknown = 1,

        /// <summary>
        ///     Invalid Model State
        /// </summary>
        InvalidModelState = 2,

        /// <summary>
        ///     Unauthorized
        /// </summary>
        Unauthorized = 11,

        /// <summary>
        ///     Forbidden
        /// </summary>
        Forbidden = 13,

        /// <summary>
        ///     Not Found
        /// </summary>
        NotFound = 14,

        /// <summary>
        ///     User not found
        /// </summary>
        UserNotFound = 314,

        /// <summary>
        ///     Wrong User Password
        /// </summary>
        WrongUserPassword = 311,

        /// <summary>
        ///     Invalid Refresh Token
        /// </summary>
        InvalidRefreshToken = 312
    }
}
