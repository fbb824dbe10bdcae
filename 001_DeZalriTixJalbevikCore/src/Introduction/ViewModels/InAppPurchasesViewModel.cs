/*
 * Shows a purchase screen for a monthly subscription and prepares its texts, product and buy
 * button in the background as soon as it is constructed. The constructor resolves the billing,
 * payment and settings services through the Splat locator, then starts InitProducts. InitProducts
 * first runs CheckLicense, which closes the screen if a paid license already exists. It then
 * decides between the regular and the plus product and fills the reactive display properties. Init
 * applies navigation options, and the buy command hands the selected product and the current
 * user's id to the billing service, closing the screen on success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.InAppBilling;
using De.ZalriTix.Jalbevik.Core.InAppBilling.Services;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Enums;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using Plugin.InAppBilling;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels
{
    /// <summary>
    /// Navigation parameters are typed by the nested NavigationParameters class, so callers pass
    /// the tab and navigation-bar options through it.
    /// </summary>
    public class InAppPurchasesViewModel : BaseViewModel<InAppPurchasesViewModel.NavigationParameters>
    {
        private bool _isPresentingInTabs;
        private IBillingService _billingService;
        private IPaymentService _paymentService;
        private ISettingsService _settingsService;
        /// <summary>
        /// Holds the product list returned by the billing service; only InitProducts reads it.
        /// </summary>
        private IEnumerable<InAppBillingProduct> _products;

        public InAppPurchasesViewModel()
        {
            // These services must be registered in the locator before this view model is created,
            // because the constructor resolves them immediately.
            this._billingService = Locator.Current.GetService<IBillingService>();
            this._paymentService = Locator.Current.GetService<IPaymentService>();
            this._settingsService = Locator.Current.GetService<ISettingsService>();

            this.BuyNowCommand = ReactiveCommand.CreateFromTask(this.OnBuyNowCommand);
            this.TermsOfUseCommand = ReactiveCommand.CreateFromTask(() =>
            {
                // Both document commands push the same web-view view model and differ only in the
                // DocumentType passed along.
                return this.NavigationService.PushAsync<TextInWebviewViewModel>(new DocumentViewerViewModel.NavigationParameters(DocumentType.TermsOfUse));
            });
            this.PrivacyPolicyCommand = ReactiveCommand.CreateFromTask(() =>
            {
                return this.NavigationService.PushAsync<TextInWebviewViewModel>(new DocumentViewerViewModel.NavigationParameters(DocumentType.PrivacyPolicy));
            });

            // These are defaults; InitProducts replaces both texts when the user is eligible for
            // the plus product.
            this.Title = TextProvider.GetText("MyJalbevikStartTryJalbevikGoStep1Title");
            this.DescriptionFirstLineText = TextProvider.GetText("MyJalbevikStartNextStepStep3Text1");
            // InitProducts is started but not awaited, so the constructor returns while the
            // license check and product loading continue and update the reactive properties later.
            this.InitProducts();
        }

        public ICommand BuyNowCommand { get; set; }
        public ICommand TermsOfUseCommand { get; set; }
        public ICommand PrivacyPolicyCommand { get; set; }

        [Reactive] public string DescriptionFirstLineText { get; set; }
        [Reactive] public string ProductDescriptionText { get; set; }
        [Reactive] public string ProductAdditionalDescriptionText { get; set; }
        [Reactive] public string BuyButtonText { get; set; }
        [Reactive] public bool ShowCustomNavigationBar { get; set; }
        [Reactive] public string Title { get; set; }

        /// <summary>
        /// Stays null until InitProducts finds a matching product; OnBuyNowCommand therefore reads
        /// its Product with a null-conditional access.
        /// </summary>
        public ProductItemViewModel MonthlyProduct { get; set; }

        private async Task InitProducts()
        {
            this.IsBusy = true;

            // Check if licence has been established
            await this.CheckLicense().ConfigureAwait(true);

            // check if applicabe for jalbevik go
            var hasFinishedJalbevikGo = await this._settingsService.HasJalbevikGoFinished().ConfigureAwait(true);

            // if we dont know move on
            if (!hasFinishedJalbevikGo)
            {
                // The payment service is asked only when the local setting is false, so a true
                // local flag skips the remote check.
                hasFinishedJalbevikGo = await this._paymentService.CanPurchaseJalbevikPlus().ConfigureAwait(true);
            }

            bool isJalbevikPlus = hasFinishedJalbevikGo;


            // The regular monthly product is the default and is switched to the plus product only
            // for eligible users.
            var productType = InAppBilling.Constants.Products.TherapyMonthlyRegular; // Monthly Jalbevik

            // update mainView if Jalbevik go
            if (isJalbevikPlus)
            {
                this.Title = TextProvider.GetText("PurchaseProductsJalbevikPlusTitle");
                this.DescriptionFirstLineText = TextProvider.GetText("PurchaseProductsJalbevikPlusFirstText");

                productType = InAppBilling.Constants.Products.TherapyMonthlyPlus; // Monthly Jalbevik plus
            }

            // The eligibility flag is passed on, so the billing service can return a different
            // product set for plus users.
            this._products = await this._billingService.GetProducts(isJalbevikPlus).ConfigureAwait(true);

            // A null or empty list returns before MonthlyProduct, the descriptions and the buy
            // button text are set.
            if (this._products == null || this._products.Count() == 0)
            {
                return;
            }

            var jalbevikProduct = this._products.FirstOrDefault(x => x.ProductId == productType);
            // The chosen name becomes part of a text key, e.g. for a plus user the description key
            // is "PurchaseProductsTherapyMonthlyPlusDescription".
            var jalbevikProductTypeText = productType == InAppBilling.Constants.Products.TherapyMonthlyRegular ? "TherapyMonthlyRegular" : "TherapyMonthlyPlus";

            // if empty try to find base item
            if (jalbevikProduct is null)
            {
                jalbevikProduct = this._products.FirstOrDefault(x => x.ProductId == InAppBilling.Constants.Products.TherapyMonthlyRegular);
            }

            // if empty return, prices are not available
            if (jalbevikProduct is null)
            {
                return;
            }

            // The display name always uses the regular product's title key, whichever product was
            // found.
            this.MonthlyProduct = new ProductItemViewModel()
            {
                Name = TextProvider.GetText("PurchaseProductsTherapyMonthlyRegularTitle"),
                ProductId = jalbevikProduct.ProductId,
                LocalizedPrice = jalbevikProduct.LocalizedPrice,
                Description = TextProvider.GetText("PurchaseProducts" + jalbevikProductTypeText + "Description"),
                Product = jalbevikProduct,
            };

            // set product view
            this.ProductDescriptionText = this.MonthlyProduct.Name + " \n" + this.MonthlyProduct.Description;
            // The fallback to an empty string makes the iOS line below append to text rather than
            // to null.
            this.ProductAdditionalDescriptionText = TextProvider.GetText("PurchaseProductsTherapyMonthlyAutorenewalText") ?? "";

            if (Device.RuntimePlatform == Device.iOS)
            {
                this.ProductAdditionalDescriptionText += "\n" + TextProvider.GetText("PurchaseProductsTherapyMonthlyAutorenewaliOSText");
            }

            // The product's localized price is inserted as format argument 0 of the localized
            // button text.
            this.BuyButtonText = string.Format(TextProvider.GetText("MyJalbevikBuyConfirmButton"), this.MonthlyProduct.LocalizedPrice);



            this.IsBusy = false;
        }

        /// <summary>
        /// When no parameters are given, both flags keep their defaults, so ShowCustomNavigationBar
        /// stays false.
        /// </summary>
        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            if (navigationParam is null)
            {
                return;
            }

            this._isPresentingInTabs = navigationParam.IsPresentingInTabs;
            this.ShowCustomNavigationBar = navigationParam.ShowCustomNavigationBar;
        }

        /// <summary>
        /// The screen closes only when PurchaseProduct returns a result; otherwise it stays open
        /// and the busy state is cleared.
        /// </summary>
        private async Task OnBuyNowCommand()
        {
            this.IsBusy = true;
            var profile = Locator.Current.GetService<IProfileService>();
            var userId = profile.UserProfile.Id.Value;
            var purchaseProduct = await this._billingService.PurchaseProduct(this.MonthlyProduct?.Product, userId).ConfigureAwait(true);
            if (purchaseProduct != null)
            {
                await this.OnClose().ConfigureAwait(true);
            }
            this.IsBusy = false;
        }

        private async Task CheckLicense()
        {
            // Any license other than JalbevikFree or None counts as already paid, which shows an
            // alert and then closes the screen.
            var license = await this._paymentService.GetLicense(false, null).ConfigureAwait(true);

            if (license != null && license.Type != LicenseType.JalbevikFree && license.Type != LicenseType.None)
            {
                var title = TextProvider.GetText("MyJalbevikBuyHasLicenseTitle");
                var text = TextProvider.GetText("MyJalbevikBuyHasLicenseText");
                var okText = TextProvider.GetText("SharedOkayText");

                await Application.Current.MainPage.DisplayAlert(title, text, okText).ConfigureAwait(true);
                await this.OnClose().ConfigureAwait(true);
            }
        }

        /// <summary>
        /// Unlike the null-parameter case in Init, ShowCustomNavigationBar defaults to true when
        /// this constructor is used without it.
        /// </summary>
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public bool IsPresentingInTabs { get; }
            public bool ShowCustomNavigationBar { get; }

            public NavigationParameters(bool isPresentingInTabs, bool showCustomNavigationBar = true)
            {
                this.IsPresentingInTabs = isPresentingInTabs;
                this.ShowCustomNavigationBar = showCustomNavigationBar;
            }
        }
    }
}
