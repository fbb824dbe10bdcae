/*
 * Contract for the authentication service calls. Login and refresh return a parsed
 * AuthenticationResponse, while logout and token checks return the raw HTTP response for checking
 * its status.
 */
using System.Net.Http;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Identity.Client.Models;

namespace De.Zalritix.Jalbevik.Identity.Client.Interfaces
{
    public interface IAuthenticationClient
    {
        Task<AuthenticationResponse> Login(
            string username,
            string password
        );

        Task<HttpResponseMessage> Logout(
            string token
        );

        Task<HttpResponseMessage> CheckToken(
            string token
        );

        Task<AuthenticationResponse> Refresh(
            string refreshToken
        );
    }
}
