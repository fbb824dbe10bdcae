// Server stand-in: sign-in (JWT tokens) and identity (accounts, e-mail confirmation) for the app's 003 clients.
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using De.Zalritix.Jalbevik.Identity.Client.Constants;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.IdentityModel.Tokens;

namespace Jalbevik.Server
{
    public static class AccountEndpoints
    {
        public record LoginBody(string Email, string Password, string ClientToken);
        public record RefreshBody(string RefreshToken, string ClientToken);
        public record RegistrationBody(string Email, string Password, string Gender);
        public record UpdateBody(string Email, string Firstname, string Lastname, DateTimeOffset? Birthday, string Gender);
        public record PasswordBody(string OldPassword, string NewPassword);

        /// <summary>Lifetime of an access token; the app refreshes it when it has run out.</summary>
        private static readonly TimeSpan AccessTokenLifetime = TimeSpan.FromMinutes(15);

        public static void Map(IEndpointRouteBuilder app, ServerState state)
        {
            #region Authentication

            app.MapPost("/api/v1/Authentication/login", (LoginBody body) =>
            {
                if (!IsValidClientToken(body.ClientToken))
                {
                    return Failure(ErrorType.Unauthorized, "Unknown client.");
                }

                lock (state)
                {
                    var user = state.Users.FirstOrDefault(x => string.Equals(x.Email, body.Email, StringComparison.OrdinalIgnoreCase));
                    if (user == null)
                    {
                        return Failure(ErrorType.UserNotFound, "No user with this e-mail address.");
                    }
                    if (user.Password != body.Password)
                    {
                        return Failure(ErrorType.WrongUserPassword, "Wrong password.");
                    }

                    var sessionId = Guid.NewGuid();
                    state.Sessions[sessionId] = user.Id;
                    return Success(state, user, sessionId);
                }
            });

            app.MapPost("/api/v1/Authentication/refresh", (RefreshBody body) =>
            {
                if (!IsValidClientToken(body.ClientToken))
                {
                    return Failure(ErrorType.Unauthorized, "Unknown client.");
                }

                lock (state)
                {
                    // A refresh token is good for one use and only while its session is open.
                    if (body.RefreshToken == null
                        || !state.RefreshTokens.Remove(body.RefreshToken, out var sessionId)
                        || !state.Sessions.TryGetValue(sessionId, out var userId))
                    {
                        return Failure(ErrorType.InvalidRefreshToken, "Invalid refresh token.");
                    }

                    return Success(state, state.Users.First(x => x.Id == userId), sessionId);
                }
            });

            app.MapGet("/api/v1/Authentication/logout", (HttpRequest request) =>
            {
                var sessionId = GetSessionId(state, request);
                if (sessionId == null)
                {
                    return Results.Unauthorized();
                }

                lock (state)
                {
                    EndSessions(state, x => x == sessionId);
                }
                return Results.Ok();
            });

            app.MapGet("/api/v1/Authentication/authenticate", (HttpRequest request) =>
                state.Authorize(request) == null ? Results.Unauthorized() : Results.Ok());

            #endregion

            #region Identity

            app.MapPost("/api/v1/Profile", (RegistrationBody body, HttpRequest request) =>
            {
                lock (state)
                {
                    if (string.IsNullOrWhiteSpace(body.Email) || !body.Email.Contains('@') || string.IsNullOrEmpty(body.Password) || IsTaken(state, body.Email))
                    {
                        return Results.BadRequest(new { isSuccess = false });
                    }

                    var user = new User { Email = body.Email, Password = body.Password, Gender = body.Gender ?? "Unknown" };
                    state.Users.Add(user);
                    SendConfirmationEmail(state, user, request);
                    return Results.Ok(new { isSuccess = true });
                }
            });

            app.MapPut("/api/v1/Profile", (UpdateBody body, HttpRequest request) => state.WithUser(request, user =>
            {
                var emailChanged = body.Email != null && !string.Equals(body.Email, user.Email, StringComparison.OrdinalIgnoreCase);
                if (emailChanged && (!body.Email.Contains('@') || IsTaken(state, body.Email)))
                {
                    return Results.BadRequest(new { isSuccess = false });
                }

                // Fields the request leaves null stay as they are.
                user.Firstname = body.Firstname ?? user.Firstname;
                user.Lastname = body.Lastname ?? user.Lastname;
                user.Birthday = body.Birthday ?? user.Birthday;
                user.Gender = body.Gender ?? user.Gender;
                if (emailChanged)
                {
                    user.Email = body.Email;
                    user.EmailVerified = false;
                    SendConfirmationEmail(state, user, request);
                }
                return Results.Ok(new { isSuccess = true });
            }));

            app.MapDelete("/api/v1/DeleteUser", (string id, HttpRequest request) => state.WithUser(request, user =>
            {
                if (!Guid.TryParse(id, out var userId) || userId != user.Id)
                {
                    return Results.StatusCode(StatusCodes.Status403Forbidden);
                }

                EndSessions(state, x => state.Sessions[x] == user.Id);
                state.Users.Remove(user);
                state.UserSettings.RemoveAll(x => x.UserId == user.Id);
                state.Progress.RemoveAll(x => x.UserId == user.Id);
                state.Notifications.RemoveAll(x => x.UserId == user.Id);
                return Results.Ok();
            }));

            app.MapGet("/api/v1/ResendConfirmationEmail", (HttpRequest request) => state.WithUser(request, user =>
            {
                SendConfirmationEmail(state, user, request);
                return Results.NoContent();
            }));

            app.MapPost("/api/v1/ChangePassword", (PasswordBody body, HttpRequest request) => state.WithUser(request, user =>
            {
                if (user.Password != body.OldPassword || string.IsNullOrEmpty(body.NewPassword))
                {
                    return Results.BadRequest(new { isSuccess = false });
                }

                user.Password = body.NewPassword;
                return Results.Ok(new { isSuccess = true });
            }));

            app.MapGet("/api/v1/EmailAvailible/{email}", (string email) =>
            {
                lock (state)
                {
                    return Results.Ok(new { isAvailible = !IsTaken(state, email) });
                }
            });

            // The link of the confirmation e-mail, opened in a browser.
            app.MapGet("/api/v1/ConfirmEmail/{token}", (string token) =>
            {
                lock (state)
                {
                    var user = state.ConfirmationTokens.Remove(token, out var userId) ? state.Users.FirstOrDefault(x => x.Id == userId) : null;
                    if (user == null)
                    {
                        return Results.NotFound("This link is no longer valid.");
                    }

                    user.EmailVerified = true;
                    Console.WriteLine($"[Server] e-mail address {user.Email} confirmed");
                    return Results.Text($"Your e-mail address {user.Email} is confirmed.");
                }
            });

            #endregion
        }

