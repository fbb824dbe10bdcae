/*
 * Shows a body schema on which a tapped zone gets a small overlay centred on it inside
 * MainAbsoluteLayout: either a label with a title or a 36-unit icon. A dictionary pairs each zone
 * view with its overlay frame. Tapping, the view-model subscriptions and the redraw of other
 * entries all read and change that dictionary. Taps arrive in BodyItemTapped, which toggles the
 * overlay for the view model's current title or icon, fills empty zones from
 * ViewModel.ValueModels, and then flips the zone's active flag. Each overlay is added almost
 * invisible and moved to its centred place once its real size is known.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reactive.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.Views;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class BodySchemaPage : BasePage<BodySchemaViewModel>, IBodySchemaItemTapListener
    {
        /// <summary>
        /// Maps each zone view to the overlay frame drawn over it. A zone has at most one entry, so
        /// AddNewItemToBodySchema may use Add only after any earlier entry for that zone is
        /// removed.
        /// </summary>
        private readonly Dictionary<View, View> _zonesToCirclesDictionary;
        private readonly Color _selectionLabelBackgroundColor;
        private readonly Color _otherLabelsBackgroundColor;
        private readonly Style _selectionLabelStyle;
        /// <summary>
        /// The zone whose overlay shows ViewModel.ItemTitleToSet or IconToSet, or null when no zone
        /// holds it. AddNewItemToBodySchema uses it to clear that overlay before placing the title
        /// on another zone.
        /// </summary>
        private View _selectedView;

        public BodySchemaPage()
        {
            InitializeComponent();

            _zonesToCirclesDictionary = new Dictionary<View, View>();

            // Only the zone views present after InitializeComponent are registered here. A zone
            // added to the layout later would not report taps.
            MainAbsoluteLayout
                .GetAllChildrenOfType<BodySchemaItemView>()
                .ForEach(view =>
                {
                    view.RegisterTapListener(this);
                });

            // The label overlays take their background colours and label style from these page
            // resources.
            _selectionLabelBackgroundColor = Resources.TryGetValue<Color>("MiddleBlue2");
            _otherLabelsBackgroundColor = Resources.TryGetValue<Color>("Gray12");
            _selectionLabelStyle = Resources.TryGetValue<Style>("BodySchemaItemLabel");
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            // Each item gets its own subscription. Whenever its icon, title or active flag changes
            // and the zone is active with text or an icon, an overlay is drawn on the zone view
            // bound to that item.
            foreach (var item in ViewModel.Items)
            {
                item
                    .WhenAnyValue<BodySchemaItemViewModel, Tuple<string, string, bool>, string, string, bool>(
                    x => x.Icon,
                    y => y.Title,
                    x => x.IsZoneActive,
                    (icon, title, isActive) =>
                    {
                        return new Tuple<string, string, bool>(icon, title, isActive);
                    })
                    .Where(tuple => tuple.Item3 && (!string.IsNullOrWhiteSpace(tuple.Item1) || !string.IsNullOrWhiteSpace(tuple.Item2)))
                    .Subscribe((tuple =>
                    {
                        // The zone view is found by reference equality of its BindingContext with
                        // the item. If no view is bound to the item, the change is ignored.
                        var view = MainAbsoluteLayout.GetAllChildrenOfType<BodySchemaItemView>().FirstOrDefault(x => x.BindingContext == item);

                        var title = tuple.Item2;
                        var icon = tuple.Item1;
                        if (view != null)
                        {
                            SelectItem(view, title, icon);

                            // Remembers the zone that carries the current title, so a later tap
                            // elsewhere moves that title instead of leaving a second copy.
                            if (item.Title == ViewModel.ItemTitleToSet)
                            {
                                _selectedView = view;
                            }
                        }
                    }));
            }
        }

        public void BodyItemTapped(BodySchemaItemView bodySchemaItemView)
        {
            var itemViewModel = bodySchemaItemView.BindingContext as BodySchemaItemViewModel;
            if (itemViewModel == null)
            {
                return;
            }

            // No entry means the zone is empty, so the current title is placed on it. Otherwise
            // its overlay is always removed first.
            _zonesToCirclesDictionary.TryGetValue(bodySchemaItemView, out var existingFrame);
            if (existingFrame == null)
            {
                AddNewItemToBodySchema(bodySchemaItemView);
            }
            else
            {
                DeselectItem(bodySchemaItemView, existingFrame);

                // Checks whether the removed overlay showed the current title (label) or icon
                // (image). Tapping a zone that already holds it clears it. Tapping a zone that
                // holds some other entry replaces that entry with the current title.
                var isTitleSelected = false;
                if ((existingFrame as Frame)?.Content is Label label)
                {
                    isTitleSelected = label.Text == ViewModel.ItemTitleToSet;
                }

                if ((existingFrame as Frame)?.Content is Image image)
                {
                    isTitleSelected = (image.Source as FileImageSource)?.File == ViewModel.IconToSet;
                }

                if (isTitleSelected)
                {
                    _selectedView = null;
                }
                else
                {
                    AddNewItemToBodySchema(bodySchemaItemView);
                }
            }

            // Runs after the change so that zones left empty get their stored entries back.
            RedrawInactiveItems();

            itemViewModel.IsZoneActive = !itemViewModel.IsZoneActive;
        }

        private void RedrawInactiveItems()
        {
            // For the two strength types, the first model that is not in the top three ends the
            // whole pass with return, so the models after it are not drawn. For the feeling types
            // the text position is used. Other types keep None and are skipped.
            foreach (var myModel in ViewModel.ValueModels)
            {
                var position = BodySchemaPosition.None;

                if (ViewModel.BodySchemaType == BodySchemaType.MyStrengths)
                {
                    position = (myModel as StrengthModel).BodySchemaStrengthPosition;

                    if (!(myModel as StrengthModel).IsTop3)
                    {
                        return;
                    }
                }

                if (ViewModel.BodySchemaType == BodySchemaType.MyStrengthsIcon)
                {
                    position = (myModel as StrengthModel).BodySchemaStrengthIconPosition;

                    if (!(myModel as StrengthModel).IsTop3)
                    {
                        return;
                    }
                }

                if (ViewModel.BodySchemaType == BodySchemaType.MyFeelings || ViewModel.BodySchemaType == BodySchemaType.MyAcceptanceFeelings)
                {
                    position = (myModel as MyPositionableTemporaryFeeling).BodySchemaTextPosition;
                }

                // Skips the entry being placed now, because the tap handles it, and entries
                // without a position.
                if (myModel.Text == ViewModel.ItemTitleToSet || position == BodySchemaPosition.None)
                {
                    continue;
                }

                var modelWithInactiveContext = ViewModel.Items.FirstOrDefault(x => x.Position == position);
                // A zone that already has a title keeps it, so stored entries never overwrite a
                // zone.
                if (!string.IsNullOrEmpty(modelWithInactiveContext?.Title))
                {
                    continue;
                }

                var viewForInactiveContext = MainAbsoluteLayout.GetAllChildrenOfType<BodySchemaItemView>().FirstOrDefault(x => x.BindingContext == modelWithInactiveContext);
                // Strength types copy both text and icon into the zone's item. The other types
                // copy only the text and clear the icon.
                switch (ViewModel.BodySchemaType)
                {
                    case BodySchemaType.MyStrengths:
                    case BodySchemaType.MyStrengthsIcon:
                        var model = myModel as StrengthModel;
                        SelectItem(viewForInactiveContext, model.Text, model.IconSource);
                        modelWithInactiveContext.Title = model.Text;
                        modelWithInactiveContext.Icon = model.IconSource;
                        break;
                    default:
                        SelectItem(viewForInactiveContext, myModel.Text, string.Empty);
                        modelWithInactiveContext.Title = myModel.Text;
                        modelWithInactiveContext.Icon = string.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// Only one zone may show the current title. Any overlay on the previously selected zone is
        /// removed before the new frame is made.
        /// </summary>
        private void AddNewItemToBodySchema(BodySchemaItemView bodySchemaItemView)
        {
            if (_selectedView != null)
            {
                _zonesToCirclesDictionary.TryGetValue(_selectedView, out var existingFrameForView);
                if (existingFrameForView != null)
                {
                    DeselectItem(_selectedView, existingFrameForView);
                }
            }

            // Add requires that the zone has no entry. Both callers in BodyItemTapped make sure of
            // this, either because the zone had none or because DeselectItem has just removed it.
            var createFrameView = CreateSelectionViewForItem(ViewModel.ItemTitleToSet, ViewModel.IconToSet);

            _zonesToCirclesDictionary.Add(bodySchemaItemView, createFrameView);
            var point = CalculateCircleCreationPoint(bodySchemaItemView, createFrameView);

            createFrameView.Opacity = 0.01;
            // The frame takes the zone's item as its BindingContext before SetSelectionState. That
            // call works through the BindingContext, so it marks the zone's item active and gives
            // it the current title and icon.
            createFrameView.BindingContext = bodySchemaItemView.BindingContext;

            // Setting IsZoneActive, Title and Icon on the item can also reach the subscriptions
            // made in OnBindingContextChanged.
            SetSelectionState(createFrameView, true);

            _selectedView = bodySchemaItemView;

            createFrameView.SizeChanged += OnItemSelectionViewSizeChanged;

            MainAbsoluteLayout.Children.Add(createFrameView, point);
        }

        /// <summary>
        /// Unlike AddNewItemToBodySchema, this uses the indexer, so a zone that already has an
        /// entry is reassigned instead of throwing. It does not change the item's state.
        /// </summary>
        private void SelectItem(View bodySchemaItemView, string title, string icon)
        {
            var createFrameView = CreateSelectionViewForItem(title, icon);

            _zonesToCirclesDictionary[bodySchemaItemView] = createFrameView;
            var point = CalculateCircleCreationPoint(bodySchemaItemView, createFrameView);

            if (!MainAbsoluteLayout.Children.Contains(createFrameView))
            {
                createFrameView.Opacity = 0.01;
                createFrameView.SizeChanged += OnItemSelectionViewSizeChanged;

                MainAbsoluteLayout.Children.Add(createFrameView, point);
            }
        }

        /// <summary>
        /// Undoes a selection. It drops the mapping, removes the frame and its size handler, and
        /// resets the zone's item to inactive with an empty title and icon.
        /// </summary>
        private void DeselectItem(View bodySchemaItemView, View exisitingFrame)
        {
            _zonesToCirclesDictionary.Remove(bodySchemaItemView);
            MainAbsoluteLayout.Children.Remove(exisitingFrame);
            exisitingFrame.SizeChanged -= OnItemSelectionViewSizeChanged;

            SetSelectionState(bodySchemaItemView, false);
        }

        private void SetSelectionState(View bodySchemaItemView, bool isSelected)
        {
            if (bodySchemaItemView?.BindingContext is BodySchemaItemViewModel viewModel)
            {
                viewModel.IsZoneActive = isSelected;
                viewModel.Title = isSelected ? ViewModel.ItemTitleToSet : string.Empty;
                viewModel.Icon = isSelected ? ViewModel.IconToSet : string.Empty;
            }
        }

        /// <summary>
        /// The overlay is input-transparent so that taps reach the zone underneath. A label is
        /// highlighted when it shows the current title or when the page is read-only; other stored
        /// entries get the grey background.
        /// </summary>
        private View CreateSelectionViewForItem(string text, string imageUrl)
        {
            var frame = new Frame() { InputTransparent = true, BackgroundColor = Color.Transparent };
            if (ViewModel.BodySchemaType == BodySchemaType.MyStrengthsIcon)
            {
                frame.Padding = 0;
                frame.HeightRequest = 36;
                frame.WidthRequest = 36;
                frame.BackgroundColor = Color.Transparent;
                frame.BorderColor = Color.Transparent;
                frame.HasShadow = false;
                frame.Content = new Image() { Source = imageUrl };
            }
            else
            {
                frame.Padding = new Thickness(15, 5);
                frame.CornerRadius = 4;
                // For example, with ItemTitleToSet "X", a label "X" gets MiddleBlue2 and a label
                // "Y" gets Gray12, unless IsReadonly is set.
                frame.BackgroundColor = text == ViewModel.ItemTitleToSet || ViewModel.IsReadonly ? _selectionLabelBackgroundColor : _otherLabelsBackgroundColor;
                frame.Content = new Label()
                {
                    Text = text,
                    Style = _selectionLabelStyle
                };
            }

            return frame;
        }

        /// <summary>
        /// Returns the top-left point that centres centeredView on parentView. A size request of 0
        /// or less falls back to the measured size. Example: parent X=100 and Width=80 with a
        /// 36-wide frame gives 100 + 40 - 18 = 122.
        /// </summary>
        private static Point CalculateCircleCreationPoint(VisualElement parentView, VisualElement centeredView)
        {
            var centeredViewWidth = centeredView.WidthRequest <= 0 ? centeredView.Width : centeredView.WidthRequest;
            var centeredViewHeight = centeredView.HeightRequest <= 0 ? centeredView.Height : centeredView.HeightRequest;

            var posX = parentView.X + (parentView.Width / 2) - (centeredViewWidth / 2);
            var posY = parentView.Y + (parentView.Height / 2) - (centeredViewHeight / 2);

            // A zone inside a StackLayout has coordinates relative to that stack, so the stack's
            // own position is added to place the point in the absolute layout.
            if (parentView.Parent is StackLayout parentStack)
            {
                posX += parentStack.X;
                posY += parentStack.Y;
            }

            return new Point(posX, posY);
        }

        /// <summary>
        /// Called once the frame is measured. After a 25 ms delay the frame is removed and added
        /// again at a point computed from its real size, and then made fully visible.
        /// </summary>
        private async void OnItemSelectionViewSizeChanged(object sender, System.EventArgs e)
        {
            await Task.Delay(25);

            if (!(sender is View itemSelectionView))
            {
                return;
            }

            MainAbsoluteLayout.Children.Remove(itemSelectionView);

            // Finds the zone by searching the dictionary values. If the frame was deselected
            // during the delay, it has no zone and stays removed.
            var sourceView = _zonesToCirclesDictionary.Where(x => x.Value == itemSelectionView).Select(x => x.Key).FirstOrDefault();
            if (sourceView == null)
            {
                return;
            }

            var point = CalculateCircleCreationPoint(sourceView, itemSelectionView);

            itemSelectionView.Opacity = 1;

            MainAbsoluteLayout.Children.Add(itemSelectionView, point);
        }
    }
}
