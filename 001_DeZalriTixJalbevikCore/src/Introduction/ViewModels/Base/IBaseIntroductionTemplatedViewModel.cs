/*
 * Adds two commands to templated view models, one to move on and one to show introduction
 * progress.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base
{
    public interface IBaseIntroductionTemplatedViewModel : IBaseTemplatedViewModel
    {
        ICommand NextCommand { get; }
        ICommand ShowIntroductionProgressCommand { get; }
    }
}
