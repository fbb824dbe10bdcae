/*
 * Swaps a play button's image between a start and a pause picture, following the bound view
 * model's ShouldShowStartIcon value. Both image paths come from application resources in the
 * constructor. On each binding-context change, the old subscription is disposed and a new one is
 * made on the new view model, so only one view model drives the image.
 */
using System;
using System.Reactive.Disposables;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels.Base;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Sound.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SoundPlayView : ContentView
    {
        public static readonly BindableProperty PauseImagePathProperty = BindableProperty.Create(nameof(PauseImagePath), typeof(string),
            typeof(SoundPlayView), null, BindingMode.TwoWay);

        public static readonly BindableProperty StartImagePathProperty = BindableProperty.Create(nameof(StartImagePath), typeof(string),
            typeof(SoundPlayView), null, BindingMode.TwoWay);

        /// <summary>
        /// Assigning a new Disposable here disposes the previous one.
        /// </summary>
        private readonly SerialDisposable _viewModelSubscription = new SerialDisposable();

        public string PauseImagePath
        {
            get => (string)GetValue(PauseImagePathProperty);
            set => SetValue(PauseImagePathProperty, value);
        }

        public string StartImagePath
        {
            get => (string)GetValue(StartImagePathProperty);
            set => SetValue(StartImagePathProperty, value);
        }

        public BaseSoundPlayViewModel ViewModel
        {
            // The as-cast yields null for a context of another type, which OnBindingContextChanged
            // treats like no view model.
            get => BindingContext as BaseSoundPlayViewModel;
            set => BindingContext = value;
        }

        public SoundPlayView()
        {
            StartImagePath = Application.Current.Resources.TryGetValue<string>("SoundStartImagePath");
            PauseImagePath = Application.Current.Resources.TryGetValue<string>("SoundPauseImagePath");
            InitializeComponent();
        }

        private void OnChanged(bool shouldShowStartIcon)
        {
            PlayButtonImage.Source = shouldShowStartIcon ? StartImagePath : PauseImagePath;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Clearing first means a null or foreign context leaves no stale updates from the old
            // view model.
            _viewModelSubscription.Disposable = null;

            if (ViewModel == null)
            {
                return;
            }

            // WhenAnyValue emits the current value on subscribe, so the image is set at once.
            _viewModelSubscription.Disposable = ViewModel.WhenAnyValue(x => x.ShouldShowStartIcon).Subscribe(OnChanged);
        }
    }
}
