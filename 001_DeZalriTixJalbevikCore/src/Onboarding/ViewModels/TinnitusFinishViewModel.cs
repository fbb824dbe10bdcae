/*
 * Completes the onboarding anamnesis. OnNext first copies the birthday and gender from the shared
 * Model to the user profile and stores the current consent declaration version in the locally held
 * user info. It then saves the anamnesis and marks it finished. The next screen depends on two
 * things: whether the start flow has finished and whether the current license is base or full.
 * After navigating it asks about biometric authentication. Services come from the Splat locator in
 * the constructor, and the payment service is looked up again on each license check.
 */
using System;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Identity.Client.Utils;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Models;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using SwaggerException = De.Zalritix.Jalbevik.Identity.SwaggerClient.SwaggerException;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;

public class TinnitusFinishViewModel : BaseAnamnesisTemplatedViewModel
{
    private readonly IProfileService _profileService;
    private readonly ISettingsService _settingsService;
    private readonly IBiometricAuthenticationService _authenticationService;
    private readonly IInfoService _infoService;

    public TinnitusFinishViewModel()
    {
        _profileService = Locator.Current.GetService<IProfileService>();
        _settingsService = Locator.Current.GetService<ISettingsService>();
        _authenticationService = Locator.Current.GetService<IBiometricAuthenticationService>();
        _infoService = Locator.Current.GetService<IInfoService>();

        // Full progress, since this is the last anamnesis page.
        HeaderProgress = 1f;
        ContinueText = TextProvider.GetText("OnboardingButtonFinishText");
    }

    
    protected override async Task OnNext()
    {
        try
        {
            // The profile update and the consent write share one try block, so if the update
            // throws, the consent version is not stored. Every exception is caught, so saving and
            // navigation below still run.
            await _profileService.UpdateUser(x =>
            {
                x.Birthday = Model.Birthday;
                x.Gender = EnumHelper.Map<UserUpdateRequestGender>(Model.Gender);
            });

            var info = await _infoService.GetUserInfo();
            info.AcceptedConsentDeclaration2Version = AppConstants.ConsentDeclaration2Version;
            await _infoService.InsertOrReplaceAsync(info);
        }
        catch (SwaggerException<UserUpdateResponse>)
        {
        }
        catch (SwaggerException)
        {
        }
        catch (Exception)
        {
        }

        // The anamnesis save and the finished flag run together, and both complete before the next
        // screen is chosen.
        await Task.WhenAll(AnamnesisService.InsertOrReplaceAsync(Model), _settingsService.UpdateAnamneseFinished());
        
        var result = await _settingsService.HasJalbevikStartFinished();
        var license = await GetCurrentLicenseType();
        // A null license counts as not premium. For example, a finished start with a full license
        // goes to the main tabs. An unfinished start or any other license type goes to the
        // introduction exercises, with the Model passed along.
        var isPremium = license is { Type: LicenseType.BaseFeatures or LicenseType.FullLicense };
        if (result && isPremium)
        {
            await NavigationService.PushAsync<TabbedMainViewModel>();
        }
        else
        {
            await NavigationService.PushAsync<IntroductionExerciseOverviewViewModel>(new NavigationParameters(Model));
        }

        await _authenticationService.AskForBiometricAuthentication();
    }

    private async Task<License> GetCurrentLicenseType()
    {
        var paymentService = Locator.Current.GetService<IPaymentService>();
        var license = await paymentService.GetLicense(false);
        return await Task.FromResult(license);
    }
}
