/*
 * Icon picker for a strength. The constructor starts loading icon names without awaiting, so Items
 * fills after construction returns. Init stores the Model passed in by the edit screen. Choosing
 * an icon writes its source onto that Model and pops the page, while Save only pops the page.
 */
using System;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels
{
    public class MyStrengthsIconPickerViewModel : BaseViewModel<BaseViewModelNavigationParameters<StrengthModel>>
    {
        /// <summary>
        /// Source of the icon names, resolved from the Splat locator when the view model is
        /// constructed.
        /// </summary>
        private readonly IMyStrengthsImageService _myStrengthsGalleryService;
        [Reactive]
        public StrengthModel Model { get; set; }
        /// <summary>
        /// Holds only the "_selected" variants of the strength icon names and is filled
        /// asynchronously by LoadItems.
        /// </summary>
        public ObservableCollection<string> Items { get; }

        public ICommand SaveCommand { get; }
        public ICommand IconSelectedCommand { get; }

        public MyStrengthsIconPickerViewModel()
        {
            _myStrengthsGalleryService = Locator.Current.GetService<IMyStrengthsImageService>();
            SaveCommand = ReactiveCommand.CreateFromTask(OnSave);
            IconSelectedCommand = ReactiveCommand.CreateFromTask<string>(OnIconSelected);
            Items = new ObservableCollection<string>();
            LoadItems();
        }
        
        private async Task LoadItems()
        {
            var strengthGalleryItems = await _myStrengthsGalleryService.LoadAllStrengthIconsAsync();
            // Keeps names containing "_selected". For example, of "my_strengths_run" and
            // "my_strengths_run_selected", only the second is added.
            strengthGalleryItems.ForEach(x =>
            {
                if (x.Source.Contains("_selected"))
                {
                    Items.Add(x.Source);
                }
            });
        }
        
        /// <summary>
        /// Model must be set here before the icon command runs, since it writes to Model.IconSource
        /// without a null check.
        /// </summary>
        public override void Init(BaseViewModelNavigationParameters<StrengthModel> navigationParam)
        {
            base.Init(navigationParam);

            // This check runs after base.Init has already received the parameter, so a null
            // parameter reaches the base before the exception is thrown.
            if (navigationParam == null) {
                throw new ArgumentNullException(nameof(navigationParam));
            }
            Model = navigationParam.Model;
        }

        private async Task OnIconSelected(string selectedIconSource)
        {
            // Sets IconSource on the Model shared through navigation, so the edit screen sees the
            // new icon once the picker closes.
            Model.IconSource = selectedIconSource;
            await NavigationService.PopAsync<MyStrengthsIconPickerViewModel>(this);
        }
        
        /// <summary>
        /// Save keeps the icon the entry has.
        /// </summary>
        private async Task OnSave()
        {
            await NavigationService.PopAsync<MyStrengthsIconPickerViewModel>(this);
        }
    }
}
