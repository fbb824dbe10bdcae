/*
 * Bundles three text values with a canceled flag so a caller receives them as one result.
 */
namespace De.ZalriTix.Jalbevik.Core.PopUps.Container
{
    public class ThreeEntryValueContainer
    {
        public string Entry1Text { get; set; }
        public string Entry2Text { get; set; }
        public string Entry3Text { get; set; }
        public bool IsCanceled { get; set; }

        /// <summary>
        /// Null arguments become empty strings, so a newly built container never holds null text.
        /// </summary>
        public ThreeEntryValueContainer(string? entry1Text = null, string? entry2Text = null, string? entry3Text = null, bool isCanceled = false)
        {
            Entry1Text = entry1Text ?? string.Empty;
            Entry2Text = entry2Text ?? string.Empty;
            Entry3Text = entry3Text ?? string.Empty;
            IsCanceled = isCanceled;
        }
    }
}
