/*
 * Data access object for anamnesis records keyed by int, which reports -1 to the generic base DAO
 * as its invalid id.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Models;
using Newtonsoft.Json.Linq;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class AnamnesisDao : BaseDao<AnamnesisModel, int>
    {

        public override int InvalidId => -1;
    }
}
