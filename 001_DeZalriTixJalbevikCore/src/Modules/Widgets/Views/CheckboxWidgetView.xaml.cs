/*
 * Checkbox list view that forwards item names to its view model and lists that model's items.
 */
using System.Collections.Generic;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckboxWidgetView
    {
        /// <summary>
        /// Ignored while ViewModel is null.
        /// </summary>
        public CheckboxItemNameKey ItemNamesKey { set => ViewModel?.SetItemNamesByKey(value); }

        public IList<string> ItemNames { set => ViewModel?.SetItemNames(value); }

        public CheckboxWidgetView()
        {
            InitializeComponent();
            // Needs InitializeComponent first, which creates ListView.
            ListView.ItemsSource = ViewModel.Items;
        }

    }
}
