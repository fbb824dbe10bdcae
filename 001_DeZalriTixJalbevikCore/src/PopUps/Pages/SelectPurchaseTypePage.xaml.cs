/*
 * Shows the vertical scrollbar of ScrollableElement only when its content is taller than the main
 * page. The size handler is attached as the page appears and detached as it disappears, so it runs
 * only while the page is shown.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using System;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class SelectPurchaseTypePage : BasePage<SelectPurchaseTypeViewModel>
    {
        public SelectPurchaseTypePage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            ScrollableElement.SizeChanged += ScrollableElement_SizeChanged;
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            // Detaching here stops repeated appearances from stacking duplicate handlers.
            ScrollableElement.SizeChanged -= ScrollableElement_SizeChanged;
            base.OnDisappearing();
        }

        private void ScrollableElement_SizeChanged(object sender, EventArgs e)
        {
            // The content height plus the element's X offset is compared with the main page
            // height. For example, 900 + 20 = 920 against 800 shows the bar, while 700 + 20 = 720
            // hides it.
            if ((ScrollableElement.ContentSize.Height + ScrollableElement.X) > Xamarin.Forms.Application.Current.MainPage.Height)
                ScrollableElement.VerticalScrollBarVisibility = Xamarin.Forms.ScrollBarVisibility.Always;
            else
                ScrollableElement.VerticalScrollBarVisibility = Xamarin.Forms.ScrollBarVisibility.Never;
        }
    }
}
