/*
 * Wraps the generated JalbevikIdentityClient. Each profile operation builds a fresh HttpClient and
 * a fresh generated client against IdentityConstants.AuthorityUrl, then returns the generated
 * call's task directly. Operations done for a signed-in user take an AuthenticationHeaderValue and
 * put it on the new HttpClient's default headers, so every request that client sends carries it.
 * Registration and the email-availability check use a client with no headers. Nothing is kept
 * between calls, so the class holds no state.
 */
using System.Net.Http;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Identity.Client.Constants;
using De.Zalritix.Jalbevik.Identity.Client.Interfaces;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace De.Zalritix.Jalbevik.Identity.Client.Clients
{
    public class IdentityClient : IIdentityClient
    {
        public Task<UserRegistrationResponse> RegisterUser(UserRegistrationRequest request)
        {
            var httpClient = GetApiContextHttpClient();
            var jalbevikIdentityClient = new JalbevikIdentityClient(IdentityConstants.AuthorityUrl,httpClient);
            return jalbevikIdentityClient.ApiV1ProfilePostAsync(request);
        }

        public Task<UserUpdateResponse> UpdateUser(UserUpdateRequest request, AuthenticationHeaderValue headerValue)
        {
            // The caller supplies the whole header, scheme included, for example new
            // AuthenticationHeaderValue("Bearer", accessToken).
            var httpClient = GetUserContextHttpClient(headerValue);
            var jalbevikIdentityClient = new JalbevikIdentityClient(IdentityConstants.AuthorityUrl,httpClient);
            return jalbevikIdentityClient.ApiV1ProfilePutAsync(request);
        }


        /// <see cref="SwaggerClient.JalbevikIdentityClient.ApiV1DeleteUserDeleteAsync"/>
        public Task DeleteUser(string id, AuthenticationHeaderValue headerValue)
        {
            var httpClient = GetUserContextHttpClient(headerValue);
            var jalbevikIdentityClient = new JalbevikIdentityClient(IdentityConstants.AuthorityUrl,httpClient);
            // The id goes straight to the generated call; this wrapper does no checking of it.
            return jalbevikIdentityClient.ApiV1DeleteUserDeleteAsync(id);
        }

        public Task ResendConfirmationEmail(AuthenticationHeaderValue headerValue)
        {
            var httpClient = GetUserContextHttpClient(headerValue);
            var jalbevikIdentityClient = new JalbevikIdentityClient(IdentityConstants.AuthorityUrl,httpClient);
            return jalbevikIdentityClient.ApiV1ResendConfirmationEmailGetAsync();
        }

        /// <see cref="SwaggerClient.JalbevikIdentityClient.ApiV1ChangePasswordPostAsync"/>
        public Task<ChangePasswordResponse> ChangePassword(ChangePasswordRequest request, AuthenticationHeaderValue headerValue)
        {
            var httpClient = GetUserContextHttpClient(headerValue);
            var jalbevikIdentityClient = new JalbevikIdentityClient(IdentityConstants.AuthorityUrl, httpClient);
            return jalbevikIdentityClient.ApiV1ChangePasswordPostAsync(request);
        }

        /// <see cref="SwaggerClient.JalbevikIdentityClient.ApiV1EmailAvailibleByEmailGetAsync"/>
        public Task<EmailExistsResponse> CheckEmailIsAvailable(string email)
        {
            var httpClient = GetApiContextHttpClient();
            var jalbevikIdentityClient = new JalbevikIdentityClient(IdentityConstants.AuthorityUrl, httpClient);
            return jalbevikIdentityClient.ApiV1EmailAvailibleByEmailGetAsync(email);
        }

        /// <summary>
        /// Authorization is set through DefaultRequestHeaders, so it applies to every request this
        /// HttpClient sends. A null headerValue leaves the requests without an Authorization
        /// header.
        /// </summary>
        private HttpClient GetUserContextHttpClient(
            AuthenticationHeaderValue headerValue
        )
        {
            return new HttpClient
            {
                DefaultRequestHeaders =
                {
                    Authorization = headerValue
                }
            };
        }

        /// <summary>
        /// Anonymous endpoints get a plain HttpClient with no default headers.
        /// </summary>
        private HttpClient GetApiContextHttpClient()
        {
            return new HttpClient
            {
            };

        }

    }
}
