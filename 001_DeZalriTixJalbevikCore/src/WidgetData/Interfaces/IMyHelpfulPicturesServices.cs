using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the helpful pictures.
    /// </summary>
    public interface IMyHelpfulPicturesServices : ICRUDService<MyHelpfulPicturesModel>
    {
    }
}
