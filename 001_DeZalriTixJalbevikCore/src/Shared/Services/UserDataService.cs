using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;

namespace De.ZalriTix.Jalbevik.Core.Shared.Services
{
    /// <summary>
    /// Keeps the one UserData row and syncs it as user progress.
    /// </summary>
    public class UserDataService : BaseCRUDService<UserData>, IUserDataService
    {
        protected override BaseDao<UserData> ModelDao => PersistenceService.UserData;

        /// <summary>
        /// A new row starts with the defaults of UserData and is stored at once.
        /// </summary>
        public async Task<UserData> LoadOrCreateUserData()
        {
            var userData = await LoadFirstOrDefaultAsync();
            if (userData == null)
            {
                userData = new UserData();
                await InsertAsync(userData);
            }

            return userData;
        }
    }
}
