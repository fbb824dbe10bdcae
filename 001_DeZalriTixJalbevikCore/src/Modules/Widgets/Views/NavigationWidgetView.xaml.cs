/*
 * Lets callers set the step view model, next step name and completion flags on the view itself by
 * forwarding each property to ViewModel. ContentStyle and Text are forwarded the same way to the
 * inner Button.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class NavigationWidgetView {
		public ModulesStepViewModel StepViewModel {
			get => ViewModel.StepViewModel;
			set => ViewModel.StepViewModel = value;
		}

		public string NextExerciseStepName {
			get => ViewModel.NextExerciseStepName;
			set => ViewModel.NextExerciseStepName = value;
		}

		public bool CompleteModule {
			// While ViewModel is null this reads as false, but setting it still needs a ViewModel.
			get => ViewModel?.CompleteModule ?? false;
			set => ViewModel.CompleteModule = value;
		}

		public bool ShouldCheckIfCanContinue {
			get => ViewModel?.ShouldCheckIfCanContinue ?? false;
			set => ViewModel.ShouldCheckIfCanContinue = value;
		}

		/// <summary>
		/// Styles only the inner Button, not the view that wraps it.
		/// </summary>
		public Style ContentStyle {
			get => Button.Style;
			set => Button.Style = value;
		}
		
		public string Text {
			get => Button.Text;
			set => Button.Text = value;
		}


		public NavigationWidgetView () {
			InitializeComponent ();

		}
	}
}
