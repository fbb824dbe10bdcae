/*
 * Bundles two text values with a canceled flag so they travel as one result.
 */
namespace De.ZalriTix.Jalbevik.Core.PopUps.Container
{
    public class TwoEntryValueContainer
    {
        public string Entry1Text { get; set; }
        public string Entry2Text { get; set; }
        public bool IsCanceled { get; set; }

        /// <summary>
        /// Null arguments become empty strings, though the setters can still assign null later.
        /// </summary>
        public TwoEntryValueContainer(string? entry1Text = null, string? entry2Text = null, bool isCanceled = false)
        {
            Entry1Text = entry1Text ?? string.Empty;
            Entry2Text = entry2Text ?? string.Empty;
            IsCanceled = isCanceled;
        }
    }
}
