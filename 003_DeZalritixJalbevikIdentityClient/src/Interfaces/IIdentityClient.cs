/*
 * Contract for account profile operations against the identity service. Methods that take an
 * AuthenticationHeaderValue act for the signed-in user and send that header with the request.
 * RegisterUser and CheckEmailIsAvailable need no credentials. The request and response types come
 * from the generated SwaggerClient namespace.
 */
using System.Net.Http.Headers;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;

namespace De.Zalritix.Jalbevik.Identity.Client.Interfaces
{
    public interface IIdentityClient
    {
        Task<UserRegistrationResponse> RegisterUser(UserRegistrationRequest request);

        /// <see cref="SwaggerClient.JalbevikIdentityClient.ApiV1ProfilePutAsync"/>
        Task<UserUpdateResponse> UpdateUser(UserUpdateRequest request, AuthenticationHeaderValue headerValue);

        Task DeleteUser(string id, AuthenticationHeaderValue headerValue);

        Task ResendConfirmationEmail(AuthenticationHeaderValue headerValue);

        /// <see cref="SwaggerClient.JalbevikIdentityClient.ApiV1ChangePasswordPostAsync"/>
        Task<ChangePasswordResponse> ChangePassword(ChangePasswordRequest request, AuthenticationHeaderValue headerValue);

        /// <see cref="JalbevikIdentityClient.ApiV1EmailAvailibleByEmailGetAsync"/>
        Task<EmailExistsResponse> CheckEmailIsAvailable(string email);
    }
}
