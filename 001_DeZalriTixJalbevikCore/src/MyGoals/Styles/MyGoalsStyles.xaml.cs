/*
 * Code-behind for a XAML-defined resource dictionary, populated when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Styles
{
    public partial class MyGoalsStyles : ResourceDictionary
    {
        public MyGoalsStyles()
        {
            // Loads the resources declared in the paired XAML; without it the dictionary stays
            // empty.
            InitializeComponent();
        }
    }
}
