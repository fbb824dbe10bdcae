/*
 * GetServerTime may return null; the other call returns a non-nullable DateTime from the server or
 * the local clock, in UTC.
 */
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IDateTimeService
    {
        Task<DateTime?> GetServerTime();
        Task<DateTime> GetServerOrLocalTimeUTC();
    }
}
