/*
 * Declares session handling: state flags, the user's claims, an Initialize step, and login,
 * auto-login and token refresh, which return null on internet problems. It also covers logout with
 * an OnLogout event, an auth header for requests and a user info refresh.
 */
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using System;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface ILoginService
    {
        bool UserSessionValid { get; }
        bool UserIsLoggedin { get; }
        bool IsInitialized { get; }

        bool RefreshTokenValid { get; }

        IEnumerable<Claim> UserClaims { get; }

        /// <summary>
        /// IsInitialized reports whether this step has run.
        /// </summary>
        Task Initialize();


        /// <returns>Null for internet problems.</returns>
        Task<bool?> Login(string username, string password);

        /// <returns>Null for internet problems.</returns>
        Task<bool?> AutoLogin();

        /// <returns>Null for internet problems.</returns>
        Task<bool?> RefreshTokenIfNeeded(bool forceRefresh = false);

        Task Logout();

        /// <summary>
        /// Returned as an AuthenticationHeaderValue, so it can be set directly on an HttpClient
        /// request's Authorization header.
        /// </summary>
        Task<AuthenticationHeaderValue> GetAuthHeader();

        Task RefreshUserInfo();

        event EventHandler OnLogout;
    }
}
