/*
 * Keeps two stack layouts on the page in step with the view model's wellbeing and feelings
 * collections. Once the binding context is set, each layout gets one content view per item view
 * model added to its collection, and it is emptied when its collection is reset. Remove, Replace
 * and Move notifications fall through the switches and leave the layouts unchanged.
 */
using System.Collections.Specialized;
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.Views;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyProgressOverviewPage : BasePage<MyProgressOverviewViewModel>
    {
        public MyProgressOverviewPage()
        {
            InitializeComponent();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Only items added after these handlers are attached get a view, so items already in
            // either collection at this point are not shown by this page.
            ViewModel.WellbeingItems.CollectionChanged += WellbeingItemsOnCollectionChanged;
            ViewModel.FeelingsItems.CollectionChanged += FeelingsItemsOnCollectionChanged;
        }

        private void WellbeingItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            switch (args.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    // OfType drops null entries and entries of other types, so only wellbeing item
                    // view models reach the handler, in the order they were added.
                    args.NewItems.OfType<MyWellbeingItemViewModel>().ForEach(WellbeingItemsAdded);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    // A reset removes every child view; the layout is only filled again by later
                    // Add notifications.
                    WellbeingStackLayout.Children.Clear();
                    break;
            }
        }

        private void FeelingsItemsOnCollectionChanged(object sender, NotifyCollectionChangedEventArgs args)
        {
            switch (args.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    args.NewItems.OfType<MyFeelingsItemViewModel>().ForEach(FeelingsItemsAdded);
                    break;
                case NotifyCollectionChangedAction.Reset:
                    FeelingStackLayout.Children.Clear();
                    break;
            }
        }

        private void WellbeingItemsAdded(MyWellbeingItemViewModel x)
        {
            WellbeingStackLayout.Children.Add(CreateWellbeingContentViewForViewModel(x));
        }

        private void FeelingsItemsAdded(MyFeelingsItemViewModel x)
        {
            FeelingStackLayout.Children.Add(CreateFeelingContentViewForViewModel(x));
        }

        private WellbeingContentView CreateWellbeingContentViewForViewModel(MyWellbeingItemViewModel viewModel)
        {
            // The item view model becomes the new view's binding context, so that view's bindings
            // resolve against this one item.
            return new WellbeingContentView {BindingContext = viewModel};
        }

        private FeelingContentView CreateFeelingContentViewForViewModel(MyFeelingsItemViewModel viewModel)
        {
            return new FeelingContentView { BindingContext = viewModel };
        }
    }
}
