/*
 * Xamarin.Forms list cell whose layout is defined in XAML compiled at build time.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Progress.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModuleProgressViewCell : ViewCell
    {
        public ModuleProgressViewCell()
        {
            // Builds the cell's XAML-declared content, which must happen before any named element
            // is used.
            InitializeComponent();
        }
    }
}
