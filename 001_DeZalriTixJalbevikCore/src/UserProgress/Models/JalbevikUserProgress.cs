/*
 * Declares a progress type that adds no members to UserProgressValueBase.
 */
namespace De.ZalriTix.Jalbevik.Core.UserProgress.Models

{
    public class JalbevikUserProgress : Zalritix.Jalbevik.UserProgress.Client.Models.UserProgressValueBase
    {
    }
}
