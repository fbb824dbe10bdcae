/*
 * Common base for progress value types, required by UserProgress<T> and the service's generic
 * constraints.
 */
namespace De.Zalritix.Jalbevik.UserProgress.Client.Models
{
    public abstract class UserProgressValueBase
    {
    }
}
