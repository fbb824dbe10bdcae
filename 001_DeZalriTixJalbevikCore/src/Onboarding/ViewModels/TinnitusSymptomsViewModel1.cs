/*
 * An anamnesis step where the user picks symptoms from a list. The constructor builds one item per
 * symptom from the anamnesis service. Initialize then stores the shared model and selects the
 * items whose flags are set in Model.Symptoms. On next, the selected flags are combined with
 * bitwise OR into Model.Symptoms, or null when none are selected, and the same model is pushed to
 * the burden step. The file also declares a view model with an empty constructor.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DynamicData;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels;
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class TinnitusSymptomsViewModel : BaseAnamnesisTemplatedViewModel
	{
		public ObservableCollection<SymptomItemViewModel> Items { get; }

        public TinnitusSymptomsViewModel()
        {
            Items = new ObservableCollection<SymptomItemViewModel>();
            // The base constructor has already set this to 1, so this overrides that default.
            HeaderProgress = (float)0.75;
            InitItems();
        }

        protected override async Task OnNext()
        {
            SyncDataToModel();
            await NavigationService.PushAsync<TinnitusBurdenViewModel>(new BaseAnamnesisTemplatedViewModel.NavigationParameters(Model));
        }

        private void SyncDataToModel()
        {
            var selectedSymptoms = Items.Where(x => x.IsSelected).Select(x => x.Symptom).ToList();
            // An empty selection is stored as null rather than a combined value, and Initialize
            // then restores nothing.
            if (selectedSymptoms.Count == 0)
            {
                Model.Symptoms = null;
            }
            else
            {
                // Aggregate without a seed needs at least one element, which the check above
                // ensures. Example: if flags 1 and 4 are selected, the result is 1 | 4 = 5.
                var finalSymptom = selectedSymptoms.Aggregate((accumulator, current) => accumulator | current);
                Model.Symptoms = finalSymptom;
            }
        }

        private void InitItems()
        {
            var items = AnamnesisService.GetAllSymptoms().Select(CreateItemViewModelFromModel);
            Items.Clear();
            Items.AddRange(items);
        }

        public override void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);
            
            // The constructor has already filled Items, so the saved selection can be applied
            // here.
            if (Model.Symptoms != null)
            {
                if (Model.Symptoms != null)
                    foreach (var item in Items)
                    {
                        // HasFlag is true only when every bit of the item's symptom is set, so a
                        // stored value of 5 selects the items for 1 and 4 again.
                        item.IsSelected = Model.Symptoms.Value.HasFlag(item.Symptom);
                    }
            }
        }

        private SymptomItemViewModel CreateItemViewModelFromModel(Enums.Symptom symptom)
        {
            return new SymptomItemViewModel
            {
                Symptom = symptom,
                Text = AnamnesisService.GetLocalizedNameForKindOrSymptom(symptom)
            };    
        }
    }


    public class WidgetTestViewModel : Core.Base.ViewModels.BaseViewModel
    {
        public WidgetTestViewModel()
        {

        }
    }
}