        private static bool IsTaken(ServerState state, string email)
        {
            return state.Users.Any(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// "Sends" the confirmation e-mail by printing its link on the console.
        /// </summary>
        private static void SendConfirmationEmail(ServerState state, User user, HttpRequest request)
        {
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            state.ConfirmationTokens[token] = user.Id;
            Console.WriteLine($"[Server] confirmation e-mail to {user.Email}: {request.Scheme}://{request.Host}/api/v1/ConfirmEmail/{token}");
        }

        private static Guid? GetSessionId(ServerState state, HttpRequest request)
        {
            if (state.Authorize(request) == null)
            {
                return null;
            }

            var token = new JwtSecurityToken(request.Headers.Authorization.ToString().Substring("Bearer ".Length));
            return Guid.Parse(token.Claims.First(x => x.Type == JwtRegisteredClaimNames.Sid).Value);
        }

        private static void EndSessions(ServerState state, Func<Guid, bool> which)
        {
            foreach (var sessionId in state.Sessions.Keys.Where(which).ToList())
            {
                state.Sessions.Remove(sessionId);
                foreach (var refreshToken in state.RefreshTokens.Where(x => x.Value == sessionId).Select(x => x.Key).ToList())
                {
                    state.RefreshTokens.Remove(refreshToken);
                }
            }
        }

        /// <summary>
        /// The app signs each login and refresh with its client secret, as issuer its client id.
        /// </summary>
        private static bool IsValidClientToken(string clientToken)
        {
            try
            {
                new JwtSecurityTokenHandler().ValidateToken(clientToken, new TokenValidationParameters
                {
                    IssuerSigningKey = new SymmetricSecurityKey(Encoding.ASCII.GetBytes(AuthenticationConstants.ClientSecret)),
                    ValidIssuer = AuthenticationConstants.ClientId,
                    ValidateAudience = false,
                }, out _);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private static IResult Failure(ErrorType code, string message)
        {
            return Results.Json(new AuthenticationResponse { IsSuccessful = false, Error = new AuthenticationError { Code = (int)code, Message = message } }, statusCode: 400);
        }

        /// <summary>
        /// New tokens for the session: an access token carrying the user's profile as claims and a
        /// one-use refresh token.
        /// </summary>
        private static IResult Success(ServerState state, User user, Guid sessionId)
        {
            var claims = new List<Claim>
            {
                new Claim(JwtRegisteredClaimNames.Sub, user.Id.ToString()),
                new Claim(JwtRegisteredClaimNames.Sid, sessionId.ToString()),
                new Claim(JwtRegisteredClaimNames.Email, user.Email),
                new Claim("email_verified", user.EmailVerified ? "true" : "false"),
                new Claim(JwtRegisteredClaimNames.Gender, user.Gender),
                new Claim(CustomClaimTypes.AccountCreatedAt, user.CreatedAt.ToString("o")),
            };
            if (user.Firstname != null) claims.Add(new Claim(JwtRegisteredClaimNames.GivenName, user.Firstname));
            if (user.Lastname != null) claims.Add(new Claim(JwtRegisteredClaimNames.FamilyName, user.Lastname));
            if (user.Birthday != null) claims.Add(new Claim(JwtRegisteredClaimNames.Birthdate, user.Birthday.Value.ToString("o")));

            var accessToken = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(
                issuer: "jalbevik-server-stand-in",
                audience: AuthenticationConstants.Audience,
                claims: claims,
                expires: DateTime.UtcNow.Add(AccessTokenLifetime),
                signingCredentials: new SigningCredentials(state.SigningKey, SecurityAlgorithms.HmacSha256)));
            var refreshToken = Convert.ToBase64String(RandomNumberGenerator.GetBytes(32));
            state.RefreshTokens[refreshToken] = sessionId;

            return Results.Ok(new AuthenticationResponse { IsSuccessful = true, AccesToken = accessToken, RefreshToken = refreshToken });
        }
    }
}
