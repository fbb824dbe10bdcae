/*
 * Checks a password against four rules: a digit, an uppercase ASCII letter, at least eight
 * characters, and a non-word character or underscore.
 */
using System.Text.RegularExpressions;

namespace De.ZalriTix.Jalbevik.Core.Utils.Behaviors
{
    public static class CheckPasswordBehavior
    {
        public static bool CheckIfPasswordCriteria(string password)
        {
            // Null, empty or whitespace-only input fails before any pattern runs.
            if (string.IsNullOrWhiteSpace(password)) return false;

            var hasNumber = new Regex(@"[0-9]+");
            var hasUpperChar = new Regex(@"[A-Z]+");
            var has8Chars = new Regex(@".{8,}");
            var hasSpecialChar = new Regex(@"\W|_");

            return hasNumber.IsMatch(password) && hasUpperChar.IsMatch(password) && has8Chars.IsMatch(password) && hasSpecialChar.IsMatch(password);
        }

    }
}
