/*
 * Timer widget whose Reverse flag and sound view model pass through to the TimerWidgetViewModel.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views
{
    using Base;
    using Util;
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimerWidgetView : BaseWidgetView<ViewModels.TimerWidgetViewModel>
    {
        public bool Reverse
        {
            // Reads as false while no view model or sound view model exists.
            get => ViewModel?.SoundPlayViewModel?.Reverse == true;
            // Unlike the getter, this has no null checks, so a SoundPlayViewModel must be assigned
            // before Reverse is set.
            set => ViewModel.SoundPlayViewModel.Reverse = value;
        }

        public Sound.ViewModels.Base.BaseSoundPlayViewModel SoundPlayViewModel
        {
            get => ViewModel?.SoundPlayViewModel;
            set => ViewModel.SoundPlayViewModel = value;
        }

        public TimerWidgetView()
        {
            InitializeComponent();
        }
    }
}
