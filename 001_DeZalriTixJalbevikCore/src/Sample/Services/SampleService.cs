/*
 * Simulates asynchronous work: both overloads wait the given number of milliseconds without
 * blocking a thread.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Sample.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Sample.Services
{
    public class SampleService : ISampleService
    {
        public async Task DoSomething(int milliSeconds)
        {
            await Task.Delay(milliSeconds);
        }

        /// <summary>
        /// Returns the caller's own result once the delay ends, so a value-producing service can be
        /// faked.
        /// </summary>
        public async Task<TResult> DoSomething<TResult>(int milliSeconds, TResult result)
        {
            await Task.Delay(milliSeconds);
            return result;
        }
    }
}
