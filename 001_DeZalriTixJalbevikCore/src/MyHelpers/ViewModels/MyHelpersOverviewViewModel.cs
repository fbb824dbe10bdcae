/*
 * Keeps the helpers service from the locator both as its own field and as the base's CrudService,
 * and wires every command in the constructor. LoadData gives the base the helpers sorted by name.
 * Select and edit push a screen carrying the tapped item's model, create pushes the edit screen
 * with a fresh model, and delete leaves the confirmation dialog and removal to the base.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.ViewModels
{
    /// <summary>
    /// List of the user's helpers, ordered by name, with create, select, edit and delete actions,
    /// backed by the helpers service from the locator.
    /// </summary>
    public class MyHelpersOverviewViewModel : BaseMyHelpOverviewViewModel<HelperModel>
    {
        /// <summary>
        /// Typed as IHelpersService because GetAllHelpersOrderedAsync is reached only through it.
        /// </summary>
        private readonly IHelpersService _helpersService;

        public MyHelpersOverviewViewModel()
        {
            _helpersService = Locator.Current.GetService<IHelpersService>();
            // The base gets the same service object, so its actions and LoadData go through one
            // instance.
            CrudService = _helpersService;

            Title = TextProvider.GetText("MyHelpMyHelpers");
            EditOptionText = TextProvider.GetText("MyHelpMyHelpersEdit");
            DeleteOptionText = TextProvider.GetText("SharedRemove");
            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            OptionsDeleteCommand = ReactiveCommand.Create<MyHelpItemViewModel>(OnDelete);
            OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
        }

        protected override async Task<IEnumerable<HelperModel>> LoadData() =>
            await _helpersService.GetAllHelpersOrderedAsync();

        private async Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // A null item, or a model that is not a HelperModel, passes null to the details
            // screen.
            await NavigationService.PushAsync<MyHelpersDetailsViewModel>(new BaseViewModelNavigationParameters<HelperModel>(viewModel?.Model as HelperModel));
        }

        private async Task OnCreate()
        {
            // Edit mode false makes the edit screen's save call InsertAsync; it is enabled only
            // once Name holds more than blanks.
            await NavigationService.PushAsync<MyHelpersEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<HelperModel>.NavigationParameters(new HelperModel(), false));
        }

        private async Task OnEdit(MyHelpItemViewModel viewModel)
        {
            // Edit mode true makes save call InsertOrReplaceAsync on the item's model.
            await NavigationService.PushAsync<MyHelpersEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<HelperModel>.NavigationParameters(viewModel?.Model as HelperModel, true));
        }

        private void OnDelete(MyHelpItemViewModel viewModel)
        {
            // This method only supplies the dialog texts.
            DisplayDeleteConfirmationDialogAndDelete(viewModel,
                                                     TextProvider.GetText("MyHelpMyHelpersContactDialogDelite"),
                                                     TextProvider.GetText("SharedRemove"),
                                                     TextProvider.GetText("SharedYes"),
                                                     TextProvider.GetText("SharedAbort"));
        }
    }
}
