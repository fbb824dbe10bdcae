/*
 * Plain data carrier with no behavior, holding an item's ids, two texts, an icon, several integer
 * scores, a selection flag and a string-to-string dictionary.
 */
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Dtos
{
    public class DataItemDto
    {
        public int ItemId { get; set; }
        public int ForeignKeyId { get; set; }
        public string Text { get; set; }
        public string Text2 { get; set; }
        public string Icon { get; set; }
        public int PositiveFeeling { get; set; }
        public int NegativeFeeling { get; set; }
        public int StarRating { get; set; }
        public int Probability { get; set; }
        public bool IsSelected { get; set; }
        /// <summary>
        /// Not initialized here, so it stays null until a caller assigns one.
        /// </summary>
        public Dictionary<string, string> GetIdeasAboutPicture { get; set; }
    }
}
