/*
 * A list cell whose layout comes from compiled XAML, and which passes each new binding context to
 * a type check against the Go item view model after the base class handles the change.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionExerciseOverviewJalbevikGoViewCell : ViewCell
    {
        public IntroductionExerciseOverviewJalbevikGoViewCell()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Runs after the base call, so the base class has processed the new context before the
            // extension checks it.
            this.ThrowIfMismatchingBindingContext<IntroductionExerciseOverviewJalbevikGoItemViewModel>();
        }
    }
}
