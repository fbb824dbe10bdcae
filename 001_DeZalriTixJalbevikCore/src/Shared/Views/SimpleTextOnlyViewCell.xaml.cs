/*
 * Code-behind for a XAML-compiled view cell whose constructor only loads its markup.
 */
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
		[XamlCompilation(XamlCompilationOptions.Compile)]
		public partial class SimpleTextViewCell : Xamarin.Forms.ViewCell
		{
			public SimpleTextViewCell() {
				InitializeComponent();
			}
		}
}
