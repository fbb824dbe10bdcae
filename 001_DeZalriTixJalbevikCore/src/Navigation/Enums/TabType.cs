/*
 * Numbers four tabs from 0 to 3; Current is set to int.MaxValue, far above them.
 */
namespace De.ZalriTix.Jalbevik.Core.Navigation.Enums
{
    public enum TabType
    {
        MyJalbevikTab = 0,
        RelaxationTab,
        SoundTab,
        KnowledgeTab,
        Current = int.MaxValue,
    }
}
