/*
 * Builds the user's profile from the login service's token claims and forwards account calls to
 * the identity client, adding the auth header where the call needs one. The profile is cached in
 * _userProfile: the getter rebuilds it on each read while logged in, and the logout event clears
 * it. UpdateUser reads the profile to prefill its request and then asks the login service to
 * refresh the user info.
 */
using System;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Identity.Client.Extensions;
using De.Zalritix.Jalbevik.Identity.Client.Interfaces;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.Zalritix.Jalbevik.Identity.Client.Utils;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Shared.Services
{
    /// <summary>
    /// The user's profile as the claims of the current access token carry it, and the account
    /// calls of the identity service. Calls that change the profile renew the token, so the claims
    /// show the change.
    /// </summary>
    public class ProfileService : IProfileService
    {
        #region local vars

        /// <summary>
        /// Claim name read for EmailVerified; unlike the other claims it has no constant in
        /// JwtRegisteredClaimNames.
        /// </summary>
        private const string EmailVerifiedClaimType = "email_verified";

        private readonly ILoginService _loginService;
        private readonly IIdentityClient _identityClient;

        /// <summary>
        /// Last profile built from the claims; it is kept between reads only while the user is not
        /// logged in.
        /// </summary>
        private UserProfile _userProfile;

        #endregion

        #region CTOR

        public ProfileService()
        {
            _loginService = Locator.Current.GetService<ILoginService>();
            _identityClient = Locator.Current.GetService<IIdentityClient>();
            // Dropping the cache on logout makes the next read rebuild the profile from the claims
            // instead of returning the old user's data.
            _loginService.OnLogout += (sender, args) => _userProfile = null;
        }

        #endregion

        #region IProfileService

        /// <summary>
        /// Read from the claims while logged in. A failed password check ends the session but keeps
        /// the profile until the logout; before any login it throws.
        /// </summary>
        public UserProfile UserProfile
        {
            get
            {
                // While logged in, the profile is rebuilt on every read, so a refreshed token
                // shows at once. While logged out, the cache is reused if one exists; otherwise
                // the profile is built from the claims.
                if (_loginService.UserIsLoggedin || _userProfile == null)
                {
                    _userProfile = CreateUserProfile();
                }

                return _userProfile;
            }
        }

        public Task<UserRegistrationResponse> RegisterUser(UserRegistrationRequest request)
        {
            return _identityClient.RegisterUser(request);
        }

        /// <summary>
        /// The request starts with the current profile, so the action only sets what changes.
        /// </summary>
        public async Task<UserUpdateResponse> UpdateUser(Action<UserUpdateRequest> getUpdateRequestAction)
        {
            var profile = UserProfile;
            var request = new UserUpdateRequest
            {
                Email = profile.Email,
                Firstname = profile.Firstname,
                Lastname = profile.Lastname,
                Birthday = profile.Birthday,
                Gender = EnumHelper.Map<UserUpdateRequestGender>(profile.Gender),
            };
            // The caller's action edits the prefilled request in place, so fields it does not set
            // are sent with their current values. For example, an action that only sets Lastname
            // still sends the old Email, Firstname, Birthday and Gender.
            getUpdateRequestAction(request);

            var response = await _identityClient.UpdateUser(request, await _loginService.GetAuthHeader());
            // Runs only after the update call returns without throwing; the response is handed
            // back after the refresh.
            await _loginService.RefreshUserInfo();
            return response;
        }

        public async Task DeleteUser()
        {
            await _identityClient.DeleteUser(UserProfile.Id.ToString(), await _loginService.GetAuthHeader());
        }

        public async Task<ChangePasswordResponse> ChangePassword(ChangePasswordRequest request)
        {
            return await _identityClient.ChangePassword(request, await _loginService.GetAuthHeader());
        }

        public Task<EmailExistsResponse> CheckEmailIsAvailable(string email)
        {
            return _identityClient.CheckEmailIsAvailable(email);
        }

        public async Task ResendConfirmationEmail()
        {
            await _identityClient.ResendConfirmationEmail(await _loginService.GetAuthHeader());
        }

        #endregion

        #region private

        private UserProfile CreateUserProfile()
        {
            var claims = _loginService.UserClaims;
            // Gender is parsed case-insensitively against the Gender member names; a missing or
            // unknown value gives default(Gender), the value 0.
            var gender = claims.GetValue<string>(JwtRegisteredClaimNames.Gender);

            return new UserProfile
            {
                Id = claims.GetNullableValue<Guid>(JwtRegisteredClaimNames.Sub),
                Email = claims.GetValue<string>(JwtRegisteredClaimNames.Email),
                EmailVerified = claims.GetNullableValue<bool>(EmailVerifiedClaimType),
                Firstname = claims.GetValue<string>(JwtRegisteredClaimNames.GivenName),
                Lastname = claims.GetValue<string>(JwtRegisteredClaimNames.FamilyName),
                Gender = Enum.TryParse(gender, true, out Gender parsedGender) ? parsedGender : default,
                Birthday = claims.GetNullableValue<DateTimeOffset>(JwtRegisteredClaimNames.Birthdate),
            };
        }

        #endregion
    }
}
