/*
 * Goal categories; None comes first, so it is the default value.
 */
namespace De.ZalriTix.Jalbevik.Core.MyGoals
{
    public enum GoalType
    {
        None,
        Communication,
        Acceptance
    }
}
