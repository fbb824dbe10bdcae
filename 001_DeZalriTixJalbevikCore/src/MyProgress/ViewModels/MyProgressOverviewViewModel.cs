/*
 * Loads wellbeing and feelings records from two CRUD services, keeps only those on or after
 * ShowSinceDate, and exposes them as observable lists of item view models. It also loads a global
 * progress model and opens a module-progress popup on command. The constructor resolves the
 * services and subscribes to ShowSinceDate. Initialize then fetches global progress and sets
 * ShowSinceDate to three months before today. That assignment triggers the first real load, and
 * any later change to the date reloads both lists.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Progress.Views;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using Rg.Plugins.Popup.Services;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Extensions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels
{
    public class MyProgressOverviewViewModel : BaseViewModel
    {
        /// <summary>
        /// All four services come from the Splat locator in the constructor and are not replaced
        /// afterwards.
        /// </summary>
        private readonly IModuleService _moduleService;
        private readonly IWellbeingCRUDService _myWellbeingService;
        private readonly IWellbeing2CRUDService _myFeelingsService;
        private readonly IGlobalProgressService _globalProgressService;

        public System.Windows.Input.ICommand ShowModuleProgressCommand { get; }

        [Reactive]
        public DateTime ShowSinceDate { get; set; }

        public ObservableCollection<MyWellbeingItemViewModel> WellbeingItems { get; }
        public ObservableCollection<MyFeelingsItemViewModel> FeelingsItems { get; }

        [Reactive]
        public GlobalProgressModel GlobalProgressModel { get; private set; }

        public MyProgressOverviewViewModel()
        {
            _myWellbeingService = Locator.Current.GetService<IWellbeingCRUDService>();
            _myFeelingsService = Locator.Current.GetService<IWellbeing2CRUDService>();
            _moduleService = Locator.Current.GetService<IModuleService>();
            _globalProgressService = Locator.Current.GetService<IGlobalProgressService>();

            // Each execution builds a fresh popup view model and page, so no popup state carries
            // over between openings.
            ShowModuleProgressCommand = ReactiveUI.ReactiveCommand.CreateFromTask(OnShowModuleProgressClicked);

            // Both collections are created once and only cleared and refilled afterwards, so views
            // bound to them keep the same instance.
            WellbeingItems = new ObservableCollection<MyWellbeingItemViewModel>();
            FeelingsItems = new ObservableCollection<MyFeelingsItemViewModel>();
            // An empty model is assigned so bindings see a non-null value until Initialize
            // replaces it.
            GlobalProgressModel = new GlobalProgressModel();

            // WhenAnyValue also emits the current value on subscription. At this point that value
            // is DateTime.MinValue, which OnShowSinceChanged ignores.
            this.WhenAnyValue(x => x.ShowSinceDate)
                .Subscribe(OnShowSinceChanged);
        }

        public override void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);

            // Global progress is awaited before ShowSinceDate is set, so the list reload starts
            // only after the progress model has been assigned.
            Device.BeginInvokeOnMainThread(async () =>
            {
                GlobalProgressModel = await _globalProgressService.GetGlobalProgress();
                ShowSinceDate = DateTime.Today.AddMonths(-3);
            });
        }

        private void ReplaceWellbeingItems(IList<Reminder.Models.ReminderWellbeingModel> models)
        {
            // Items are cleared and re-added one at a time, so each addition raises its own
            // collection-change notification.
            WellbeingItems.Clear();
            foreach (var item in models.Select(CreateWellbeingItemViewModelForModel))
            {
                WellbeingItems.Add(item);
            }
        }

        private MyWellbeingItemViewModel CreateWellbeingItemViewModelForModel(Reminder.Models.ReminderWellbeingModel model)
        {
            return new MyWellbeingItemViewModel
            {
                Date = model.Date,
                ImagePath = Application.Current.Resources.TryGetValue<string>($"WellBeing{model.Wellbeing}ImagePath"),
                ImageRow = 5 - model.Wellbeing
            };
        }


        private void ReplaceFeelingsItems(IList<Reminder.Models.ReminderWellbeing2Model> models)
        {
            FeelingsItems.Clear();
            foreach (var item in models.Select(CreateFeelingsItemViewModelForModel))
            {
                FeelingsItems.Add(item);
            }
        }

        private MyFeelingsItemViewModel CreateFeelingsItemViewModelForModel(Reminder.Models.ReminderWellbeing2Model model)
        {
            return new MyFeelingsItemViewModel
            {
                Date = model.Date,
                PositiveFeeling = model.PositivFeelings * 0.01,
                NegativeFeeling = model.NegativFeelings * 0.01
            };

        }


        /// <summary>
        /// MinValue marks "no date chosen yet" and is skipped rather than loading every record. The
        /// page's date picker, which cannot show MinValue, hands back its own earliest date while the
        /// page is still being built; that is skipped too, as the page's lists do not exist yet.
        /// </summary>
        private async void OnShowSinceChanged(DateTime dateTime)
        {
            if (dateTime == DateTime.MinValue || dateTime == (DateTime)DatePicker.MinimumDateProperty.DefaultValue)
            {
                return;
            }

            // Every record is loaded and then filtered in memory. The date test is inclusive, and
            // entries whose Wellbeing is 0 or below are dropped.
            var wellbeings = await _myWellbeingService.LoadAllAsync();
            ReplaceWellbeingItems(wellbeings.Where(x => x.Date >= dateTime && x.Wellbeing > 0).ToList());

            // Feelings records are loaded only after the wellbeing list has been replaced. They
            // are filtered by date alone.
            var feelings = await _myFeelingsService.LoadAllAsync();
            ReplaceFeelingsItems(feelings.Where(x => x.Date >= dateTime).ToList());
        }

        private async Task OnShowModuleProgressClicked()
        {
            var vm = new ModuleProgressPopupViewModel();          
            // Items are filled before the page is created, so the popup has its content when it is
            // pushed.
            vm.PopulateItemsFromAllLevels();

            var page = new ModuleProgressPopupPage() { ViewModel = vm };
            await PopupNavigation.PushAsync(page);
        }
    }
}
