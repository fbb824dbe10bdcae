/*
 * Plain data holder for one purchasable product, with name, description, id, localized price and
 * the billing plugin's product object.
 */
using Plugin.InAppBilling;

namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels
{
    public class ProductItemViewModel
    {
        public string Name { get; set; }

        public string Description { get; set; }

        public string ProductId { get; set; }

        public string LocalizedPrice { get; set; }

        public InAppBillingProduct Product { get; set; }
    }
}
