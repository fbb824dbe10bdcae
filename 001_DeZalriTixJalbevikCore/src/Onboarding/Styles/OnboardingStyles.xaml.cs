/*
 * Resource dictionary whose entries come from its paired XAML markup, compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OnboardingStyles : ResourceDictionary
    {
        public OnboardingStyles()
        {
            // Loads the XAML-defined entries; without this call the dictionary would stay empty.
            InitializeComponent();
        }
    }
}
