/*
 * Talks to the authentication service through one shared HttpClient rooted at
 * AuthenticationConstants.BaseUrl. Login and Refresh post JSON bodies that carry a freshly signed,
 * short-lived client token from GenerateClientToken, and they deserialize the reply into an
 * AuthenticationResponse. Logout and CheckToken send a bearer-token GET and return the raw
 * HttpResponseMessage, so callers read the status code themselves. The endpoint paths are
 * relative, so they resolve against the base address and need its trailing slash to land under it.
 */
using De.Zalritix.Jalbevik.Identity.Client.Constants;
using De.Zalritix.Jalbevik.Identity.Client.Interfaces;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace De.Zalritix.Jalbevik.Identity.Client.Clients
{
    public class AuthenticationClient : IAuthenticationClient
    {
        private readonly HttpClient _httpClient;

        /// <summary>
        /// Each read creates a new source that cancels after 15 seconds. Every request that uses it
        /// therefore gets its own 15-second limit, counted from the moment the property is read.
        /// </summary>
        private CancellationToken Token { get { return new CancellationTokenSource(TimeSpan.FromSeconds(15)).Token; } }

        public AuthenticationClient()
        {
            _httpClient = new HttpClient
            {
                BaseAddress = new Uri(AuthenticationConstants.BaseUrl),
            };
        }

        /// <summary>
        /// The body is deserialized whatever the status code, so a failed login returns whatever
        /// AuthenticationResponse the error body maps to.
        /// </summary>
        public async Task<AuthenticationResponse> Login(
            string username,
            string password
        )
        {
            // create data package
            var data = new StringContent(
                JsonConvert.SerializeObject(
                    new LoginRequest
                    {
                        Email = username,
                        Password = password,
                        ClientToken = GenerateClientToken(),
                    }
                ),
                Encoding.UTF8,
                "application/json"
            );

            // call login delegate
            var response = await _httpClient.PostAsync(AuthenticationConstants.LoginApi, data, Token);

            // eval response
            return JsonConvert.DeserializeObject<AuthenticationResponse>(
                await response.Content.ReadAsStringAsync()
            );            
        }

        public async Task<HttpResponseMessage> Logout(
            string token
        )
        {
            // The request is disposed once SendAsync has finished with it.
            using (var httpRequest = new HttpRequestMessage(HttpMethod.Get, AuthenticationConstants.LogoutApi))
            {
                // The token goes only on this request's header, not on the shared client's
                // defaults, so concurrent calls with different tokens don't interfere.
                httpRequest.Headers.Authorization =
                    new AuthenticationHeaderValue("Bearer", token);

                return await _httpClient.SendAsync(httpRequest);
            }
        }


        /// <summary>
        /// Checks the given token on validity and if it is expired and returns the state via the http status code from jalbevik account service
        /// </summary>
        /// <param name="token">accessToken</param>
        /// <returns>service response with StatusCode 200 (valid token) or 401 (token is expired)</returns>
        public async Task<HttpResponseMessage> CheckToken(
            string token
        )
        {
            using (
                var httpRequest = new HttpRequestMessage(HttpMethod.Get, AuthenticationConstants.AuthenticateApi)
            )
            {
                httpRequest.Headers.Authorization =
                    new AuthenticationHeaderValue("Bearer", token);

                // The response goes back to the caller, who then owns it; only the request is
                // disposed here.
                return await _httpClient.SendAsync(httpRequest);
            }
        }

        
        public async Task<AuthenticationResponse> Refresh(
            string refreshToken
        )
        {
            var data = new StringContent(
                JsonConvert.SerializeObject(
                    new RefreshRequest
                    {
                        RefreshToken = refreshToken,
                        ClientToken = GenerateClientToken()
                    }
                ),
                Encoding.UTF8,
                "application/json"
            );

            // Unlike Login, no cancellation token is passed here, so only the HttpClient's own
            // timeout bounds the request. The body is deserialized regardless of status code.
            var response = await _httpClient.PostAsync(AuthenticationConstants.RefreshApi, data);
            return JsonConvert.DeserializeObject<AuthenticationResponse>(
                await response.Content.ReadAsStringAsync()
            );
        }

        private string GenerateClientToken()
        {
            // The ASCII bytes of the client secret form the symmetric key for the HMAC-SHA256
            // signature.
            var signingCredentials =
                new SigningCredentials(
                    new SymmetricSecurityKey(
                        Encoding.ASCII.GetBytes(AuthenticationConstants.ClientSecret)
                    ),
                    SecurityAlgorithms.HmacSha256Signature
                );
            
            var tokenhandler = new JwtSecurityTokenHandler();

            // The issuer identifies this client, and the token expires 10 seconds after issue. It
            // is therefore built per request, right before sending, and never cached.
            var descriptor = new SecurityTokenDescriptor() {
                SigningCredentials = signingCredentials,
                Issuer = AuthenticationConstants.ClientId,                    
                IssuedAt = System.DateTime.UtcNow,
                Expires = System.DateTime.UtcNow.AddSeconds(10)                
            };
            
            // CreateToken signs the descriptor, and WriteToken turns it into the compact
            // header.payload.signature string that is sent as ClientToken.
            var token = tokenhandler.CreateToken(descriptor);
            return tokenhandler.WriteToken(token);
        }
    }
}
