/*
 * Extends the push configuration with a Xamarin.Forms Page, so a push can carry that page along
 * with its navigation type and optional tab type. Both constructors forward to the matching base
 * ones.
 */
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Configurations
{
    public class TabbedPushConfiguration : PushConfiguration
    {
        public TabbedPushConfiguration(Page page, NavigationType? navigationType) : base(navigationType)
        {
            Page = page;
        }
        
        public TabbedPushConfiguration(Page page, NavigationType? navigationType, TabType? tabType) : base(navigationType, tabType)
        {
            Page = page;
        }

        public Page Page { get; }
    }
}
