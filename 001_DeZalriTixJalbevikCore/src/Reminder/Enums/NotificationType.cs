/*
 * Nine notification kinds numbered 0 to 8 in declaration order; inserting a member shifts every
 * later number.
 */
namespace De.ZalriTix.Jalbevik.Core.Reminder.Enums
{
    public enum NotificationType
    {
        GoalReminder,
        StageUnlocked,
        RelaxationReminder,
        Wellbeing,
        Wellbeing2,
        Hyperacusis,
        HearingLoss,
        SleepDisorder,
        CMD
    }
}
