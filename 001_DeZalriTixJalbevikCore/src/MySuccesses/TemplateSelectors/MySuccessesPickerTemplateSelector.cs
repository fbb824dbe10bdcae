/*
 * Chooses the picker cell template per item: an item whose model has a non-empty image source gets
 * the image-and-text template, and any other item gets text only.
 */
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.TemplateSelectors
{
    public class MySuccessesPickerTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ImageWithTextTemplate { get; set; }
        public DataTemplate OnlyTextTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var itemViewModel = item as GalleryPickerItemViewModel;

            // The null-conditional chain turns an item of another type, or one with no model, into
            // a null source, so such items fall through to the text-only template.
            var source = itemViewModel?.Model?.Source;

            if (string.IsNullOrEmpty(source))
            {
                return OnlyTextTemplate;
            }

            return ImageWithTextTemplate;
        }
    }
}
