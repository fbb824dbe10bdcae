/*
 * Adds drag-and-drop reordering to the native ListView behind a Xamarin.Forms ListView. It wraps
 * the list's current adapter and passes every adapter call through to it. A long press starts a
 * drag that carries a DragItem; GetView makes each row a drag listener. Each row the drag enters
 * shifts by the dragged row's height to open a gap, and the DragItem's target index follows. A
 * drop on the ListView reports the original and final index to the Forms element when it
 * implements IListViewSortable. The end of the drag shows the hidden row again and resets every
 * shifted row.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Views;
using Android.Widget;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Java.Lang;
using Exception = Java.Lang.Exception;
using View = Android.Views.View;

namespace De.ZalriTix.Jalbevik.Droid.Utils
{
    public class DragListAdapter : BaseAdapter, IWrapperListAdapter, View.IOnDragListener, AdapterView.IOnItemLongClickListener
    {
        public bool DragDropEnabled { get; set; } = true;

        private IListAdapter _listAdapter;
        private ListView _listView;
        private Xamarin.Forms.ListView _element;
        private readonly IList<View> _translatedItems;

        /// <summary>
        /// Extra amount subtracted from list positions; it is set to 1 when the list's adapter is
        /// used directly rather than unwrapped.
        /// </summary>
        private int _listOffset;

        public DragListAdapter(ListView listView, Xamarin.Forms.ListView element)
        {
            _listView = listView;

            // If the list already wraps its adapter, the inner adapter is taken so the two
            // wrappers are not stacked.
            if (_listView.Adapter is IWrapperListAdapter adapterView)
            {
                _listAdapter = adapterView.WrappedAdapter;
            }
            else if (_listView.Adapter is IListAdapter adapter)
            {
                _listAdapter = adapter;
                _listOffset = 1;
            }

            _element = element;

            _translatedItems = new List<View>();
        }

        public IListAdapter WrappedAdapter => _listAdapter;

        public override int Count => WrappedAdapter.Count;

        public override bool HasStableIds => WrappedAdapter.HasStableIds;

        public override bool IsEmpty => WrappedAdapter.IsEmpty;

        public override int ViewTypeCount => WrappedAdapter.ViewTypeCount;

        public override bool AreAllItemsEnabled() => WrappedAdapter.AreAllItemsEnabled();

        public override Object GetItem(int position) => WrappedAdapter.GetItem(position);

        public override long GetItemId(int position) => WrappedAdapter.GetItemId(position);

        public override int GetItemViewType(int position) => WrappedAdapter.GetItemViewType(position);
   

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = WrappedAdapter.GetView(position, convertView, parent);
            // Rows are recycled, so the listener is set on every call and not only when a view is
            // first created.
            view.SetOnDragListener(this);
            
            return view;
        }

        public override bool IsEnabled(int position) => WrappedAdapter.IsEnabled(position);

        public override void RegisterDataSetObserver(DataSetObserver observer)
        {
            base.RegisterDataSetObserver(observer);
            // Registering the observer with both adapters lets changes in the wrapped data reach
            // the list.
            WrappedAdapter.RegisterDataSetObserver(observer);
        }

        public override void UnregisterDataSetObserver(DataSetObserver observer)
        {
            base.UnregisterDataSetObserver(observer);
            WrappedAdapter.UnregisterDataSetObserver(observer);
        }

        public bool OnItemLongClick(AdapterView parent, View view, int position, long id)
        {
            if (!DragDropEnabled)
            {
                return false;
            }
            // The data item is found in ItemsSource by using the row id as an index, while the
            // DragItem's index comes from the normalized position.
            var item = ((System.Collections.IList)_element.ItemsSource)[(int)id];
            var dragItem = new DragItem(NormalizeListPosition(position), view, item);
            // The clip data is empty; the DragItem passed as local state carries everything, and
            // local state can only be read inside this app.
            var dragData = ClipData.NewPlainText(string.Empty, string.Empty);
            var shadow = new View.DragShadowBuilder(view);
            // The original row is hidden while its shadow image follows the finger; the Ended case
            // shows it again.
            view.Visibility = ViewStates.Invisible;

            // StartDragAndDrop exists from API 24; older versions use StartDrag.
            if ((int)Build.VERSION.SdkInt >= 24)
            {
                view.StartDragAndDrop(dragData, shadow, dragItem, (int)DragFlags.Opaque);
            }
            else
            {
                view.StartDrag(dragData, shadow, dragItem, (int)DragFlags.Opaque);
            }

            return true;
        }

        public bool OnDrag(View v, DragEvent e)
        {
            switch (e.Action)
            {
                case DragAction.Entered:
                    // Entered events on the ListView itself are ignored, so only rows move.
                    if (!(v is ListView))
                    {
                        var dragItem = (DragItem)e.LocalState;
                        var newIndex = InsertOntoView(v, dragItem);
                        dragItem.Index = newIndex;

                        _translatedItems.Add(v);
                        // Invalidate redraws the list so the shifted row appears in its new place.
                        _listView.Invalidate();
                        return true;
                    }
                    break;
                case DragAction.Drop:
                    // Drops are handled only when the event reaches the ListView; a drop reported
                    // to a row returns false.
                    if (!(v is ListView))
                    {
                        return false;
                    }

                    var di = (DragItem)e.LocalState;

                    if (_element is IListViewSortable sortable)
                    {
                        sortable.ChangeOrder(di.OriginalIndex, di.Index);
                    }
                    return true;
                case DragAction.Ended:
                    var d = (DragItem)e.LocalState;
                    
                    // Posting runs the visibility change through the view's message queue instead
                    // of inside the drag callback.
                    d.View.Post(() => {
                        d.View.Visibility = ViewStates.Visible;
                    });

                    // Every row shifted during this drag is put back, so the list shows the old
                    // order until the data source itself is reordered.
                    foreach (var view in _translatedItems)
                    {
                        view.TranslationY = 0;
                    }

                    _translatedItems.Clear();
                    return true;
                case DragAction.Location:
                    
                    break;
                case DragAction.Exited:
                    
                    break;
                case DragAction.Started:
                    
                    break;
            }

            // Returning true, including for Started, keeps this view receiving the later events of
            // the same drag.
            return true;
        }

        private int GetListPositionForView(View view)
        {
            return NormalizeListPosition(_listView.GetPositionForView(view));
        }

        private int NormalizeListPosition(int position)
        {
            // Example: with one header view and an unwrapped adapter, raw position 3 becomes 3 - 1
            // - 1 = 1.
            return position - _listView.HeaderViewsCount - _listOffset;
        }

        /// <summary>
        /// Inserts a view, translating the adjacent view to create the placeholder position
        /// </summary>
        /// <param name="view">The view to insert onto</param>
        /// <param name="item">The drag item from the event</param>
        /// <returns>The new insert position for the drag item</returns>
        private int InsertOntoView(View view, DragItem item)
        {
            var insertAt = GetListPositionForView(view);
            if (view.TranslationY > 0)
            {
                // insert below
                insertAt++;
            }
            else if (view.TranslationY < 0)
            {
                // insert above
                insertAt--;
            }

            // When the item's current index is greater than insertAt, the row is pushed down;
            // otherwise it moves up. Example: dragging index 4 onto an unshifted row 2 gives
            // insertAt 2 and pushes row 2 down by one row height. Entering row 2 again, now
            // shifted down, gives insertAt 3, and since 2 is not greater than 3 the row moves back
            // up to 0.
            var translateDir = item.Index > insertAt ? 1 : -1;

            view.TranslationY += translateDir * item.View.Height;

            return insertAt;
        }
    }

    /// <summary>
    /// Derives from Java.Lang.Object so it can travel through the Android drag framework as the
    /// drag's local state.
    /// </summary>
    public class DragItem : Object
    {
        public DragItem(int index, View view, object dataItem)
        {
            // OriginalIndex stays fixed at the start of the drag, while Index follows each row the
            // drag enters.
            OriginalIndex = Index = index;
            View = view;
            Item = dataItem;
        }

        public int Index { get; set; }

        public int OriginalIndex { get; }

        public object Item { get; }

        public View View { get; }
    }
}
