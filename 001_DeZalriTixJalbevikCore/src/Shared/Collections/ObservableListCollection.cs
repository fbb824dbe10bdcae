using System.Collections.ObjectModel;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Shared.Collections
{
    public class ObservableListCollection<T> : ObservableCollection<T>, IListViewSortable
    {
        // http://stackoverflow.com/questions/9363625/how-to-use-list-collection-classs-move-method-in-xamarin-forms-listview
        public void ChangeOrder(int oldIndex, int newIndex)
        {
            //this is a method i added to the observable list because the observable list does not use these list methods for some reason
            var itemToMove = Items[oldIndex];
            // Items is the inner list, so RemoveAt and Insert raise no events; the single Move
            // event below reports the whole change. newIndex counts positions after the removal.
            Items.RemoveAt(oldIndex);
            Items.Insert(newIndex, itemToMove);
            // Without this Move notification a bound list view would not see the reorder.
            OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Move, itemToMove, newIndex, oldIndex));
        }
    }
}
