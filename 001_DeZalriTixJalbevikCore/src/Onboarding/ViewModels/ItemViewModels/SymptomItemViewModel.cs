/*
 * A bindable list item for one Symptom flag. TinnitusSymptomsViewModel reads IsSelected to build
 * the combined symptom value and sets it when restoring a saved selection.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.ItemViewModels
{
    public class SymptomItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public Symptom Symptom { get; set; }

        [Reactive]
        public bool IsSelected { get; set; }
    }
}
