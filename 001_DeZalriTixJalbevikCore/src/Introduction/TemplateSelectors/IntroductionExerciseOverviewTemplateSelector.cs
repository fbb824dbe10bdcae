/*
 * Picks the data template for each item in the introduction exercise overview list by the item's
 * runtime type. Progress items get ProgressTemplate and go items get JalbevikGoTemplate.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Introduction.TemplateSelectors
{
    public class IntroductionExerciseOverviewTemplateSelector :
       DataTemplateSelector
    {
        public DataTemplate ProgressTemplate { get; set; }
        public DataTemplate JalbevikGoTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            if (item is IntroductionExerciseOverviewProgressItemViewModel)
            {
                return this.ProgressTemplate;
            }
            else if (item is IntroductionExerciseOverviewJalbevikGoItemViewModel)
            {
                return this.JalbevikGoTemplate;
            }

            // Any other type, including a null item, throws here, so a new item class needs its
            // own template property and branch.
            throw new ArgumentOutOfRangeException(nameof(item));
        }
    }
}
