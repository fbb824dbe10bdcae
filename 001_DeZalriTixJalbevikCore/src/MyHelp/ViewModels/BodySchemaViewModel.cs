/*
 * Shows a body diagram of 15 positioned zones and fills them with either the user's strengths or
 * their temporary feelings, chosen by the BodySchemaType passed in the navigation parameters. Init
 * copies the parameters and starts loading. Loading puts every loaded model into ValueModels and
 * marks as active the zone whose position matches the position stored on the model; for strengths,
 * only top-3 ones are placed. When Done is invoked, each model's position is recovered by matching
 * a zone's Title to the model's Text. That position is written back through the body schema items
 * service, and then the page is popped. Items and ValueModels are shared by loading and saving, so
 * OnDone works with whatever has finished loading by then.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.Zalritix.Jalbevik.Identity.Client.Exceptions;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels
{
    public class BodySchemaViewModel : BaseViewModel<BodySchemaViewModel.NavigationParameters>
    {
        #region Constants

        /// <summary>
        /// Stored in _itemId when the navigation parameters carry no item id.
        /// </summary>
        private const int InvalidItemId = -1;

        #endregion



        #region Readonly Variables

        private readonly IBodySchemaItemsService _bodySchemaItemsService;
        private readonly IStrengthsService _strengthsService;
        private readonly IMyPositionableTemporaryFeelingService _myPositionableTemporaryFeelingService;

        #endregion



        #region Private Variables

        /// <summary>
        /// Item id from the navigation parameters, or InvalidItemId when the caller gave none.
        /// </summary>
        private int _itemId;

        #endregion



        #region Public Properties

        /// <summary>
        /// Set once in the constructor from the user profile's gender, and false when no user is
        /// logged in.
        /// </summary>
        public bool IsFemale { get; }

        /// <summary>
        /// One zone per position value 1 to 15, created in the constructor and never replaced.
        /// Loading changes their active flag, title and icon in place.
        /// </summary>
        public ObservableCollection<BodySchemaItemViewModel> Items { get; }

        /// <summary>
        /// Models loaded for the current BodySchemaType. OnDone walks this list to decide which
        /// items get a position written back.
        /// </summary>
        public IList<BaseMyHelpModel> ValueModels { get; set; }

        #endregion



        #region Public Properties

        [Reactive]
        public BodySchemaPosition CurrentBodySchemaPosition { get; set; }

        [Reactive]
        public BodySchemaType BodySchemaType { get; set; }

        [Reactive]
        public string ItemTitleToSet { get; set; }

        [Reactive]
        public string IconToSet { get; set; }

        [Reactive]
        public bool IsReadonly { get; set; }

        #endregion



        public ICommand DoneCommand { get; }



        #region Constructors

        public BodySchemaViewModel()
        {
            _bodySchemaItemsService = Locator.Current.GetService<IBodySchemaItemsService>();
            _strengthsService = Locator.Current.GetService<IStrengthsService>();
            _myPositionableTemporaryFeelingService = Locator.Current.GetService<IMyPositionableTemporaryFeelingService>();

            var userProfileService = Locator.Current.GetService<IProfileService>();

            DoneCommand = ReactiveCommand.CreateFromTask(OnDone);

            Items = new ObservableCollection<BodySchemaItemViewModel>();
            ValueModels = new List<BaseMyHelpModel>();

            try
            {
                // A NotLoggedInException thrown while reading the profile is treated as not
                // female, so construction still succeeds.
                IsFemale = userProfileService.UserProfile.Gender == De.Zalritix.Jalbevik.Identity.Client.Models.Gender.Female;
            }
            catch (NotLoggedInException)
            {
                IsFemale = false;
            }

            // create view model collection
            for (var i = 0; i < 15; i++)
            {
                // Positions come from the cast of i + 1, so the zones cover enum values 1 through
                // 15 (i = 0 gives value 1, i = 14 gives value 15) and the enum value 0 has no
                // zone.
                Items.Add(new BodySchemaItemViewModel
                {
                    Position = (BodySchemaPosition)(i + 1)
                });
            }
        }

        #endregion



        #region Lifecycle

        /// <summary>
        /// Throws ArgumentNullException for null parameters, but only after base.Init has already
        /// run with them.
        /// </summary>
        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            if (navigationParam == null)
            {
                throw new ArgumentNullException(nameof(navigationParam));
            }

            ItemTitleToSet = navigationParam.ItemTitleToSet;
            IconToSet = navigationParam.IconToSet;
            IsReadonly = navigationParam.IsReadonly;
            BodySchemaType = navigationParam.BodySchemaType;
            // A missing ItemId becomes InvalidItemId (-1).
            _itemId = navigationParam.ItemId ?? InvalidItemId;

            // The load task is not awaited, so Init returns before the zones are filled. Items and
            // ValueModels change later, once the service calls complete.
            LoadItems().ConfigureAwait(false);
        }

        #endregion



        #region Public Methods

        private async Task LoadItems()
        {
            // Both strength types load the same strengths; only the position property read later
            // differs. Any other type loads nothing, and ValueModels stays empty.
            switch (BodySchemaType)
            {
                case BodySchemaType.MyStrengths:
                case BodySchemaType.MyStrengthsIcon:
                    await ProcessStrengthItems();
                    break;
                case BodySchemaType.MyFeelings:
                    await ProcessFeelingItems(false);
                    break;
                case BodySchemaType.MyAcceptanceFeelings:
                    await ProcessFeelingItems(true);
                    break;
            }
        }

        private async Task ProcessFeelingItems(bool isAcceptanceFeeling)
        {
            // Only feelings whose IsAcceptanceFeeling flag equals the argument are loaded, so
            // MyFeelings and MyAcceptanceFeelings show separate sets.
            var feelings = await _myPositionableTemporaryFeelingService.LoadWhereAsync(x => x.IsAcceptanceFeeling == isAcceptanceFeeling);
            // Clearing after the await replaces earlier contents instead of appending to them.
            ValueModels.Clear();
            foreach (var feeling in feelings)
            {
                ValueModels.Add(feeling);
                FindAndUpdatePositionItem(feeling);
            }
        }

        private async Task ProcessStrengthItems()
        {
            var strengths = await _strengthsService.LoadAllAsync();
            ValueModels.Clear();
            foreach (var strength in strengths)
            {
                ValueModels.Add(strength);

                // Every strength goes into ValueModels, but only top-3 strengths are placed on a
                // zone.
                if (strength.IsTop3)
                {
                    FindAndUpdatePositionItem(strength);
                }
            }
        }

        /// <summary>
        /// Picks which stored position of the model to compare with zone positions: MyStrengths
        /// uses the strength position, MyStrengthsIcon the icon position, and feelings the text
        /// position. If no zone has that position, for example a value outside 1 to 15,
        /// positionItem is null and no zone changes.
        /// </summary>
        private void FindAndUpdatePositionItem(BaseMyHelpModel item)
        {
            BodySchemaItemViewModel positionItem;
            switch (BodySchemaType)
            {
                case BodySchemaType.MyStrengths:
                    positionItem = Items.FirstOrDefault(x => x.Position == (item as StrengthModel).BodySchemaStrengthPosition);
                    break;
                case BodySchemaType.MyStrengthsIcon:
                    positionItem = Items.FirstOrDefault(x => x.Position == (item as StrengthModel).BodySchemaStrengthIconPosition);
                    break;
                case BodySchemaType.MyFeelings:
                case BodySchemaType.MyAcceptanceFeelings:
                    positionItem = Items.FirstOrDefault(x => x.Position == (item as MyPositionableTemporaryFeeling).BodySchemaTextPosition);
                    break;
                default:
                    positionItem = null;
                    break;
            }

            SetPositionitem(item, positionItem);
        }

        /// <summary>
        /// Activates the zone and shows the model's text on it. A strength also supplies its icon,
        /// a feeling clears the icon to an empty string, and a null zone is ignored.
        /// </summary>
        private static void SetPositionitem(BaseMyHelpModel item, BodySchemaItemViewModel positionItem)
        {
            if (positionItem != null)
            {
                positionItem.IsZoneActive = true;
                positionItem.Title = item.Text;

                if (item is StrengthModel)
                {
                    positionItem.Icon = (item as StrengthModel).IconSource;
                }
                else if (item is MyPositionableTemporaryFeeling)
                {
                    positionItem.Icon = string.Empty;
                }
            }
        }

        /// <summary>
        /// Saves a position for each relevant loaded model in list order, then pops this page.
        /// </summary>
        public async Task OnDone()
        {
            switch (BodySchemaType)
            {
                case BodySchemaType.MyStrengths:
                case BodySchemaType.MyStrengthsIcon:
                    {
                        foreach (var item in ValueModels)
                        {
                            var strength = item as StrengthModel;
                            if (strength.IsTop3)
                            {
                                var position = BodySchemaPosition.None;
                                // The position is recovered through the zone whose Title equals
                                // the strength's Text. A strength with no matching zone is saved
                                // as BodySchemaPosition.None, and if two zones share a title the
                                // one with the lower position wins.
                                var bodyItem = Items.FirstOrDefault(x => x.Title == strength.Text);
                                if (bodyItem != null)
                                {
                                    position = bodyItem.Position;
                                }

                                // Only top-3 strengths are written, the same set that
                                // ProcessStrengthItems placed.
                                await _bodySchemaItemsService.UpdateItem(strength.Id, position, BodySchemaType);
                            }
                        }

                        break;
                    }
                case BodySchemaType.MyFeelings:
                case BodySchemaType.MyAcceptanceFeelings:
                    {
                        // Unlike strengths, every loaded feeling is written back, including those
                        // without a matching zone, which get None.
                        foreach (var item in ValueModels)
                        {
                            var feeling = item as MyPositionableTemporaryFeeling;
                            var position = BodySchemaPosition.None;
                            var bodyItem = Items.FirstOrDefault(x => x.Title == feeling.Text);
                            if (bodyItem != null)
                            {
                                position = bodyItem.Position;
                            }

                            await _bodySchemaItemsService.UpdateItem(feeling.Id, position, BodySchemaType);
                        }

                        break;
                    }
            }

            // Runs only after all updates have completed, so an exception from UpdateItem leaves
            // the page open.
            await NavigationService.PopAsync(this);
        }

        #endregion



        /// <summary>
        /// Immutable parameters. Only the read-only flag and the type are required; the item id,
        /// title and icon default to null.
        /// </summary>
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public string ItemTitleToSet { get; }
            public string IconToSet { get; }
            public bool IsReadonly { get; }
            public int? ItemId { get; }
            public BodySchemaType BodySchemaType { get; }

            public NavigationParameters(bool isReadonly, BodySchemaType bodySchemaType, int? itemId = null, string itemTitleToSet = null, string iconToSet = null)
            {
                ItemTitleToSet = itemTitleToSet;
                IconToSet = iconToSet;
                IsReadonly = isReadonly;
                ItemId = itemId;
                BodySchemaType = bodySchemaType;
            }
        }
    }
}
