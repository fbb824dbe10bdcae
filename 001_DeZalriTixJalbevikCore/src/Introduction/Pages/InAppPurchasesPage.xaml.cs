/*
 * Shows the in-app purchases screen as a modal page and keeps its vertical scroll bar always
 * visible while the content reaches below the main page's height.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class InAppPurchasesPage : BasePage<InAppPurchasesViewModel>
    {
        public InAppPurchasesPage()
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
            // Removing the handler added in OnAppearing stops repeated appearances from stacking
            // duplicate handlers.
            ScrollableElement.SizeChanged -= ScrollableElement_SizeChanged;
            base.OnDisappearing();
        }

        private void ScrollableElement_SizeChanged(object sender, EventArgs e)
        {
            // Example: with content 900 high at Y 120, the bottom is 1020, so a 960-high main page
            // gets a permanent scroll bar.
            if (ScrollableElement.ContentSize.Height + ScrollableElement.Y > Application.Current.MainPage.Height)
                ScrollableElement.VerticalScrollBarVisibility = ScrollBarVisibility.Always;
            else
                ScrollableElement.VerticalScrollBarVisibility = ScrollBarVisibility.Default;
        }
    }
}
