/*
 * Lets the user pick up to three tinnitus kinds from the list the anamnesis service provides. Each
 * item's property changes are watched: any selection enables continuing, and three selections
 * disable the rest until one is unchecked. Initialize restores selections from the Model's Kinds
 * flags. OnNext folds the selected kinds into one flags value on the Model before moving to the
 * description page.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels;
using DynamicData;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;

public class TinnitusKindViewModel : BaseAnamnesisTemplatedViewModel
{
    public ObservableCollection<KindItemViewModel> Items { get; }

    public TinnitusKindViewModel()
    {
        Items = new ObservableCollection<KindItemViewModel>();
        CanContinue = false;
        HeaderProgress = 0.5f;
        InitItems();
    }

    private void OnItemChanged(object sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(KindItemViewModel.IsSelected))
        {
            var selectedItems = Items.Where(x => x.IsSelected).ToList();
            CanContinue = selectedItems.Count > 0;

            // Example: checking a third kind disables the other items, so a fourth cannot be
            // chosen.
            if (selectedItems.Count == 3)
            {
                Items.Where(x => !selectedItems.Contains(x)).ForEach(x => x.IsEnabled = false);
            }
            
            if (selectedItems.Count != 3)
            {
                // set all items as selectable when still allowed to select another kind because this case
                // will only occur when an item has been unchecked, so we are not using the number 2 as a constant
                Items.ForEach(x => x.IsEnabled = true);
            }
        }
    }

    protected override async Task OnNext()
    {
        SyncDataToModel();
        await NavigationService.PushAsync<TinnitusDescriptionViewModel>(new NavigationParameters(Model));
    }

    /// <summary>
    /// Aggregate has no seed here, so it throws when no item is selected; at least one selection is
    /// required. For example, selected kinds A and B give A | B.
    /// </summary>
    private void SyncDataToModel()
    {
        // aggregates all selected kinds using the 'OR' bitwise operation
        var selectedKinds = Items.Where(x => x.IsSelected).Select(x => x.Kind).Aggregate((accumulator, current) => accumulator | current);

        Model.Kinds = selectedKinds;
    }

    private void InitItems()
    {
        var items = AnamnesisService.GetAllKinds().Select(CreateItemViewModelFromModel);

        // Handlers are detached before clearing so the old items stop calling OnItemChanged, then
        // attached to the new items.
        Items.ForEach(x => x.PropertyChanged -= OnItemChanged);
        Items.Clear();
        Items.AddRange(items);
        Items.ForEach(x => x.PropertyChanged += OnItemChanged);
    }

    public override void Initialize(De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters navigationParameters)
    {
        base.Initialize(navigationParameters);


        foreach (var item in Items)
        {
            // These assignments go through the attached handler, so the three-item limit and
            // CanContinue are reapplied as the stored flags are restored.
            item.IsSelected = Model.Kinds.HasFlag(item.Kind);
        }
    }

    private KindItemViewModel CreateItemViewModelFromModel(Kind kind)
    {
        return new KindItemViewModel
        {
            Kind = kind,
            Text = AnamnesisService.GetLocalizedNameForKindOrSymptom(kind),
            IsEnabled = true,
        };
    }
}
