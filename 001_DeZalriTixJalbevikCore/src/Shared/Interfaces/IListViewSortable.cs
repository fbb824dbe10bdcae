/*
 * Reorders a list by moving the item at oldIndex to newIndex.
 */
namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IListViewSortable
    {
        void ChangeOrder(int oldIndex, int newIndex);
    }
}
