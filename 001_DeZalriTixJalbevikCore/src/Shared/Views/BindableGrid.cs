/*
 * Lays out one templated view per item of a bound collection in a Xamarin.Forms Grid, filling each
 * row left to right across ItemsSpan columns. A change to the source, template or span starts a
 * rebuild on a background task. That task creates the views and works out their cells, then passes
 * the list to the main thread, where the grid is cleared, its columns and rows are recreated and
 * the views are added.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    public class BindableGrid : Grid
    {
        /// <summary>
        /// All three properties share one change handler, so changing any of them rebuilds the
        /// whole grid.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
        propertyName: "ItemsSource",
        returnType: typeof(IEnumerable),
        declaringType: typeof(BindableGrid),
        defaultValue: default(IEnumerable),
        propertyChanged: OnItemsSourceChanged);

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
            propertyName: "ItemTemplate",
            returnType: typeof(DataTemplate),
            declaringType: typeof(BindableGrid),
            defaultValue: default(DataTemplate),
            propertyChanged: OnItemsSourceChanged);

        public static readonly BindableProperty ItemsSpanProperty = BindableProperty.Create(
            propertyName: "ItemsSpan",
            returnType: typeof(int),
            declaringType: typeof(BindableGrid),
            defaultValue: 4,
            propertyChanged: OnItemsSourceChanged);

        /// <summary>
        /// Pairs a created view with its target cell and item, computed off the UI thread and
        /// applied later.
        /// </summary>
        private class GridView
        {
            public View View { get; set; }
            public int Row { get; set; }
            public int Column { get; set; }
            public object BindingContext { get; set; }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        public int ItemsSpan
        {
            get { return (int)GetValue(ItemsSpanProperty); }
            set { SetValue(ItemsSpanProperty, value); }
        }

        static void OnItemsSourceChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var control = bindable as BindableGrid;
            if (control != null)
            {
                // Template content is created on the thread pool; only the grid changes are sent
                // back to the main thread.
                Task.Run(control.RecreateItems);
            }
        }

        void RecreateItems()
        {
            // With either one missing, the grid keeps its current children.
            if (ItemTemplate == null || ItemsSource == null)
            {
                return;
            }

            var viewItems = new List<GridView>();

            int index = 0;
            foreach (var item in ItemsSource)
            {
                var content = ItemTemplate.CreateContent() as View;

                // With ItemsSpan 4, the item at index 5 goes to column 1, row 1.
                viewItems.Add(new GridView() { View = content, Column = (index % ItemsSpan), Row = (index / ItemsSpan), BindingContext = item });
 
                index++;
            }

            // With span 4, six items give 2 rows; eight items give 3, the last one empty.
            var rowsCount = (index / ItemsSpan + 1);
            AddViewOnMainThread(viewItems, rowsCount);
        }

        private void AddViewOnMainThread(List<GridView> viewItems, int rowsCount)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                Children.Clear();
                ColumnDefinitions.Clear();
                RowDefinitions.Clear();
                for (int i = 0; i < (ItemsSpan); i++)
                {
                    ColumnDefinitions.Add(new ColumnDefinition());
                }
                for (int i = 0; i < rowsCount; i++)
                {
                    // Auto height sizes each row to its content.
                    RowDefinitions.Add(new RowDefinition() { Height = GridLength.Auto }); ;
                }

                // In the same block as the clearing, so a later rebuild cannot clear between
                // them and each rebuild places its views once.
                foreach (var item in viewItems)
                {
                    // The item becomes the view's binding context on the main thread, just before
                    // the view is added.
                    item.View.BindingContext = item.BindingContext;
                    this.Children.Add(item.View, item.Column, item.Row);

                }
            });
        }
    }
}
