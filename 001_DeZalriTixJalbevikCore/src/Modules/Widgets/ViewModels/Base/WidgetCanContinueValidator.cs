/*
 * Decides whether a widget's input counts as complete and writes the verdict into the widget's
 * IsInputComplete flag instead of returning it, so callers read the flag afterwards. Validate
 * switches on the model's widget type: most cases set false and return when a required field is
 * blank, unset or at a rejected value, a few copy Bool1 straight into the flag, and any case that
 * breaks out of the switch ends as complete. List widgets go to ValidateListWidget, which starts
 * from true and runs an ordered chain of checks keyed on a minimum item count, the first item's
 * runtime type and the list type.
 */
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System.Linq;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base
{
    public class WidgetCanContinueValidator : IWidgetCanContinueValidator
    {
        public void Validate(NewBaseWidgetViewModel widget)
        {
            // When WidgetModel is null the switch value is null, no case matches, and the widget
            // falls through to complete.
            switch (widget.WidgetModel?.Type)
            {
                case WidgetType.TextEntry:
                    if (string.IsNullOrWhiteSpace(widget.Text3))
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.TextButton:
                    // For these two actions the flag simply mirrors Bool1; a TextButton with any
                    // other action counts as complete.
                    if (widget.ActionType == ActionType.ShowAwarenessSortingList || widget.ActionType == ActionType.SwitchForPageNavigation)
                    {
                        widget.IsInputComplete = widget.Bool1;
                        return;
                    }
                    break;
                case WidgetType.TextItemIconSelect:
                    // An icon equal to the value looked up under the resource key
                    // StrengthStarImagePath is rejected just like an empty one.
                    if (string.IsNullOrWhiteSpace(widget.ImageOrIconSource1) || widget.ImageOrIconSource1 == Application.Current.Resources.TryGetValue<string>("StrengthStarImagePath"))
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.TextItemNumericSlider:
                    // Only negative values fail, so 0 counts as a valid setting while -1 does not.
                    if (widget.NumberValue1 < 0)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.EditImageWithEntry:
                    if (string.IsNullOrWhiteSpace(widget.ImageOrIconSource1) || string.IsNullOrWhiteSpace(widget.Text3))
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.ImageButton:
                    // Bool1 is required only for these two actions; an ImageButton with any other
                    // action passes even when Bool1 is false.
                    if (!widget.Bool1 && widget.ActionType == ActionType.SwitchForPageNavigation)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    else if (!widget.Bool1 && widget.ActionType == ActionType.ShowStrengthsIconBodyScheme)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                // Both values must be set, so NumberValue1 = 3 with NumberValue2 = -1 still fails.
                case WidgetType.TextItemSliderPositiveNegative:
                    if (widget.NumberValue1 < 0 || widget.NumberValue2 < 0)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.TextItemSliderPercent:
                    if (widget.NumberValue1 < 0)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.TextItemBorderedCheckmark:
                    if (!widget.Bool1)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.TextItemMenu:
                    if (!widget.Bool1)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.TwoTextItemsSlider:
                    // The int cast drops any fraction, so a value of 50.7 is rejected as 50 while
                    // 51 passes.
                    if (((int)widget.NumberValue1) == 50)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.TextEntryNumbered:
                    // This type checks Text2, unlike the other text entries, which check Text3.
                    if (string.IsNullOrWhiteSpace(widget.Text2))
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.CheckboxTextItem:
                    if (!widget.Bool1)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.List:
                    // A List-typed widget whose view model is not a ListBaseWidgetViewModel breaks
                    // out and is marked complete.
                    if (widget is ListBaseWidgetViewModel listWidget)
                    {
                        ValidateListWidget(listWidget);
                        return;
                    }
                    break;
                case WidgetType.Video:
                    // Only a NewVideoWidgetViewModel is checked; a Video-typed widget of another
                    // class passes.
                    if (widget is NewVideoWidgetViewModel videoWidget && !videoWidget.VideoHasBeenStarted)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                case WidgetType.ImageGallery:
                    // A NewImageGalleryWidgetViewModel is marked incomplete whatever its state;
                    // other classes with this type pass.
                    if (widget is NewImageGalleryWidgetViewModel)
                    {
                        widget.IsInputComplete = false;
                        return;
                    }
                    break;
                // Both category-selection types share one rule: the flag mirrors Bool1.
                case WidgetType.TextItem4CategorySelectionBordered:
                case WidgetType.TextItem2CategorySelectionBordered:
                    widget.IsInputComplete = widget.Bool1;
                    return;
                case WidgetType.Quiz:
                    widget.IsInputComplete = widget.Bool1;
                    return;
            }

            // Reached by every case that breaks instead of returning, and by types with no case at
            // all.
            widget.IsInputComplete = true;
        }

        private void ValidateListWidget(ListBaseWidgetViewModel listWidget)
        {
            // The flag starts true; later steps either lower it or overwrite it, so several paths
            // end with it still true.
            listWidget.IsInputComplete = true;

            // An empty list is never complete, whatever its list type.
            if (listWidget.WidgetListItems.Count == 0)
            {
                listWidget.IsInputComplete = false;
                return;
            }


            // A positive NumberValue2 is a strict lower bound that skips all type checks: with
            // NumberValue2 = 2, three items pass and two fail.
            if (listWidget.WidgetModel.NumberValue2 > 0)
            {
                listWidget.IsInputComplete = listWidget.WidgetListItems.Count() > listWidget.WidgetModel.NumberValue2;
                return;
            }

            // The first item's runtime type stands for the whole list here and in the chain below.
            if (listWidget.WidgetListItems.FirstOrDefault() is TextEntryListItemViewModel)
            {
                // For these five list types every item's Value must be non-blank; a null Value
                // counts as blank through the null-conditional ToString.
                if (listWidget.WidgetModel.WidgetListType == WidgetListType.IfThenSentencesSetter ||
                    listWidget.WidgetModel.WidgetListType == WidgetListType.MyTop3FeelingsSetter ||
                    listWidget.WidgetModel.WidgetListType == WidgetListType.MyAwarenessGoalsIfThenSentenceSetter ||
                    listWidget.WidgetModel.WidgetListType == WidgetListType.MyMotiveIfThenSentencesSetter ||
                    listWidget.WidgetModel.WidgetListType == WidgetListType.MySocialMotiveIfThenSentencesSetter)
                {
                    listWidget.IsInputComplete = !listWidget.WidgetListItems.Any(x => string.IsNullOrWhiteSpace(x.Value?.ToString()));
                    return;
                }
                else if (string.IsNullOrWhiteSpace(listWidget.WidgetListItems.FirstOrDefault().Value?.ToString()))
                {
                    // For other text-entry lists only the first item is checked; if it is filled,
                    // control falls through to the chain below, which may leave the flag true.
                    listWidget.IsInputComplete = false;
                    return;
                }
            }

            // Every item is assumed to share the first item's type, since Cast throws on any
            // other. Selection items need either choice, numeric sliders need IsSet or a value of
            // 0 or more, and thumb items need one thumb set.
            if (listWidget.WidgetListItems.FirstOrDefault() is TextItemSelectionViewModel)
                listWidget.IsInputComplete = listWidget.WidgetListItems.Cast<TextItemSelectionViewModel>().All(x => x.Selected1 || x.Selected2);
            else if (listWidget.WidgetListItems.FirstOrDefault() is TextItemNumericSliderViewModel)
                listWidget.IsInputComplete = listWidget.WidgetListItems.Cast<TextItemNumericSliderViewModel>().All(x => x.IsSet || x.SliderValue > -1);
            else if (listWidget.WidgetListItems.FirstOrDefault() is TextBorderedWithImageButtonsListItemViewModel)
                listWidget.IsInputComplete = listWidget.WidgetListItems.Cast<TextBorderedWithImageButtonsListItemViewModel>().All(x => x.ThumbsDownSet || x.ThumbsUpSet);
            else if (listWidget.WidgetListItems.FirstOrDefault() is SliderPositiveNegativeListItemViewModel)
            {
                // The loop stops at the first item missing either its positive or negative slider.
                foreach (SliderPositiveNegativeListItemViewModel listItem in listWidget.WidgetListItems)
                    if (!listItem.PositiveSliderSet || !listItem.NegativeSliderSet)
                    {
                        listWidget.IsInputComplete = false;
                        break;
                    }
            }
            else if (listWidget.WidgetModel?.WidgetListType == WidgetListType.MyRelaxationHelper)
            {
                // The flag is true when at least one checkbox is active, since !All(!Active)
                // equals Any(Active).
                var checkboxItems = listWidget.WidgetListItems.Cast<CheckBoxTextItemListItemViewModel>();

                listWidget.IsInputComplete = !checkboxItems.All(x => !x.Active);
            }
            else if (listWidget.WidgetModel?.WidgetListType == WidgetListType.MyRelaxationHelperHelp ||
                     listWidget.WidgetModel?.WidgetListType == WidgetListType.MotiveFeelingSetter)
            {
                // Only text-entry items are checked, so a list holding none of them stays
                // complete.
                listWidget.IsInputComplete = !listWidget.WidgetListItems
                                                        .Where(x => x is TextEntryListItemViewModel).Any(x => string.IsNullOrWhiteSpace(x.Value?.ToString()));
            }
            else if (listWidget.WidgetModel?.WidgetListType == WidgetListType.MyTop3StrengthsSetter ||
                     listWidget.WidgetModel?.WidgetListType == WidgetListType.MyTop3AcceptanceFeelingsSetter)
            {
                // Fewer than three active checkboxes fails; three or more leaves the earlier true
                // in place.
                if (listWidget.WidgetListItems.Where(x => (x as CheckBoxTextItemListItemViewModel).Active).ToList().Count < 3)
                    listWidget.IsInputComplete = false;
            }
            else if (listWidget.WidgetModel?.WidgetListType == WidgetListType.HelpfulPictures && 
                (listWidget.WidgetListItems.FirstOrDefault() as HelpfulPicturesListItemViewModel).ImageChoosen == false)
            {
                // Only the first item's ImageChoosen decides the result; later pictures are not
                // inspected.
                listWidget.IsInputComplete = false;
            }
        }
    }
}
