/*
 * Plain data for one onboarding entry: title, Source string, text, a button label with its
 * command, and a background color. It raises no change notifications.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels
{
    public class OnboardingItemViewModel
    {
        public string Title { get; set; }
        public string Source { get; set; }
        public string Text { get; set; }
        public ICommand Command { get; set; }
        public string ButtonText { get; set; }
        public Color BackgroundColor { get; set; }
    }
}
