namespace De.ZalriTix.Jalbevik.Core.Utils.Lang
{
    /// <summary>
    /// Texts the widget data service stores in place of a value the caller did not give.
    /// </summary>
    public static class WidgetDataLocalization
    {
        /// <summary>
        /// Stands for "no linked item"; it is empty, as the service's own defaults are.
        /// </summary>
        public const string NoItem = "";
    }
}
