/*
 * Reuses DocumentViewerViewModel unchanged, giving the plain document viewer its own type.
 */
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels
{
    public class TextInWebviewViewModel : DocumentViewerViewModel
    {
        public TextInWebviewViewModel()
        {
        }
    }
}
