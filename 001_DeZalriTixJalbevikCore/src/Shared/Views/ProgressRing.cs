using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Shows Progress (0 to 1) around a play button; drawn as a progress bar where no ring renderer
    /// exists.
    /// </summary>
    public class ProgressRing : ProgressBar
    {
    }
}
