using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class TaskExtensions
    {
        /// <summary>
        /// In most cases we don't want to await a task since it would block the ui thread.
        /// This call is our way to explicitly mark those cases.
        /// </summary>
        public static void RunWithoutNotAwaitedWarning(this Task task)
        {
            // The task is neither awaited nor observed here, so a fault in it never reaches the
            // caller.
            task.ConfigureAwait(false);
        }
    }
}
