/*
 * Abstract base for list items that can be selected or deleted. Both flags default to true, and
 * the Select and Delete commands are left for the owner to assign.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public abstract class SelectableItemViewModel : BaseItemViewModel
    {
        public SelectableItemViewModel()
        {
            Selectable = true;
            Deletable = true;
        }

        [Reactive]
        public bool Selectable { get; set; }
        
        [Reactive]
        public bool Deletable { get; set; }
        
        [Reactive]
        public ICommand Select { get; set; }
        
        [Reactive]
        public ICommand Delete { get; set; }
    }
}
