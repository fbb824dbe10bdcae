using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Views
{
    /// <summary>
    /// One slide of the onboarding carousel, bound to an OnboardingItemViewModel: image, title,
    /// text and the button that leads on, on the slide's background colour. The label styles come
    /// from the OnboardingStyles the page merges.
    /// </summary>
    public class OnboardingView : ContentView
    {
        public OnboardingView()
        {
            this.SetBinding(BackgroundColorProperty, nameof(OnboardingItemViewModel.BackgroundColor));

            var image = new Image { Aspect = Aspect.AspectFit, VerticalOptions = LayoutOptions.FillAndExpand };
            image.SetBinding(Image.SourceProperty, nameof(OnboardingItemViewModel.Source));

            var title = new Label { HorizontalTextAlignment = TextAlignment.Center };
            title.SetDynamicResource(StyleProperty, "OnboardingHeadlineWhite");
            title.SetBinding(Label.TextProperty, nameof(OnboardingItemViewModel.Title));

            var text = new Label { HorizontalTextAlignment = TextAlignment.Center };
            text.SetDynamicResource(StyleProperty, "OnboardingSanaSansLabelWhite");
            text.SetBinding(Label.TextProperty, nameof(OnboardingItemViewModel.Text));

            var button = new Button { HorizontalOptions = LayoutOptions.Center };
            button.SetBinding(Button.TextProperty, nameof(OnboardingItemViewModel.ButtonText));
            button.SetBinding(Button.CommandProperty, nameof(OnboardingItemViewModel.Command));

            Content = new StackLayout
            {
                Padding = new Thickness(20, 60, 20, 80),
                Spacing = 20,
                Children = { image, title, text, button }
            };
        }
    }
}
