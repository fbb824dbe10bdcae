/*
 * Data access object for attitude records with int keys, where -1 marks an invalid id.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class AttitudeDao : BaseDao<AttitudeModel, int>
    {

        public override int InvalidId => -1;
    }
}
