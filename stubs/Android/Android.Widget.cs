// Stands in for the device: the list view and adapter types 002's drag adapter names (no native list
// is ever shown in the host).
using Android.Database;
using Android.Views;

namespace Android.Database
{
    public abstract class DataSetObserver : Java.Lang.Object
    {
    }
}

namespace Android.Widget
{
    public interface IListAdapter
    {
        int Count { get; }

        bool HasStableIds { get; }

        bool IsEmpty { get; }

        int ViewTypeCount { get; }

        bool AreAllItemsEnabled();

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        int GetItemViewType(int position);

        View GetView(int position, View convertView, ViewGroup parent);

        bool IsEnabled(int position);

        void RegisterDataSetObserver(DataSetObserver observer);

        void UnregisterDataSetObserver(DataSetObserver observer);
    }

    public interface IWrapperListAdapter : IListAdapter
    {
        IListAdapter WrappedAdapter { get; }
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }

        public virtual bool HasStableIds => false;

        public virtual bool IsEmpty => Count == 0;

        public virtual int ViewTypeCount => 1;

        public virtual bool AreAllItemsEnabled() => true;

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public virtual int GetItemViewType(int position) => 0;

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual bool IsEnabled(int position) => true;

        /// <summary>
        /// Registered observers are ignored in this stub, so none hears of data changes, unlike
        /// Android's BaseAdapter, which keeps each observer and tells it when NotifyDataSetChanged
        /// is called.
        /// </summary>
        public virtual void RegisterDataSetObserver(DataSetObserver observer)
        {
        }

        public virtual void UnregisterDataSetObserver(DataSetObserver observer)
        {
        }
    }

    public class AdapterView : ViewGroup
    {
        public interface IOnItemLongClickListener
        {
            bool OnItemLongClick(AdapterView parent, View view, int position, long id);
        }
    }

    public class ListView : AdapterView
    {
        public IListAdapter Adapter { get; set; }

        public int HeaderViewsCount => 0;

        /// <summary>
        /// Does nothing in this stub, unlike Android's Invalidate, which marks the view to be drawn
        /// again.
        /// </summary>
        public void Invalidate()
        {
        }

        /// <summary>
        /// Returns -1, the position of a view that is not in the list.
        /// </summary>
        public int GetPositionForView(View view) => -1;
    }
}
