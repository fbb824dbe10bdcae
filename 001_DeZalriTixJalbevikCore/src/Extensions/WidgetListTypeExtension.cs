using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    /// <summary>
    /// It is better to have all those informations as additional property in the WidgetListType Enum itself but this Enum is a 1:1 Enum of the DBO Enum for DB Access
    /// </summary>
    public static class WidgetListTypeExtension
    {
        /// <summary>
        /// Only MyAdvice returns true. Any new enum value falls to false here and in
        /// IsExpandableList.
        /// </summary>
        public static bool IsUserContentList(this WidgetListType listType) => listType switch
        {
            WidgetListType.MyAdvice => true,
            _ => false,
        };

        public static bool IsExpandableList(this WidgetListType listType) => listType switch
        {
            WidgetListType.MyAdvice => true,
            _ => false,
        };
    }
}
