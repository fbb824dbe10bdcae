/*
 * Xamarin.Forms list cell for an introduction exercise progress item, built from its XAML, that
 * hands its binding context to a shared extension check each time the context changes.
 */
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Views
{
    public partial class IntroductionExerciseOverviewProgressViewCell : ViewCell
    {
        public IntroductionExerciseOverviewProgressViewCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            // Runs the standard binding-context handling before the check.
            base.OnBindingContextChanged();

            // This also runs when the context is reset, so the extension decides how a null
            // context is handled.
            this.ThrowIfMismatchingBindingContext<IntroductionExerciseOverviewProgressItemViewModel>();
        }
    }
}
