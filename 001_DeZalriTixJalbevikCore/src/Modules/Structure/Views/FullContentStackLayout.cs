/*
 * Shows one child view per item of a bound collection, each built from a data template or from a
 * template that a selector picks for that item. Setting ItemsSource or ItemTemplate clears the
 * children and rebuilds them. When the source raises collection-change notifications, the layout
 * subscribes to them and applies adds, removes, replaces and resets one step at a time. This keeps
 * child positions matched to source indices. Every created view gets its item as BindingContext.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;

using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Views
{
    public class FullContentStackLayout : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create("ItemsSource", typeof(IEnumerable), typeof(FullContentStackLayout),
                defaultBindingMode: BindingMode.OneWay, propertyChanged: OnItemsSourceChanged);

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create("ItemTemplate", typeof(DataTemplate), typeof(FullContentStackLayout),
                defaultBindingMode: BindingMode.OneWay, propertyChanged: OnItemTemplateChanged);

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }
        
        private static void OnItemTemplateChanged(BindableObject bindable, object oldValue, object newValue)
        {
            ((FullContentStackLayout)bindable).RecreateItems();
        }

        /// <summary>
        /// Unsubscribing from the old collection stops it from editing this layout's children after
        /// it has been replaced, and stops its event from holding a reference to the layout.
        /// </summary>
        private static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var layout = (FullContentStackLayout)bindable;
            if (oldValue is INotifyCollectionChanged oldCollection)
            {
                layout.RemoveCollectionHandler(oldCollection);
            }

            if (newValue is INotifyCollectionChanged newCollection)
            {
                layout.AddCollectionHandler(newCollection);
            }

            // The rebuild runs whether or not the new source sends notifications, so a plain list
            // is shown once as it is at the time of assignment.
            layout.RecreateItems();
        }

        private void RemoveCollectionHandler(INotifyCollectionChanged collection)
        {
            collection.CollectionChanged -= OnItemsSourceChanged;
        }

        private void AddCollectionHandler(INotifyCollectionChanged collection)
        {
            collection.CollectionChanged += OnItemsSourceChanged;
        }

        /// <summary>
        /// The incremental steps assume that child i was built from source item i. Replace removes
        /// the old views and then inserts the new ones, so replacing index 2 removes child 2 and
        /// inserts the new view at 2.
        /// </summary>
        private void OnItemsSourceChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    TryAddItems(e.NewItems, e.NewStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Move:
                    throw new NotImplementedException("Not implemented yet");
                case NotifyCollectionChangedAction.Remove:
                    TryRemoveItems(e.OldItems, e.OldStartingIndex);
                    break;
                case NotifyCollectionChangedAction.Replace:
                    TryRemoveItems(e.OldItems, e.OldStartingIndex);
                    TryAddItems(e.NewItems, e.NewStartingIndex);
                    break;
                // Reset carries no item lists, so the whole set of children is rebuilt from the
                // current source.
                case NotifyCollectionChangedAction.Reset:
                    RecreateItems();
                    break;
                default:
                    break;
            }
        }

        private void TryRemoveItems(IList oldItems, int oldStartingIndex)
        {
            if (oldItems is not null)
            {
                this.RemoveItemsAtIndex(oldItems, oldStartingIndex);
            }
        }

        private void TryAddItems(IList newItems, int newStartingIndex)
        {
            if (newItems is not null)
            {
                this.AddItemsAtIndex(newItems, newStartingIndex);
            }
        }

        /// <summary>
        /// Views are removed by position when the index is known, otherwise matched to removed
        /// items by the value held in each view's BindingContext.
        /// </summary>
        private void RemoveItemsAtIndex(IEnumerable removedItems, int oldStartingIndex)
        {
            // The same index is removed repeatedly because each removal shifts later children
            // down. For example, 3 items removed from index 2 means RemoveAt(2) runs three times.
            if (oldStartingIndex >= 0)
            {
                int count = removedItems.Cast<object>().Count();
                for (int i = 0; i < count; i++)
                {
                    this.Children.RemoveAt(oldStartingIndex);
                }

                return;
            }

            // ToArray takes a snapshot so that Children is not changed while it is being
            // enumerated. Every child whose context equals any removed item goes, including
            // duplicates.
            var viewsToRemove = this.Children.Where(child => removedItems.Cast<object>().Any(removedItem => Equals(removedItem, child.BindingContext))).ToArray();
            foreach (var child in viewsToRemove)
            {
                this.Children.Remove(child);
            }
        }

        private void AddItemsAtIndex(IEnumerable addedItems, int newStartingIndex)
        {
            // Items land one after another. Two items added at index 1 are inserted at 1 and then
            // 2.
            int index = newStartingIndex;
            foreach (var item in addedItems)
            {
                this.AddCellForItem(item, index);
                index++;
            }
        }

        private void RecreateItems()
        {
            // If either ItemTemplate or ItemsSource is null, the layout stays empty after
            // clearing.
            Children.Clear();

            if (ItemTemplate is not null && ItemsSource is not null)
            {
                this.AddItemsAtIndex(ItemsSource, 0);
            }
        }

        private void AddCellForItem(object item, int index)
        {
            var content = GetTemplate(item).CreateContent();

            // StackLayout children must be views, so template content of any other type raises an
            // ArgumentException.
            if (!(content is View cell))
            {
                throw new ArgumentException(
                    "cell",
                    string.Format("ItemTemplates does not return object of type {0}", typeof(View)));
            }

            // BindingContext is also what removal matches on when no index is given.
            cell.BindingContext = item;
            this.Children.Insert(index, cell);
        }

        private DataTemplate GetTemplate(object item)
        {
            // A selector picks a template per item. Otherwise every item shares the single
            // template.
            if (ItemTemplate is DataTemplateSelector selector)
            {
                return selector.SelectTemplate(item, this);
            }

            return ItemTemplate;
        }
    }
}
