using System;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Identity.Client.Clients;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
using De.Zalritix.Jalbevik.UserProgress.Client.Services;
using Jalbevik.Server;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// The server stand-in, started once in this process on a free port of 127.0.0.1, with
    /// JALBEVIK_SERVER pointing at it (set before any server address is read).
    /// </summary>
    public static class TestServer
    {
        private static readonly Lazy<string> _url = new Lazy<string>(() =>
        {
            var app = ServerStandIn.Start("--urls", "http://127.0.0.1:0");
            var url = app.Urls.First() + "/";
            Environment.SetEnvironmentVariable("JALBEVIK_SERVER", url);
            return url;
        });

        public static string Url => _url.Value;
    }

    public class ClientsTests
    {
        private readonly AuthenticationClient _authenticationClient;
        private readonly IdentityClient _identityClient = new IdentityClient();

        public ClientsTests()
        {
            // Reading Url starts the server and sets JALBEVIK_SERVER before the
            // AuthenticationClient below is constructed.
            _ = TestServer.Url;
            _authenticationClient = new AuthenticationClient();
        }

        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so every call yields an address that
        /// has not been registered yet.
        /// </summary>
        private static string NewEmail() => $"user{Guid.NewGuid():N}@example.org";

        private async Task<AuthenticationResponse> RegisterAndLogin(string email, string password = "Secret123!")
        {
            await _identityClient.RegisterUser(new UserRegistrationRequest { Email = email, Password = password });
            return await _authenticationClient.Login(email, password);
        }

        private static AuthenticationHeaderValue Bearer(string token) => new AuthenticationHeaderValue("Bearer", token);

        /// <summary>
        /// The JwtSecurityToken(string) constructor only parses the token and checks no signature.
        /// First throws if the token has no claim of that type.
        /// </summary>
        private static string Claim(string accessToken, string type) => new JwtSecurityToken(accessToken).Claims.First(x => x.Type == type).Value;

        [Fact]
        public async Task LoginRefreshAndLogout()
        {
            var email = NewEmail();
            var login = await RegisterAndLogin(email);
            Assert.True(login.IsSuccessful);
            Assert.Equal(email, Claim(login.AccesToken, "email"));
            Assert.Equal(HttpStatusCode.OK, (await _authenticationClient.CheckToken(login.AccesToken)).StatusCode);

            var refreshed = await _authenticationClient.Refresh(login.RefreshToken);
            Assert.True(refreshed.IsSuccessful);
            Assert.Equal(Claim(login.AccesToken, "sub"), Claim(refreshed.AccesToken, "sub"));

            // The refresh token is used after logout as well, to show that logout ends the whole
            // session and not just the access token.
            await _authenticationClient.Logout(refreshed.AccesToken);
            Assert.Equal(HttpStatusCode.Unauthorized, (await _authenticationClient.CheckToken(refreshed.AccesToken)).StatusCode);
            // A refused refresh gives error code 312, not an exception, so Error is read directly.
            Assert.Equal(312, (await _authenticationClient.Refresh(refreshed.RefreshToken)).Error.Code);
        }

        [Fact]
        public async Task LoginTellsWrongPasswordFromUnknownUser()
        {
            var email = NewEmail();
            await RegisterAndLogin(email);

            // The test needs distinct codes: 311 for a known address with a wrong password, and
            // 314 for an address that was never registered.
            Assert.Equal(311, (await _authenticationClient.Login(email, "wrong")).Error.Code);
            Assert.Equal(314, (await _authenticationClient.Login(NewEmail(), "Secret123!")).Error.Code);
        }

        [Fact]
        public async Task RegisterChangePasswordAndEmailAvailability()
        {
            var email = NewEmail();
            Assert.True((await _identityClient.CheckEmailIsAvailable(email)).IsAvailible);

            Assert.True((await _identityClient.RegisterUser(new UserRegistrationRequest { Email = email, Password = "Secret123!" })).IsSuccess);
            Assert.False((await _identityClient.CheckEmailIsAvailable(email)).IsAvailible);
            // The client throws a SwaggerException, typed with the response body, when an address
            // that is already taken is registered again.
            await Assert.ThrowsAsync<SwaggerException<UserRegistrationResponse>>(() =>
                _identityClient.RegisterUser(new UserRegistrationRequest { Email = email, Password = "Other123!" }));

            var login = await _authenticationClient.Login(email, "Secret123!");
            // Changing the password with a wrong old password throws. The access token stays
            // usable for the correct attempt that follows.
            await Assert.ThrowsAsync<SwaggerException<ChangePasswordResponse>>(() => _identityClient.ChangePassword(
                new ChangePasswordRequest { OldPassword = "wrong", NewPassword = "Changed123!" }, Bearer(login.AccesToken)));
            var changed = await _identityClient.ChangePassword(
                new ChangePasswordRequest { OldPassword = "Secret123!", NewPassword = "Changed123!" }, Bearer(login.AccesToken));

            Assert.True(changed.IsSuccess);
            Assert.True((await _authenticationClient.Login(email, "Changed123!")).IsSuccessful);
            // After the change, the old password fails with the same 311 code as any wrong
            // password.
            Assert.Equal(311, (await _authenticationClient.Login(email, "Secret123!")).Error.Code);
        }

        [Fact]
        public async Task EmailConfirmedThroughItsLink()
        {
            var email = NewEmail();
            // Console.SetOut is process-wide, and the link is taken from the console output.
            // Output is redirected only while registering, and finally restores it even if
            // registration throws.
            var console = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            AuthenticationResponse login;
            try
            {
                login = await RegisterAndLogin(email);
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Equal("false", Claim(login.AccesToken, "email_verified"));

            // Groups[1] is the first run of non-space characters after the address, which is the
            // link itself.
            var link = Regex.Match(printed.ToString(), $@"confirmation e-mail to {Regex.Escape(email)}: (\S+)").Groups[1].Value;
            Assert.Equal(HttpStatusCode.OK, (await new HttpClient().GetAsync(link)).StatusCode);

            // The access token from the earlier login keeps "false", so a refresh is needed to get
            // a token that shows the confirmation.
            var refreshed = await _authenticationClient.Refresh(login.RefreshToken);
            Assert.Equal("true", Claim(refreshed.AccesToken, "email_verified"));
        }

        [Fact]
        public async Task UserProgressWrittenAndReadBack()
        {
            var login = await RegisterAndLogin(NewEmail());
            var userId = Guid.Parse(Claim(login.AccesToken, "sub"));
            var service = new UserProgressService();
            // The service takes its base address and a factory that supplies the Authorization
            // header for each call.
            await service.Initialize(TestServer.Url + "userprogress/", () => Task.FromResult(Bearer(login.AccesToken)));

            var created = await service.CreateAnamnesis(new UserProgress<Anamnesis>(userId, new Anamnesis { TestFloat = 1.5f }));
            // Assert.Single fails unless exactly one record comes back. The user is new, so that
            // record can only be the one just created.
            var read = Assert.Single(await service.GetAnamnesis());

            Assert.NotNull(created.Id);
            Assert.Equal(created.Id, read.Id);
            Assert.Equal(userId, read.UserId);
            Assert.Equal(1.5f, read.Value.TestFloat);
        }

        [Fact]
        public async Task UnauthorizedCallRaisesOnRefreshToken()
        {
            var service = new UserProgressService();
            // "expired" is not a valid token, so the server answers 401.
            await service.Initialize(TestServer.Url + "userprogress/", () => Task.FromResult(Bearer("expired")));
            var raised = false;
            service.OnRefreshToken += (sender, args) => raised = true;

            var exception = await Assert.ThrowsAsync<De.Zalritix.Jalbevik.UserProgress.SwaggerClient.SwaggerException>(() => service.GetMyHelps());

            // StatusCode in this generated exception is a string, so it is compared with "401".
            Assert.Equal("401", exception.StatusCode);
            Assert.True(raised);
        }

        [Fact]
        public async Task LicenceRefused()
        {
            var login = await RegisterAndLogin(NewEmail());
            var service = new PaymentService();
            await service.Initialize(TestServer.Url + "payment/", () => Task.FromResult(Bearer(login.AccesToken)));

            var license = await service.GetLicense();
            var voucher = await service.PostVerifyVoucher(new Voucher { VoucherCode = "ABCD-EFGH-IJKL", Uid = Guid.Parse(Claim(login.AccesToken, "sub")) });

            // A newly registered user has no licence. The type ranks below Go, the made-up voucher
            // is refused with an error, the receipt call gives null and no upgrade can be bought.
            Assert.True(license.Type < LicenseType.Go);
            Assert.False(voucher.IsSuccessful);
            Assert.NotEqual(RedeemVoucherError.NONE, voucher.Error);
            Assert.Null(await service.PostAppleReceipt(new FromPhone { Base64receipt = "cmVjZWlwdA==" }));
            Assert.False(await service.CanPurchaseJalbevikPlus());
        }
    }
}
