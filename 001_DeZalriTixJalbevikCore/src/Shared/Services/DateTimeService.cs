using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Common.Constants;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Newtonsoft.Json;

namespace De.ZalriTix.Jalbevik.Core.Shared.Services
{
    /// <summary>
    /// Reads the current time from the time server, so locks and schedules do not depend on the
    /// device clock.
    /// </summary>
    public class DateTimeService : IDateTimeService
    {
        private static readonly HttpClient HttpClient = new HttpClient();

        /// <summary>
        /// Each access creates a fresh 15-second token.
        /// </summary>
        private CancellationToken TimeoutToken
            => new CancellationTokenSource(TimeSpan.FromSeconds(15)).Token;

        /// <summary>
        /// The server answers with the current UTC time as a JSON date; any failure gives null.
        /// </summary>
        public async Task<DateTime?> GetServerTime()
        {
            try
            {
                var response = await HttpClient.GetAsync($"{ApiClientConstants.TimeServerApiUrl}api/Time", TimeoutToken);
                if (!response.IsSuccessStatusCode)
                {
                    return null;
                }

                var serverTime = JsonConvert.DeserializeObject<DateTime>(await response.Content.ReadAsStringAsync());
                return serverTime.ToUniversalTime();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public async Task<DateTime> GetServerOrLocalTimeUTC()
        {
            return await GetServerTime() ?? DateTime.UtcNow;
        }
    }
}
