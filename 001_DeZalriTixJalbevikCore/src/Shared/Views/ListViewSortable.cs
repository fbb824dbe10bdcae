/*
 * A ListView that gets ListViewSortableEffect at construction. It reorders its items through
 * ChangeOrder and then notifies a bindable command.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Effects;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    public class ListViewSortable : ListView, IListViewSortable
    {
        public static readonly BindableProperty OrderChangedCommandProperty = BindableProperty.Create(
            nameof(OrderChangedCommand), typeof(ICommand), typeof(ListViewSortable));

        public ICommand OrderChangedCommand
        {
            get => (ICommand) GetValue(OrderChangedCommandProperty);
            set => SetValue(OrderChangedCommandProperty, value);
        }
        
        public ListViewSortable()
        {
            Effects.Add(new ListViewSortableEffect());
        }

        /// <summary>
        /// The items source is cast to IListViewSortable and performs the actual move. This list
        /// holds no order state of its own, and the command runs only after the move.
        /// </summary>
        public void ChangeOrder(int oldIndex, int newIndex)
        {
            (ItemsSource as IListViewSortable).ChangeOrder(oldIndex, newIndex);
            OrderChangedCommand?.Execute(null);
        }
    }
}
