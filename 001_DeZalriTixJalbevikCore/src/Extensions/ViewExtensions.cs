using System.Collections.Generic;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    /// <summary>
    /// Walks a view tree depth-first to collect every view of one type, and sets a slider's range
    /// in an order Xamarin.Forms accepts.
    /// </summary>
    public static class ViewExtensions
    {
        public static IList<TView> GetAllChildrenOfType<TView>(this View view)
            where TView : View
        {
            List<TView> returnValue = new List<TView>();
            view.GetAllChildrenOfType(returnValue);
            return returnValue;
        }

        public static void GetAllChildrenOfType<TView>(this View view, IList<TView> views)
            where TView : View
        {
            // The starting view counts too: asking a Label for Labels returns that Label, followed
            // by none.
            if (view is TView viewAsT)
            {
                views.Add(viewAsT);
            }

            if (view is Layout viewasLayout)
            {
                // Recurses into each child of a Layout, so a parent is always listed before its
                // descendants.
                foreach (Element child in viewasLayout.Children)
                {
                    (child as View).GetAllChildrenOfType(views);
                }
            }
        }

        /// <summary>
        /// Xamarin.Forms refuses a minimum above the current maximum (and the reverse), so the
        /// bound that moves away from the other is set first.
        /// </summary>
        public static void SetRange(this Slider slider, double minimum, double maximum)
        {
            // Example: slider at 0..1 with a new range of 5..10. Since 10 > 1, Maximum is set
            // first, because a Minimum of 5 would be above the old maximum. For a new range of
            // 0.2..0.5, Minimum is set first instead.
            if (maximum > slider.Maximum)
            {
                slider.Maximum = maximum;
                slider.Minimum = minimum;
            }
            else
            {
                slider.Minimum = minimum;
                slider.Maximum = maximum;
            }
        }
    }
}
