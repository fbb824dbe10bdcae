/*
 * Declares a wish model that adds no members beyond what BaseMyHelpModel provides.
 */
using De.ZalriTix.Jalbevik.Core.Base.Models;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.Models
{
  public class WishModel : BaseMyHelpModel
  {
    

    public WishModel()

    {

    }
    
  }
}
