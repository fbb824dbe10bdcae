// Server stand-in: answers the app's server calls on 127.0.0.1 (see README).
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Cryptography;
using De.Zalritix.Jalbevik.Identity.Client.Constants;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Microsoft.IdentityModel.Tokens;

namespace Jalbevik.Server
{
    public static class ServerStandIn
    {
        public static void Main(string[] args)
        {
            Start(args).WaitForShutdown();
        }

        /// <summary>
        /// Builds and starts the server with fresh in-memory state. Without --urls it listens on
        /// http://127.0.0.1:5080; with port 0 the bound address is in the returned app's Urls.
        /// </summary>
        public static WebApplication Start(params string[] args)
        {
            var builder = WebApplication.CreateBuilder(args);
            if (builder.Configuration["urls"] == null)
            {
                builder.WebHost.UseUrls("http://127.0.0.1:5080");
            }
            builder.Logging.SetMinimumLevel(LogLevel.Warning);

            var app = builder.Build();
            var state = new ServerState(app.Configuration);
            AccountEndpoints.Map(app, state);
            ServiceEndpoints.Map(app, state);

            app.Start();
            Console.WriteLine($"[Server] listening on {string.Join(", ", app.Urls)}");
            return app;
        }
    }

    /// <summary>
    /// Everything the server knows, for one run. Handlers lock it while they read or change it.
    /// </summary>
    public class ServerState
    {
        public ServerState(Microsoft.Extensions.Configuration.IConfiguration configuration)
        {
            Configuration = configuration;
        }

        public Microsoft.Extensions.Configuration.IConfiguration Configuration { get; }

        public readonly SymmetricSecurityKey SigningKey = new SymmetricSecurityKey(RandomNumberGenerator.GetBytes(32));
        public readonly List<User> Users = new List<User>();
        /// <summary>Session id by refresh token.</summary>
        public readonly Dictionary<string, Guid> RefreshTokens = new Dictionary<string, Guid>();
        /// <summary>User id by session id; a session ends at logout.</summary>
        public readonly Dictionary<Guid, Guid> Sessions = new Dictionary<Guid, Guid>();
        /// <summary>User id by e-mail confirmation token.</summary>
        public readonly Dictionary<string, Guid> ConfirmationTokens = new Dictionary<string, Guid>();
        public readonly List<UserSettingEntry> UserSettings = new List<UserSettingEntry>();
        public readonly List<ProgressEntry> Progress = new List<ProgressEntry>();
        public readonly List<NotificationEntry> Notifications = new List<NotificationEntry>();
        public readonly HashSet<string> NewsletterSubscribers = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// 401 without a signed-in user; else the handler's answer, with the state locked.
        /// </summary>
        public IResult WithUser(HttpRequest request, Func<User, IResult> handle)
        {
            var user = Authorize(request);
            if (user == null)
            {
                return Results.Unauthorized();
            }

            lock (this)
            {
                return handle(user);
            }
        }

        /// <summary>
        /// The user of a valid bearer token whose session is still open, or null.
        /// </summary>
        public User Authorize(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            if (!header.StartsWith("Bearer "))
            {
                return null;
            }

            try
            {
                new JwtSecurityTokenHandler().ValidateToken(header.Substring("Bearer ".Length), new TokenValidationParameters
                {
                    IssuerSigningKey = SigningKey,
                    ValidAudience = AuthenticationConstants.Audience,
                    ValidateIssuer = false,
                    ClockSkew = TimeSpan.Zero,
                }, out var token);
                var sessionId = Guid.Parse(((JwtSecurityToken)token).Claims.First(x => x.Type == JwtRegisteredClaimNames.Sid).Value);
                lock (this)
                {
                    return Sessions.TryGetValue(sessionId, out var userId) ? Users.FirstOrDefault(x => x.Id == userId) : null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public class User
    {
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Email { get; set; }
        public string Password { get; set; }
        public bool EmailVerified { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public DateTimeOffset? Birthday { get; set; }
        public string Gender { get; set; } = "Unknown";
        public DateTimeOffset CreatedAt { get; set; } = DateTimeOffset.UtcNow;
    }

    public class UserSettingEntry
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public Guid? UserId { get; set; }
    }

    public class ProgressEntry
    {
        public Guid? Id { get; set; }
        public Guid? UserId { get; set; }
        public DateTimeOffset? Date { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class NotificationEntry
    {
        public Guid? Id { get; set; }
        public Guid? UserId { get; set; }
        public string Email { get; set; }
        public string DisplayName { get; set; }
        public string NotificationTemplate { get; set; }
        public DateTime SendDate { get; set; }
    }
}
