/*
 * Xamarin.Forms widget view that passes its Text and image-selector properties straight through to
 * its view model, so setting them on the view changes the view model's state.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Util;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConditionalImageWidgetView : Base.BaseWidgetView<ConditionalImageWidgetViewModel>
    {
        public String Text
        {
            // Returns null while ViewModel is null, but the setter and both selector accessors
            // need ViewModel already assigned.
            get => ViewModel?.Text;
            set => ViewModel.Text = value;
        }

        public IConditionalImageSelector ConditionalImageSelector
        {
            get => ViewModel.ConditionalImageSelector;
            set => ViewModel.ConditionalImageSelector = value;
        }

        public ConditionalImageWidgetView()
        {
            // Loads the XAML, which is compiled ahead of time because of the XamlCompilation
            // attribute.
            InitializeComponent();
        }
    }
}
