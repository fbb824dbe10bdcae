/*
 * Callback contract receiving the body schema item view that was tapped.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Views;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces
{
    public interface IBodySchemaItemTapListener
    {
        void BodyItemTapped(BodySchemaItemView bodySchemaItemView);
    }
}
