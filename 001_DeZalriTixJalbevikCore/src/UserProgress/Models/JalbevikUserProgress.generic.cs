/*
 * Adds an Items list to JalbevikUserProgress, typed by a new()-constrained model.
 */
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.UserProgress.Models
{
    public class JalbevikUserProgress<TModel> : JalbevikUserProgress where TModel : new()
    {
        public IList<TModel> Items { get; set; }
    }
}
