/*
 * Button widget that advances a module to its next step through IModuleService. The command
 * handler applies the gating flags in order. CompleteModule stops it first. A missing
 * StepViewModel stops it next. When ShouldCheckIfCanContinue is set, incomplete step input also
 * stops it. Only then is ShowNext called with the step's stage and step models.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Util;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class NavigationWidgetViewModel : BaseWidgetViewModel
    {
        private readonly IModuleService _moduleService;
        #region Properties/Commands

        [Reactive]
        public ICommand ButtonPressedCommand { get; set; }

        #endregion

        #region Properties

        public ModulesStepViewModel StepViewModel { get; set; }
        public bool ShouldCheckIfCanContinue { get; set; }
        public bool CompleteModule { get; set; }
        public string NextExerciseStepName { get; set; }

        #endregion

        public NavigationWidgetViewModel() : base()
        {
            // This widget does not load its data model from the database.
            GetDataModelFromDatabase = false;
            // CreateFromTask makes the command asynchronous, and ReactiveCommand reports it as not
            // executable while a press is still running.
            ButtonPressedCommand = ReactiveCommand.CreateFromTask(OnButtonPressed);
            _moduleService = Locator.Current.GetService<IModuleService>();
        }

        private async Task OnButtonPressed()
        {
            if(CompleteModule)
            {
                return;
            }

            // The input check runs only when ShouldCheckIfCanContinue is true. Otherwise any
            // non-null StepViewModel is enough to advance.
            if(StepViewModel == null || (ShouldCheckIfCanContinue && !StepViewModel.CheckForCompletedInput()))
            {
                return;
            }

            await _moduleService.ShowNext(StepViewModel.StageModel, StepViewModel.StepModel);
        }
    }
}
