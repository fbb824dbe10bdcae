/*
 * Subclasses Editor without adding members, so it behaves exactly like Editor.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    public class PlaceholderEditor : Editor
    {
        public PlaceholderEditor()
        {
        }
    }
}
