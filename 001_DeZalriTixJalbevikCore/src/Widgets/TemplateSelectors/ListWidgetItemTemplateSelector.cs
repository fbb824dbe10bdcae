/*
 * Chooses the DataTemplate for each item in a list widget from the runtime type of its view model.
 * The template properties are set from outside, and OnSelectTemplate tests the item against one
 * view model type after another. It returns the template paired with the first type that matches.
 * If no type matches, it throws.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels;
using System;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.TemplateSelectors
{
    public class ListWidgetItemTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// Any template property that is never assigned stays null, so an item that matches its
        /// type gets a null template back.
        /// </summary>
        public DataTemplate TextEntryItemTemplate { get; set; }
        public DataTemplate TextBorderedItemTemplate { get; set; }
        public DataTemplate TextBorderedWithImageButtonsItemTemplate { get; set; }

        public DataTemplate TextLabelItemTemplate { get; set; }
        public DataTemplate TextItemSliderPositiveNegativeItemTemplate { get; set; }
        public DataTemplate TextItemRatingInlineItemTemplate { get; set; }
        public DataTemplate CheckBoxTextItemTemplate { get; set; }
        public DataTemplate TextItemPositiveNegativeItemTemplate { get; set; }
        public DataTemplate HelpfulPicturesItemTemplate { get; set; }
        public DataTemplate ContentImageTextentryItemTemplate { get; set; }
        public DataTemplate ContentImageTextItemTemplate { get; set; }
        public DataTemplate StepItemTemplate { get; set; }
        public DataTemplate TextItemWithRadioButtonTemplate { get; set; }
        public DataTemplate TextItemNumericSliderTemplate { get; set; }
        public DataTemplate TextItemSelectionTemplate { get; set; }
        public DataTemplate TextItemBorderedCheckmarkTemplate { get; set; }




        /// <summary>
        /// The checks run in source order, and the first match wins. The `is` test also matches
        /// subclasses, so a type that derives from one checked earlier gets the earlier template.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is TextEntryListItemViewModel)
                return TextEntryItemTemplate;


            if (item is TextBorderedListItemViewModel)
                return TextBorderedItemTemplate;



            // This check comes after the TextEntry and TextBordered checks. If either of those
            // view models derives from TextListItemViewModel, moving this line above them would
            // send those items to TextLabelItemTemplate.
            if (item is TextListItemViewModel)
                return TextLabelItemTemplate;

            if (item is SliderPositiveNegativeListItemViewModel)
                return TextItemSliderPositiveNegativeItemTemplate;

            if (item is RatingInlineItemViewModel)
                return TextItemRatingInlineItemTemplate;


            if (item is CheckBoxTextItemListItemViewModel)
                return CheckBoxTextItemTemplate;

            if (item is TextItemPositiveNegativeListItemViewModel)
                return TextItemPositiveNegativeItemTemplate;

            if (item is HelpfulPicturesListItemViewModel)
                return HelpfulPicturesItemTemplate;

            if (item is ContentImageTextentryListItemViewModel)
                return ContentImageTextentryItemTemplate;

            if (item is ContentImageTextListItemViewModel)
                return ContentImageTextItemTemplate;

    
            
            if (item is ModuleProgressItemViewModel)
                return StepItemTemplate;

            if (item is TextBorderedWithImageButtonsListItemViewModel)
                return TextBorderedWithImageButtonsItemTemplate;

       

            if (item is TextItemWithRadioButtonListItemViewModel)
                return TextItemWithRadioButtonTemplate;

            if (item is TextItemNumericSliderViewModel)
                return TextItemNumericSliderTemplate;

            if (item is TextItemSelectionViewModel)
                return TextItemSelectionTemplate;

            if (item is TextItemBorderedCheckmarkViewModel)
                return TextItemBorderedCheckmarkTemplate;
            // This is also reached when item is null, because `null is T` is false for every check
            // above.
            throw new ArgumentException("item is of unsupported type");
        }
    }
}
