using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Content view as high as it is wide, for gallery tiles.
    /// </summary>
    public class SquareView : ContentView
    {
        protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
        {
            // Without a finite width there is nothing to square against, so the content decides.
            if (double.IsInfinity(widthConstraint))
            {
                return base.OnMeasure(widthConstraint, heightConstraint);
            }

            return new SizeRequest(new Size(widthConstraint, widthConstraint));
        }
    }
}
