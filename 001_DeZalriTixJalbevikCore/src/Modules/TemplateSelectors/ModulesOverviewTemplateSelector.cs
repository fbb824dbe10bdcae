/*
 * Picks the data template for each overview item: ModulesOverviewItemViewModel instances get
 * Stage, and every other item, including null, gets Level.
 */
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels.ItemViewModels;

namespace De.ZalriTix.Jalbevik.Core.Modules.TemplateSelectors
{
    public class ModulesOverviewTemplateSelector : DataTemplateSelector
    {
        public DataTemplate Stage { get; set; }

        public DataTemplate Level { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (!(item is ModulesOverviewItemViewModel))
            {
                return Level;
            }
            return Stage;
        }
    }
}
