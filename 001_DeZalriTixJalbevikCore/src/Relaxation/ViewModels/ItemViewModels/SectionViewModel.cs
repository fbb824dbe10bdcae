/*
 * A titled group of items for sectioned lists. The untyped base exposes Items as a plain
 * IEnumerable. The generic subclass fills Items with an ObservableCollection of T and re-exposes
 * it with that type.
 */
using System.Collections;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using System.Collections.ObjectModel;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public abstract class SectionViewModel : ReactiveObject
    {
        [Reactive]
        public string Title { get; set; }

        public IEnumerable Items { get; set; }
    }

    public class SectionViewModel<T> : SectionViewModel where T : BaseItemViewModel
    {
        public SectionViewModel()
        {
            Items = new ObservableCollection<T>();
        }

        new public ObservableCollection<T> Items
        {
            // The cast yields null if the base Items has since been given a different collection
            // type.
            get => base.Items as ObservableCollection<T>;
            private set => base.Items = value;
        }
    }
}
