using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Views;
using De.ZalriTix.Jalbevik.Core.ViewModels;
using De.ZalriTix.Jalbevik.Core.Logic;
using De.ZalriTix.Jalbevik.Core.Services;
using De.ZalriTix.Jalbevik.Core.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    public partial class TextItemBorderedWithImageButtonsTemplate : StackLayout
    {
        /// <summary>
        /// Bound item must expose Text, ThumbsUpSet, ThumbsDownSet and both thumbs commands.
        /// </summary>
        public TextItemBorderedWithImageButtonsTemplate()
        {
			InitializeComponent();						
		}
    }
}
