/*
 * Backs a page that shows data items for reordering and saves the new order. The caller must call
 * Init, which sets the title and starts filling Items from the widget data service; only the
 * AwarenessGoal type loads anything. On save, each item's position in Items is written to the
 * stored goal as its sort index, and the page then closes. The two services come from the Splat
 * locator in the constructor.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms;

using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Dtos;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Collections;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Pages
{
    public class SortingPageViewModel : BaseViewModel<SortingPageViewModel.NavigationParameters>
    {
        /// <summary>
        /// Carries the page title and the kind of data to load into Init.
        /// </summary>
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public string Title { get; }
            public WidgetDataType Type { get; }

            public NavigationParameters(string title, WidgetDataType type)
            {
                Title = title;
                Type = type;
            }
        }


        #region Fields

        private readonly IMyGoalsService _myGoalsService;
        private readonly IWidgetDataService _widgetDataService;

        #endregion
        
        /// <summary>
        /// Filled after construction by InitItems. Its current order is the order that OnSave
        /// saves.
        /// </summary>
        public ObservableListCollection<DataItemDto> Items { get; set; }
        [Reactive] public string Title { get; set; }
        [Reactive] public ICommand SaveCommand { get; set; }
        [Reactive] public ICommand OrderChangedCommand { get; set; }


        [Reactive] public bool ShowSortImage { get; set; }
        public SortingPageViewModel()
        {
            Items = new ObservableListCollection<DataItemDto>();
            SaveCommand = ReactiveCommand.CreateFromTask(OnSave);
            OrderChangedCommand = ReactiveCommand.Create(OnOrderChanged);

            // The sort image is shown only when running on Android.
            ShowSortImage = Device.RuntimePlatform == "Android";

            _myGoalsService = Locator.Current.GetService<IMyGoalsService>();
            _widgetDataService = Locator.Current.GetService<IWidgetDataService>();
        }
        
        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            Title = navigationParam.Title;
            // Not awaited, so Init returns at once and items appear in the list as the load
            // completes.
            InitItems(navigationParam.Type).ConfigureAwait(false);
        }


        #region privates

        private async Task InitItems(WidgetDataType type)
        {
            if (type == WidgetDataType.AwarenessGoal)
            {
                foreach (DataItemDto i in (await _widgetDataService.GetAwarenessGoals()))
                {
                    Items.Add(i);
                }
            }
        }

        /// <summary>
        /// Each goal is loaded with its children, gets its index in Items as AwarenessSortIndex
        /// (the third item gets 2), and is saved back one at a time before the page closes.
        /// </summary>
        private async Task OnSave()
        {
            foreach (DataItemDto goalItem in Items)
            {
                var dbItem = await _myGoalsService.LoadByIdWithChildrenAsync(goalItem.ItemId);
                dbItem.AwarenessSortIndex = Items.IndexOf(goalItem);
                await _myGoalsService.InsertOrReplaceWithChildrenAsync(dbItem);
            }

            await OnClose();
        }
        private void OnOrderChanged()
        {
        }
        #endregion
    }
}
