/*
 * Two awaitable calls that take a delay in milliseconds; the generic one also takes a value of the
 * type it returns.
 */
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Sample.Interfaces
{
    public interface ISampleService
    {
        Task DoSomething(int milliSeconds);

        Task<TResult> DoSomething<TResult>(int milliSeconds, TResult result);
    }
}
