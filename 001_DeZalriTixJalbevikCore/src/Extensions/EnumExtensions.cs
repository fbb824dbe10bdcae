/*
 * Lists each declared member of an enum's type that the value has set according to HasFlag,
 * optionally filtered to type T; a zero-valued member always matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class EnumExtensions
    {
        public static IEnumerable<Enum> GetFlags(this Enum enumValue) =>
            Enum.GetValues(enumValue.GetType()).OfType<Enum>().Where(enumValue.HasFlag);

        public static IEnumerable<T> GetFlags<T>(this Enum enumValue) =>
            GetFlags(enumValue).OfType<T>();
    }
}
