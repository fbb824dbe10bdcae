using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;

namespace De.ZalriTix.Jalbevik.Core.Shared.Collections
{
    /// <summary>
    /// A list of item view models that also records whether it carries a header.
    /// </summary>
    public class OptionalHeaderList : List<BaseItemViewModel>
    {
        public bool HasHeader { get; }

        /// <summary>
        /// The flag is fixed at construction and cannot change afterwards; lists carry a header
        /// unless told otherwise.
        /// </summary>
        public OptionalHeaderList(bool HasHeader = true)
        {
            this.HasHeader = HasHeader;
        }
    }
}
