/*
 * Collects the date the tinnitus began through a cancellable date prompt and writes a confirmed
 * choice straight to the shared Model. DateModified records that a date is present. It is set
 * either by confirming the prompt or, during Initialize, when the anamnesis service reports stored
 * data. OnNext passes the Model on to the kind selection page.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;

public class TinnitusStartDateViewModel : BaseAnamnesisTemplatedViewModel
{
    private readonly IUserDialogs _dialogs;

    [Reactive]
    public bool DateModified { get; set; }

    public ICommand OpenDatePickerCommand { get; set; }

    public TinnitusStartDateViewModel()
    {
        HeaderProgress = 0.375f;
        _dialogs = Locator.Current.GetService<IUserDialogs>();
        OpenDatePickerCommand = ReactiveCommand.Create(OnOpenDatePicker);
    }

    private void OnOpenDatePicker()
    {
        var datePromptConfig = new DatePromptConfig
        {
            IsCancellable = true,
            OkText = TextProvider.GetText("SharedOkText"),
            CancelText = TextProvider.GetText("SharedAbort"),
            OnAction = result =>
            {
                // Cancelling leaves both the Model date and DateModified unchanged.
                if (result.Ok)
                {
                    DateModified = true;
                    Model.TinnitusSince = result.SelectedDate;
                }
            },  
            iOSPickerStyle = iOSPickerStyle.Compact
        };
        _dialogs.DatePrompt(datePromptConfig);
    }

    public override async void Initialize(De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters navigationParameters)
    {
        base.Initialize(navigationParameters);
        // The method is async void, so this check finishes after Initialize has already returned
        // to its caller; DateModified may turn true slightly later.
        if (await AnamnesisService.Any())
        {
            DateModified = true;
        }
    }

    protected override async Task OnNext()
    {
        await NavigationService.PushAsync<TinnitusKindViewModel>(new NavigationParameters(Model));
    }
}
