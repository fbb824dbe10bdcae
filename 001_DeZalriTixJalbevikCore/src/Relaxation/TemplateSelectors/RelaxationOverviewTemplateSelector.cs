/*
 * Picks the list template for a relaxation overview item by its runtime type. Exercise and
 * meditation item view models each get their own template, and anything else falls back to the
 * group template.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.TemplateSelectors
{
    public class RelaxationOverviewTemplateSelector : DataTemplateSelector
    {
        public DataTemplate ExerciseTemplate { get; set; }
        public DataTemplate GroupTemplate { get; set; }
        public DataTemplate MeditationTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is ViewModels.ItemViewModels.ExerciseItemViewModel)
            {
                return ExerciseTemplate;
            }
            if (item is ViewModels.ItemViewModels.MeditationItemViewModel)
            {
                return MeditationTemplate;
            }

            // Any other item, including null, lands here because the type checks above fail.
            return GroupTemplate;
        }
    }
}
