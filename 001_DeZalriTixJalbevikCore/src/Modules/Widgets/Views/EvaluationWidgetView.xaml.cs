/*
 * Exposes its Label's text as a Text property on a base widget view typed to the evaluation view
 * model.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views.Base;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EvaluationWidgetView : BaseWidgetView<EvaluationWidgetViewModel>
    {
        public string Text
        {
            get
            {
                // Returns null while Label is still null.
                return Label?.Text;
            }

            set
            {
                Label.Text = value;
            }
        }

        public EvaluationWidgetView()
        {
            // Builds the compiled XAML content.
            InitializeComponent();
        }
    }
}
