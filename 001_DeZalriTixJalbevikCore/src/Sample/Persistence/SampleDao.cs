/*
 * Binds the generic base DAO to SampleModel records keyed by int, with -1 reported as the invalid
 * id.
 */
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Sample.Model;

namespace De.ZalriTix.Jalbevik.Core.Sample.Persistence
{
    public class SampleDao : BaseDao<SampleModel, int>
    {
        public override int InvalidId => -1;
    }
}
