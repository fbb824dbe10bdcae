/*
 * Relaxation exercise whose constructor starts Duration at 120_000 unless something sets it later.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Models;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Models
{
    [DataContract]
	public class RelaxationModel : BaseExerciseModel
    {
	    public RelaxationModel()
	    {
		    Duration = 120_000;
	    }
    }
}
