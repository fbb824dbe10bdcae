namespace De.ZalriTix.Jalbevik.Core.WidgetData.Enum
{
    /// <summary>
    /// Which "latest" item a step reads or writes. Each member has its own id and text slot on
    /// UserData, so two members never overwrite each other.
    /// </summary>
    public enum MyLatestType
    {
        MovementHabit,
        MyAcceptanceAttitude,
        MyAcceptanceSuccess,
        MyAcceptanceWish,
        MyAttitudeTarget,
        MyAwarenessAttitude,
        MyAwarenessSuccess,
        MyAwarenessWish,
        MyCommitmentAttitude,
        MyGoal,
        MyHelpfulAttitude,
        MyLatesSelfEfficacyBeliefAttitude,
        MyMotiveAttitude,
        MyMotiveGoal,
        MyMotiveSuccess,
        MyMotiveWish,
        MyNewAcceptanceAttitude,
        MyNewAttitudeWish,
        MyNewRatingAttitude,
        MyRelaxationGoal,
        MyRelaxationWish,
        MySocialMotiveGoal,
        MySocialMotiveWish,
        MyWish
    }
}
