/*
 * Carries an optional navigation type and an optional tab type for a push; the one-argument
 * constructor leaves TabType null.
 */
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Configurations
{
    public class PushConfiguration
    {
        public PushConfiguration(NavigationType? navigationType)
        {
            NavigationType = navigationType;
        }
        
        public PushConfiguration(NavigationType? navigationType, TabType? tabType)
        {
            NavigationType = navigationType;
            TabType = tabType;
        }
        
        public NavigationType? NavigationType { get; }
        public TabType? TabType { get; }
    }
}
