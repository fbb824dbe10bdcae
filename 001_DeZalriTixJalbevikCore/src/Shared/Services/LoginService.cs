/*
 * Keeps the user's authentication state: an access token held in memory with its expiry and
 * claims, and a refresh token persisted in secure storage. Initialize reads whether a refresh
 * token is stored and must run before Login or AutoLogin, which also require internet access.
 * Login and refresh responses both go through ProcessAuthenticationResponse, which stores the
 * tokens and reloads claims from the access token. GetAuthHeader and RefreshTokenIfNeeded refresh
 * an expired token, and a semaphore lets one refresh run while concurrent callers wait for its
 * outcome.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Exceptions;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using De.Zalritix.Jalbevik.Identity.Client.Constants;
using De.Zalritix.Jalbevik.Identity.Client.Exceptions;
using De.Zalritix.Jalbevik.Identity.Client.Interfaces;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using Microsoft.IdentityModel.Tokens;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Services
{
    public class LoginService : ILoginService
    {
        #region local vars

        /// <summary>
        /// Only the refresh token is persisted under this key; the access token lives in memory.
        /// </summary>
        private const string RefreshTokenKey = "RefreshTokenKey";

        private readonly ISecureStorage _secureStorage;
        private readonly IConnectivity _connectivity;
        private readonly IAuthenticationClient _authenticationClient;

        private string _accessToken;
        /// <summary>
        /// UTC expiry taken from the token's ValidTo; set to DateTime.MinValue on clearing, so the
        /// session then counts as expired.
        /// </summary>
        private DateTime _accesTokenExpireDate;
        private readonly List<Claim> _userClaims;

        private CancellationToken Token
        {
            get => new CancellationTokenSource(TimeSpan.FromSeconds(15)).Token;
        }

        /// <summary>
        /// Count of one lets a single refresh run at a time; see RefreshTokenIfNeeded.
        /// </summary>
        private static Semaphore _tokenRefreshSemaphore;

        #endregion

        #region Properties

        public bool UserIsLoggedin
        {
            // Requires a token and at least one loaded claim but ignores expiry, which
            // UserSessionValid adds.
            get
            {
                if (string.IsNullOrEmpty(_accessToken))
                {
                    return false;
                }

                return _userClaims?.Any() == true;
            }
        }

        public bool UserSessionValid
        {
            get
            {
                return UserIsLoggedin && !_loginExpired;
            }
        }

        private bool _loginExpired
        {
            get { return _accesTokenExpireDate < DateTime.UtcNow; }
        }

        public bool IsInitialized { get; private set; }
        /// <summary>
        /// Set in Initialize and kept in step by ProcessAuthenticationResponse and
        /// ClearRefreshToken, so RefreshTokenValid needs no storage read.
        /// </summary>
        private bool _refreshTokenEmpty;
        public bool RefreshTokenValid
        {
            get { return _refreshTokenEmpty == false; }
        }

        #endregion

        #region CTOR && INIT

        public LoginService(
            IAuthenticationClient authenticationClient,
            ISecureStorage secureStorage,
            IConnectivity connectivity)
        {
            _secureStorage = secureStorage;
            _connectivity = connectivity;
            _authenticationClient = authenticationClient;
            _userClaims = new();
            _tokenRefreshSemaphore = new(1, 1);
        }

        public event EventHandler OnLogout;

        #endregion

        #region Initialization

        /// <summary>
        /// Only checks whether a refresh token exists; AutoLogin is what contacts the server.
        /// </summary>
        public async Task Initialize()
        {
            _refreshTokenEmpty = string.IsNullOrEmpty(
                await _secureStorage.GetAsync(RefreshTokenKey));

            IsInitialized = true;
        }

        private void CheckState()
        {
            // Connectivity is checked first, so with no internet NoInternetException is thrown
            // even if Initialize never ran.
            if (_connectivity.NetworkAccess != NetworkAccess.Internet)
            {
                throw new NoInternetException(nameof(LoginService));
            }

            NotInitializedException.CheckInitializedOrThrow(nameof(LoginService), IsInitialized);
        }

        #endregion

        public async Task<bool?> Login(string username, string password)
        {
            CheckState();

            var response = await _authenticationClient.Login(username, password);
            return await ProcessAuthenticationResponse(response);
        }

        /// <summary>
        /// Tri-state result: true when the new token gives a valid session, false for error codes
        /// 311, 314 or 312 or a token that fails to load, null for any other failure including a
        /// null response.
        /// </summary>
        private async Task<bool?> ProcessAuthenticationResponse(AuthenticationResponse response)
        {
            if (response?.IsSuccessful != true)
            {
                // These codes drop only the in-memory access token and keep the stored refresh
                // token.
                if (response?.Error?.Code == 311 || response?.Error?.Code == 314)
                {
                    ClearAccessToken();
                    return false;
                }

                // Removing the stored refresh token makes later refreshes return false until the
                // next login.
                if (response?.Error?.Code == 312)
                {
                    ClearRefreshToken();
                    return false;
                }

                return null;
            }


            _accessToken = response.AccesToken;
            // Persisted before claims load, so the refresh token survives even if the access token
            // fails validation below.
            await _secureStorage.SetAsync(RefreshTokenKey, response.RefreshToken);

            _refreshTokenEmpty = false;
            LoadUserInfo();
            // LoadUserInfo clears the access token on validation failure, so this yields false
            // rather than throwing.
            return UserSessionValid;
        }

        public async Task<bool?> AutoLogin()
        {
            CheckState();

            return await RefreshTokenIfNeeded();
        }

        public async Task Logout()
        {
            // Server logout runs first because it needs the access token cleared right after.
            try
            {
                await _authenticationClient.Logout(_accessToken);
            }
            catch (Exception)
            {
                // silent
                // logout can fail if token is expired
            }

            ClearAccessToken();
            ClearRefreshToken();
            OnLogout?.Invoke(this, EventArgs.Empty);
            _userClaims.Clear();
        }

        public IEnumerable<Claim> UserClaims
        {
            // Throws instead of returning an empty sequence; the returned list is the internal
            // one, emptied on logout and refilled on each load.
            get
            {
                if (!IsInitialized)
                {
                    throw new NotInitializedException(nameof(LoginService));
                }

                if (!UserIsLoggedin)
                {
                    throw new NotLoggedInException(nameof(LoginService));
                }

                return _userClaims;
            }
        }

        public async Task<AuthenticationHeaderValue> GetAuthHeader()
        {
            // An unexpired token is used without any server check; a forced refresh happens only
            // when expired and a refresh token is known.
            if (_loginExpired && !_refreshTokenEmpty)
            {
                await RefreshTokenIfNeeded(true);
            }

            // Still invalid after that attempt, or with no refresh token, means the caller has to
            // log in again.
            if (!UserSessionValid)
            {
                throw new NotLoggedInException(nameof(LoginService));
            }

            return new AuthenticationHeaderValue("Bearer", _accessToken);
        }

        public async Task RefreshUserInfo()
        {
            // Refresh is forced even for a valid token; claims are then reparsed from whatever
            // token is current.
            await RefreshTokenIfNeeded(forceRefresh: true);
            LoadUserInfo();
        }

        /// <summary>
        /// The signature validator just rebuilds the token from its string, so lifetime and
        /// audience are the checks that can reject it here. Any exception clears the access token
        /// instead of propagating.
        /// </summary>
        private void LoadUserInfo()
        {
            var tokenHandler = new JwtSecurityTokenHandler();

            var validationParameters = new TokenValidationParameters
            {
                ValidateIssuerSigningKey = false,
                SignatureValidator = delegate (string token, TokenValidationParameters parameters)
                {
                    var jwt = new JwtSecurityToken(token);
                    return jwt;
                },
                ValidateLifetime = true,
                ValidateAudience = true,
                ValidateIssuer = false,
                ValidAudience = AuthenticationConstants.Audience
            };

            try
            {
                tokenHandler.ValidateToken(_accessToken, validationParameters, out SecurityToken tokenSecureSecurityToken);
                var jwt = tokenSecureSecurityToken as JwtSecurityToken;

                _userClaims.Clear();
                _userClaims.AddRange(jwt.Claims);

                // ValidTo is UTC, matching DateTime.UtcNow in _loginExpired; a token whose exp is
                // one hour ahead keeps the session valid for that hour.
                _accesTokenExpireDate = tokenSecureSecurityToken.ValidTo;
            }
            catch (Exception)
            {
                ClearAccessToken();
            }
        }

        private void ClearAccessToken()
        {
            _accessToken = null;
            _accesTokenExpireDate = DateTime.MinValue;
        }

        private void ClearRefreshToken()
        {
            SecureStorage.Remove(RefreshTokenKey);
            _refreshTokenEmpty = true;
        }

        private async Task<bool> GetAccessTokenValid()
        {
            // An expired or missing token returns false without a network call; otherwise the
            // server decides, and any exception counts as invalid.
            if (!UserSessionValid)
            {
                return false;
            }

            try
            {
                var checkTokenResult = await _authenticationClient.CheckToken(_accessToken);
                return checkTokenResult.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task<bool?> RefreshTokenIfNeeded(bool forceRefresh = false)
        {
            if (forceRefresh == false)
            {
                // Without forceRefresh, a token the server confirms returns true at once and skips
                // refreshing.
                if (await GetAccessTokenValid())
                {
                    return true;
                }
            }

            // WaitOne(0) tries to take the semaphore without blocking; false means another refresh
            // is running.
            var isFreeForRefresh = _tokenRefreshSemaphore.WaitOne(0);

            if (!isFreeForRefresh)
            {
                // Waits on a pool thread so the caller isn't blocked, then releases at once; the
                // result reflects the state the other refresh left, e.g. true if it succeeded.
                await Task.Run(() => _tokenRefreshSemaphore.WaitOne());
                _tokenRefreshSemaphore.Release();
                return UserSessionValid;
            }

            try
            {
                var refreshToken = await _secureStorage.GetAsync(RefreshTokenKey);

                if (string.IsNullOrEmpty(refreshToken))
                {
                    // No stored refresh token gives false without a server call.
                    return false;
                }

                var response = await _authenticationClient.Refresh(refreshToken);
                return await ProcessAuthenticationResponse(response);
            }
            catch (Exception)
            {
                // Network or storage errors give null, distinct from the false of a known
                // rejection.
                return null;
            }
            finally
            {
                // Runs only on the path that took the semaphore without waiting; the waiting path
                // released its own.
                _tokenRefreshSemaphore.Release();
            }
        }
    }
}
