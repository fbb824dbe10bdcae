/*
 * Computes a whole-year age from a nullable birthday against a reference moment, which defaults to
 * local now. A missing birthday gives 0.
 */
using System;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class DateTimeExtensions
    {
        public static int ToAge(this DateTimeOffset? birthday, DateTimeOffset? reference = null)
        {
            if (!birthday.HasValue)
                return 0;

            if (!reference.HasValue)
                reference = DateTimeOffset.Now;

            // Example: born in June and measured in March 24 calendar years later, this starts at
            // 24 and drops to 23.
            int age = reference.Value.Year - birthday.Value.Year;
            // Birthday hasn't happened yet this year, subtract one.
            if (reference < birthday.Value.AddYears(age))
                age--;

            return age;
        }
    }
}
