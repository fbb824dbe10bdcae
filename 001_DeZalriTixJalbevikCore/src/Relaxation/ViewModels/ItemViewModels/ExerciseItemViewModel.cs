/*
 * A concrete exercise item that adds nothing to its base exercise item class.
 */
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public class ExerciseItemViewModel : BaseExerciseItemViewModel
    {
    }
}
