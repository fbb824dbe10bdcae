/*
 * Collects gender and birthday as an early anamnesis step and allows continuing only once both
 * hold real values. Initialize loads the stored anamnesis model or creates a new one. It prefills
 * the model from the user profile when the profile has a birthday; otherwise the birthday starts
 * at a placeholder date. A subscription re-checks CanContinue whenever birthday or gender change,
 * and OnNext passes the model on to the consent screen.
 */
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using System.Reactive.Linq;
using System.Reactive.Disposables;
using Splat;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using ReactiveUI;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class GenderAndAgeViewModel : BaseAnamnesisTemplatedViewModel
    {
        private bool _birthdayAlreadySet;

        private static DateTime DefaultBirthday => new DateTime(1990, 1, 1);
        
        public GenderAndAgeViewModel()
        {
            HeaderBackgroundImageSource = Application.Current.Resources.TryGetValue<string>("AnamnesisAgeGenderBackgroundHeaderImagePath");
            HeaderProgress = .125f;
            CanContinue = false;
            
             // Skip(1) drops the value that WhenAnyValue emits on subscribing, so continuing stays
             // disabled until a real change arrives.
             this.WhenAnyValue(b => b.Model.Birthday, g => g.Model.Gender).Skip(1).Subscribe(x =>
            {
                SetCanContinue();
            });
         }

        public override async void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            var profileService = Locator.Current.GetService<IProfileService>();
            var userProfile = profileService.UserProfile;

            Model = await AnamnesisService.LoadFirstOrDefaultAsync() ?? new AnamnesisModel();

            if (userProfile?.Birthday != null)
            {
                _birthdayAlreadySet = true;
                Model.Gender = userProfile.Gender;
                Model.Birthday = userProfile.Birthday.Value.DateTime;
                SetCanContinue();
            }
            else
            {
                Model.Birthday = DefaultBirthday;
            }
        }

        private void SetCanContinue()
        {
            // A birthday equal to the placeholder counts as unset unless the profile supplied it.
            // For example, with no profile birthday, a date of 1990-01-01 and a chosen gender
            // still give false.
            CanContinue = (_birthdayAlreadySet || Model.Birthday != DefaultBirthday) && Model.Gender != Gender.Unknown;
        }

        protected override async Task OnNext()
        {
           await NavigationService.PushAsync<ConsentDeclarationViewModel>(new NavigationParameters(Model));
        }
    }
}
