using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    /// <summary>
    /// A service containing the user profile and methods relevant to the user
    /// </summary>
    public interface IProfileService
    {
        /// <summary>
        /// Gets the user profile. Throws error if not found! Check if user not loggedin before calling this!
        /// </summary>
        /// <value>The user profile.</value>
        UserProfile UserProfile { get; }

        /// <summary>
        /// Request and response types come from the identity client.
        /// </summary>
        Task<UserRegistrationResponse> RegisterUser(UserRegistrationRequest request);

        /// <summary>
        /// The caller fills in the request through the action instead of building it.
        /// </summary>
        Task<UserUpdateResponse> UpdateUser(Action<UserUpdateRequest> getUpdateRequestAction);

        Task DeleteUser();

        Task<ChangePasswordResponse> ChangePassword(ChangePasswordRequest request);

        Task<EmailExistsResponse> CheckEmailIsAvailable(string email);

        Task ResendConfirmationEmail();
    }
}
