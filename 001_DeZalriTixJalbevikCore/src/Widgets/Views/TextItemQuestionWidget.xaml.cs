/*
 * A BaseWidgetView whose look lives entirely in its compiled XAML; the code only builds it.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the question in Text1.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemQuestionWidget : BaseWidgetView
    {
        public TextItemQuestionWidget()
        {
            // Loads the compiled XAML layout.
            InitializeComponent();
        }
    }
}
