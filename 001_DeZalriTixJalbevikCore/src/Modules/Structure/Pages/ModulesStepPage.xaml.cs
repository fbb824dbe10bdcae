/*
 * Builds a module step screen in Xamarin.Forms: a scrollable column of widget views under a
 * toolbar that slides up as the content scrolls. On each appearance the column is rebuilt from
 * ViewModel.Widgets, creating each view by reflection from its widget type and packing consecutive
 * widgets of the same row into side-by-side grids. The toolbar's first positive measured height
 * sets the scroll padding, a grid row height and the largest offset the toolbar may move. Scroll
 * and size handlers are attached in OnAppearing and detached in OnDisappearing.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using De.ZalriTix.Jalbevik.Core.Widgets.Views;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class ModulesStepPage : BasePage<ModulesStepViewModel>, ITabBackNavigationInterrupter
    {
        /// <summary>
        /// Compared with a container grid's child count; once a grid holds this many, the next
        /// same-row widget starts a new line.
        /// </summary>
        int _maximumWidgetsPerRow;
        /// <summary>
        /// Stays 0 until the toolbar reports a positive height, so until then the scroll handler
        /// leaves the toolbar in place.
        /// </summary>
        double _yMaxPositionToScrollTo;

        public ModulesStepPage()
        {
            InitializeComponent();
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
            _maximumWidgetsPerRow = 3;
        }

        void ScrollView_Scrolled(object sender, ScrolledEventArgs e)
        {
            // With a toolbar height of 120, ScrollY 50 gives -50 and ScrollY 200 gives -120; a
            // negative ScrollY from overscroll gives a positive value, which the branches below
            // clamp to 0.
            var destinationOfExpandedToolbar =
                e.ScrollY <= _yMaxPositionToScrollTo ? -e.ScrollY : -_yMaxPositionToScrollTo;

            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS the toolbar moves by its top margin, and the progress bar takes the same
                // whole margin so both stay aligned.
                ExpandedToolBar.Margin = new Thickness(
                    ExpandedToolBar.Margin.Left,
                    destinationOfExpandedToolbar >= 0 ? 0 : destinationOfExpandedToolbar,
                    ExpandedToolBar.Margin.Right,
                    ExpandedToolBar.Margin.Bottom);
                ProgressBar.Margin = ExpandedToolBar.Margin;
            }
            else if(Device.RuntimePlatform == Device.Android)
            {
                // On Android the toolbar moves by translation instead of margin, and the progress
                // bar follows it.
                ExpandedToolBar.TranslationY = destinationOfExpandedToolbar >= 0 ? 0 : destinationOfExpandedToolbar;
                ProgressBar.TranslationY = ExpandedToolBar.TranslationY;
            }

        }

        /// <summary>
        /// Tab back navigation is never blocked.
        /// </summary>
        public async Task<bool> CanClose()
        {
            return true;
        }

        protected override void OnAppearing()
        {
            // Called directly first because the toolbar may already be measured; if its height is
            // still 0, the subscription below waits for a later size change.
            ExpandedToolBar_SizeChanged(null, EventArgs.Empty);
            ExpandedToolBar.SizeChanged += ExpandedToolBar_SizeChanged;
            base.OnAppearing();
            ContentScrollView.Scrolled += ScrollView_Scrolled;

            // Cleared so that appearing again does not add the widgets twice.
            MainContentView.Children.Clear();
            View previousControl = null;
            NewBaseWidgetViewModel previousWidgetViewModel = null;

            foreach (var widget in ViewModel.Widgets)
            {
                var view = CreateWidgetView(widget);

                // previousWidgetViewModel changes only when a widget is placed on its own, so
                // same-row widgets are all compared with the row's first standalone widget.
                if (widget.WidgetModel.Row == previousWidgetViewModel?.WidgetModel.Row)
                {
                    var containerGrid = new Grid();
                    // Handle adding to existing container grid (wrapper)
                    if (previousControl is Grid)
                    {
                        containerGrid = (Grid) previousControl;

                        // With a limit of 3, the first widget stands alone, the second wraps with
                        // it in a two-column grid, and the third joins that grid at column 2. A
                        // fourth goes on its own line, and a fifth then wraps with the fourth.
                        if (containerGrid.Children.Count >= _maximumWidgetsPerRow)
                        {
                            // Last element should be rendered in separate row
                            MainContentView.Children.Add(view);

                            previousControl = view;
                            previousWidgetViewModel = widget;
                        }
                        else
                        {
                            // The grid is removed and added again after the new child is placed.
                            MainContentView.Children.Remove(previousControl);
                            // Add (container) grid with adjusted column definition
                            containerGrid.Children.Add(view, 2, 0);
                            MainContentView.Children.Add(containerGrid);

                            previousControl = containerGrid;
                        }
                    }
                    // Wrapping elements
                    else
                    {
                        // The standalone view is detached first because a view can have only one
                        // parent before it goes into the new grid.
                        MainContentView.Children.Remove(previousControl);

                        // For a step counter the new widget's column is sized to its content and
                        // the previous widget takes the rest; otherwise the two share the width
                        // equally.
                        if (widget.WidgetModel.Type == WidgetType.StepCounter)
                        {
                            containerGrid.ColumnDefinitions.Add(new ColumnDefinition()
                                {Width = new GridLength(1, GridUnitType.Star)});
                            containerGrid.ColumnDefinitions.Add(new ColumnDefinition()
                                {Width = new GridLength(1, GridUnitType.Auto)});
                        }
                        else
                        {
                            // Add (container) grid with adjusted column definition
                            containerGrid.ColumnDefinitions.Add(new ColumnDefinition()
                                {Width = new GridLength(1, GridUnitType.Star)});
                            containerGrid.ColumnDefinitions.Add(new ColumnDefinition()
                                {Width = new GridLength(1, GridUnitType.Star)});
                        }

                        // Add previous and current element
                        containerGrid.Children.Add(previousControl, 0, 0);
                        containerGrid.Children.Add(view, 1, 0);
                        MainContentView.Children.Add(containerGrid);

                        previousControl = containerGrid;
                    }
                }
                else
                {
                    // Add to MainContentView
                    MainContentView.Children.Add(view);

                    previousControl = view;
                    previousWidgetViewModel = widget;
                }
            }
        }
        
        /// <summary>
        /// Before layout Height is not positive, so the handler keeps listening. After the first
        /// real height it unsubscribes itself, and later size changes are ignored.
        /// </summary>
        void ExpandedToolBar_SizeChanged(object sender, EventArgs e)
        {
            var toolBarHeight = ExpandedToolBar.Height;

            if (toolBarHeight > 0)
            {
                ScrollViewPaddingBoxView.HeightRequest = toolBarHeight;
                _yMaxPositionToScrollTo = toolBarHeight;
                // The double converts to an absolute GridLength.
                SecondRowDefinition.Height = (GridLength) toolBarHeight;

                ExpandedToolBar.SizeChanged -= ExpandedToolBar_SizeChanged;
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The SizeChanged handler may already be removed; removing it again has no effect.
            ExpandedToolBar.SizeChanged -= ExpandedToolBar_SizeChanged;
            ContentScrollView.Scrolled -= ScrollView_Scrolled;
        }

        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            base.OnPropertyChanged(propertyName);
        }

        View CreateWidgetView(NewBaseWidgetViewModel widgetItem)
        {
            var widgetType = widgetItem.WidgetModel.Type;

            var view = CreateViewForWidgetType(widgetType);
            view.BindingContext = widgetItem;
            return view;
        }

        View CreateViewForWidgetType(WidgetType widgetType)
        {
            // For example, a type named StepCounter resolves to a StepCounterWidget class in the
            // same namespace as ContentTitleWidget, created through a parameterless constructor. A
            // result that is not a View makes the as-cast null, and this throws.
            var className = Enum.GetName(typeof(WidgetType), widgetType) + "Widget";
            return Activator.CreateInstance(
                           Type.GetType($"{typeof(ContentTitleWidget).Namespace}.{className}")) as View ??
                   throw new ArgumentException(
                       $"View for WidgetType {widgetType} could not be created.");
        }

        private async Task ShowUserInfoBeforeClose()
        {
            // The image path stays null if the resource is missing.
            this.Resources.TryGetValue("ModuleClosePopupImagePath", out var rawValue);
            var image = rawValue as string;
            var text = Locator.Current.GetService<ITextProvider>().GetText("Step_Closing_User_Info");

            // The popup's callback completes this source, so the method returns only after the
            // user closes the popup; TrySetResult ignores any repeated callback.
            var completionSource = new TaskCompletionSource<bool>();

            await Locator.Current.GetService<IPopUpService>().ShowPopUp(text, image, () => { completionSource.TrySetResult(true); });

            await completionSource.Task;
        }
    }
}
