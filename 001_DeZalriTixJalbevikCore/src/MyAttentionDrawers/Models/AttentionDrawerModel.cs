/*
 * Adds no members to BaseMyHelpModel; it declares only a parameterless constructor.
 */
using De.ZalriTix.Jalbevik.Core.Base.Models;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Models
{
    public class AttentionDrawerModel : BaseMyHelpModel
    {
        public AttentionDrawerModel()
        {
        }
    }
}
