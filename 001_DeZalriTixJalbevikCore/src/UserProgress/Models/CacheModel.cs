/*
 * Holds one cached entry: a Values string tagged by a Type string, with an optional date, progress
 * id and user id.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.Model;

namespace De.ZalriTix.Jalbevik.Core.UserProgress.Models
{
    public class CacheModel : BaseModel
    {
        public string Values { get; set; }
        public string Type { get; set; }
        public DateTimeOffset? Date { get; set; }
        public Guid? ProgressId { get; set; }
        public Guid? UserId { get; set; }
    }
}
