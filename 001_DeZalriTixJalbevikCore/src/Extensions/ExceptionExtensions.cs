/*
 * Provides a WriteExceptionLog extension method callable on any Exception instance.
 */
using System;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class ExceptionExtensions
    {
        public static void WriteExceptionLog(this Exception ex)
        {
        }
    }
}
