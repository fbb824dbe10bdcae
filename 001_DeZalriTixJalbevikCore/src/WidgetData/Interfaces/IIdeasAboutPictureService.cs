using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the ideas written about a picture.
    /// </summary>
    public interface IIdeasAboutPictureService : ICRUDService<IdeasAboutPictureModel>
    {
    }
}
