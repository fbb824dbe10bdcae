/*
 * Extension methods that read typed values out of a claim sequence by claim type. The two
 * single-value readers take the first claim whose Type matches exactly. They parse DateTimeOffset
 * with DateTimeOffset.Parse and every other type with that type's TypeDescriptor converter in
 * invariant culture. A missing claim and any parse failure both become null or default. GetValues
 * returns the raw string of every matching claim.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;

namespace De.Zalritix.Jalbevik.Identity.Client.Extensions
{
    public static class ClaimExtensions
    {
        public static TType? GetNullableValue<TType>(
            this IEnumerable<Claim> claims, string claimType
        ) where TType : struct
        {
            var claim = claims.FirstOrDefault(x => x.Type == claimType);
            if (claim != null)
            {
                try
                {
                    // Claim values may arrive wrapped in double quotes, as a JSON-serialized
                    // string would be, so those are stripped before parsing.
                    if (typeof(TType) == typeof(DateTimeOffset))
                        return (TType)(object)DateTimeOffset.Parse(claim.Value.Replace("\"", ""));
                    // For example, with TType int, a value of "42" gives 42, while "abc" makes the
                    // converter throw and the method return null.
                    return
                        (TType)
                        System.ComponentModel
                            .TypeDescriptor
                            .GetConverter(typeof(TType))
                            .ConvertFromInvariantString(claim.Value);
                }
                catch (Exception)
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// For a value type, a missing or unparsable claim yields default, for example 0 for int,
        /// which callers cannot tell from a real 0. Use GetNullableValue when that difference
        /// matters.
        /// </summary>
        public static TType GetValue<TType>(
            this IEnumerable<Claim> claims, string claimType
        ) 
        {
            var claim = claims.FirstOrDefault(x => x.Type == claimType);
            if (claim != null)
            {
                try
                {
                    // Unlike GetNullableValue, quotes are not stripped here, so a quoted date
                    // fails to parse and yields default.
                    if (typeof(TType) == typeof(DateTimeOffset))
                        return (TType)(object)DateTimeOffset.Parse(claim.Value);
                    return
                        (TType)
                        System.ComponentModel
                            .TypeDescriptor
                            .GetConverter(typeof(TType))
                            .ConvertFromInvariantString(claim.Value);
                }
                catch (Exception)
                {
                    return default(TType);
                }
            }
            else
            {
                return default(TType);
            }
        }

        public static IEnumerable<string> GetValues(
            this IEnumerable<Claim> claims, string claimType
        )
        {
            // ToList runs the filter at once and keeps the claims' original order; nothing
            // matching gives an empty list.
            return claims.Where(x => x.Type == claimType).Select(x => x.Value).ToList();
        }
    }
}
