/*
 * Code-behind for a list cell whose layout comes from compiled XAML, adding one bindable flag that
 * the markup can bind to.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArticleViewCell : ViewCell
    {
        /// <summary>
        /// Defaults to true, so the element shows unless it is set to false. Bindings flow only
        /// from the source into the cell.
        /// </summary>
        public static readonly BindableProperty IsFavoriteVisibleProperty
            = BindableProperty.Create(
                nameof(IsFavoriteVisible),
                typeof(bool),
                typeof(ArticleViewCell),
                true,
                BindingMode.OneWay);

        public ArticleViewCell()
        {
            InitializeComponent();
        }

        public bool IsFavoriteVisible
        {
            get { return (bool)GetValue(IsFavoriteVisibleProperty); }
            set { SetValue(IsFavoriteVisibleProperty, value); }
        }
    }
}
