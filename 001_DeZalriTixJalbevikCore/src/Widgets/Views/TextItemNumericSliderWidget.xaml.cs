/*
 * Code-behind for a XAML widget view that builds its markup when constructed and passes
 * binding-context changes to the base view.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class TextItemNumericSliderWidget : BaseWidgetView
    {
        public TextItemNumericSliderWidget()
        {
            // Creates the controls declared in the paired XAML; named elements stay unset until
            // this runs.
            this.InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
        }
    }
}
