/*
 * Returns the names of the drawable resources that begin with the given prefix.
 */
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IResourcesAccessService
    {
        IEnumerable<string> GetAllDrawableNamesWithPrefix(string prefix);
    }
}
