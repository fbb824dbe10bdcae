/*
 * Flags enum of six values, each a single bit from 1 to 32, so any set of them fits into one
 * combined value.
 */
using System;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Enums
{
    /// <summary>
    /// No member is zero, so an empty combination has no name of its own.
    /// </summary>
    [Flags]
    public enum Symptom
    {
        Gereizt = (1 << 0),
        Angespannt = (1 << 1),
        Geraeuscheempfindlich = (1 << 2),
        Kiefergelenksprobleme = (1 << 3),
        HoereSchlecter = (1 << 4),
        SchlafeSchlechter = (1 << 5),
    }
}
