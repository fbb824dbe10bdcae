/*
 * Flags enum in which each value takes its own bit, from 1 up to 64, so several can be combined
 * with bitwise OR.
 */
using System;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Enums
{
    [Flags]
    public enum Kind
    {
        Pfeifen = (1 << 0),
        Zischen = (1 << 1),
        Rauschen = (1 << 2),
        Piepsen = (1 << 3),
        Pulsieren = (1 << 4),
        Sausen = (1 << 5),
        Brummen = (1 << 6),
    }
}
