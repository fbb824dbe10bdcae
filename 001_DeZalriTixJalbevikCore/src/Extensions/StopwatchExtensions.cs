/*
 * Extension called on a stopwatch with a tag; it reads neither and returns at once.
 */
using System.Diagnostics;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class StopwatchExtensions
    {
        public static void WriteElapsed(this Stopwatch stopwatch, string tag)
        {
        }
    }
}
