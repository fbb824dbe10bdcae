using System;

namespace De.Zalritix.Jalbevik.Identity.Client.Utils
{
    public static class EnumHelper
    {
        /// <summary>
        /// Maps an enum value to the member of the same name in another enum, ignoring case; a
        /// name the target lacks throws.
        /// </summary>
        public static T Map<T>(Enum value) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value.ToString(), true);
        }
    }
}
