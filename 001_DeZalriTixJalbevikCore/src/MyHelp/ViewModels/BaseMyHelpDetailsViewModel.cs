using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels
{
    /// <summary>
    /// Shows one stored model of a help list; the overview hands the model over in the navigation
    /// parameters and each subclass sets the EditCommand that opens its edit screen.
    /// </summary>
    /// <typeparam name="TModelType">The type of the shown model.</typeparam>
    public abstract class BaseMyHelpDetailsViewModel<TModelType> : BaseViewModel<BaseViewModelNavigationParameters<TModelType>>
        where TModelType : IBaseModel, new()
    {
        [Reactive]
        public TModelType Model { get; set; }

        [Reactive]
        public ICommand EditCommand { get; protected set; }

        public override void Init(BaseViewModelNavigationParameters<TModelType> navigationParam)
        {
            base.Init(navigationParam);

            Model = navigationParam != null ? navigationParam.Model : default(TModelType);
        }
    }
}
