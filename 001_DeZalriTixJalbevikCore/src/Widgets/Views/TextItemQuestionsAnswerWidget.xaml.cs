using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the question in Text1 and its answer in Text2.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemQuestionsAnswerWidget : BaseWidgetView
    {
        public TextItemQuestionsAnswerWidget()
        {
            InitializeComponent();
        }
    }
}
