/*
 * Base class for the anamnesis onboarding steps. The constructor gets the anamnesis service, sets
 * header and button defaults from the text provider and the app resources, and binds NextCommand
 * to the subclass's OnNext. Initialize needs a NavigationParameters that carries an AnamnesisModel
 * and stores it in Model, so each step edits the same model and passes it on to the next step.
 */
using System;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base
{
    public abstract class BaseAnamnesisTemplatedViewModel : BaseTemplatedViewModel
    {
        protected readonly IAnamnesisService AnamnesisService;

        #region public

        public string HeaderTextPrimary { get; set; }

        public string HeaderTextSecondary { get; set; }

        public string HeaderImageSource { get; set; }

        public string HeaderBackgroundImageSource { get; set; }

        public string ContinueText { get; set; }

        public float HeaderProgress { get; set; }

        public bool ButtonVisible { get; set; }

        public ICommand NextCommand { get; }

        #endregion

        #region binding

        [Reactive]
        public bool CanContinue { get; set; }

        [Reactive]
        public AnamnesisModel Model { get; set; }

        #endregion

        /// <summary>
        /// NextCommand runs this asynchronously. Subclasses write their input into Model and push
        /// the next step.
        /// </summary>
        protected abstract Task OnNext();

        protected BaseAnamnesisTemplatedViewModel()
        {
            this.AnamnesisService = Locator.Current.GetService<IAnamnesisService>();

            // Subclass constructors run after these assignments and can override them, as
            // TinnitusSymptomsViewModel does with HeaderProgress.
            this.ContinueText = this.TextProvider.GetText("SharedNext");
            this.HeaderTextPrimary = this.TextProvider.GetText("OnboardingText1");
            this.HeaderTextSecondary = string.Empty;
            this.HeaderProgress = 1;
            this.ButtonVisible = true;
            this.CanContinue = true;
            this.HeaderImageSource = Application.Current.Resources.TryGetValue<string>("AnamnesisHeaderImagePath");
            this.HeaderBackgroundImageSource = string.Empty;

            // A ReactiveCommand reports that it cannot execute while a run is in progress, so
            // repeated taps do not start OnNext twice at once.
            this.NextCommand = ReactiveCommand.CreateFromTask(OnNext);
        }
        
        public override void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);

            // This throws if the parameters are null, of another type, or hold a null model.
            var model = (navigationParameters as NavigationParameters)?.Model ?? throw new ArgumentNullException("model");
            this.Model = model;
        }

	    /// <summary>
	    /// Carries the shared AnamnesisModel from one step to the next.
	    /// </summary>
	    public class NavigationParameters : BaseViewModelNavigationParameters
        {
            [Reactive]
            public AnamnesisModel Model { get; }

            public NavigationParameters(AnamnesisModel model)
            {
                this.Model = model;
            }
        }
    }
}
