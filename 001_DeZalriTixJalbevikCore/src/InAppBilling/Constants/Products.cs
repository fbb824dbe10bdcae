/*
 * Store product identifiers for the therapy subscriptions, used when requesting and filtering
 * in-app purchases.
 */
namespace De.ZalriTix.Jalbevik.Core.InAppBilling.Constants
{
    public static class Products
    {
        public static string TherapyHalfYearlyRegular = "therapy_06m_regular";

        public static string TherapyMonthlyRegular = "therapy_01m_regular";

        public static string TherapyMonthlyPlus = "therapy_01m_plus";
    }
}
