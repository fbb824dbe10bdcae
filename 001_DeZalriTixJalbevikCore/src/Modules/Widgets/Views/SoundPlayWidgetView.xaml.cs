/*
 * Hosts a sound-play view inside a widget, and keeps the widget view model and the child view
 * pointed at the same sound view model.
 */
namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views
{
    using Base;
    using Xamarin.Forms.Xaml;
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SoundPlayWidgetView : BaseWidgetView<ViewModels.SoundPlayWidgetViewModel>
    {
        public Sound.ViewModels.Base.BaseSoundPlayViewModel SoundPlayViewModel
        {
            get => ViewModel.SoundPlayViewModel;
            set
            {
                ViewModel.SoundPlayViewModel = value;
                // The child SoundPlayView gets the sound view model as its own context, so its
                // bindings resolve against it rather than the widget view model.
                SoundPlayView.BindingContext = value;
            }
        }

        public SoundPlayWidgetView()
        {
            InitializeComponent();
        }
    }
}
