/*
 * Shows a positive/negative feelings slider pair and stores both values with today's date as a
 * ReminderWellbeing2Model. The constructor resolves the CRUD service through Splat and fills the
 * slider's texts from the text provider, starting both values at 50. OnReady reads the two values
 * when the user confirms, attempts the insert and closes afterwards even if the insert throws.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.ItemViewModels;
using Splat;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels
{
    public class Wellbeing2ViewModel : BaseReminderViewModel
    {
        public TextItemSliderPositiveNegativeViewModel WellbeingViewModel { get; }

        private IWellbeing2CRUDService _wellbeing2CRUDService { get; }

        public Wellbeing2ViewModel()
        {
            notificationType = NotificationType.Wellbeing2;

            _wellbeing2CRUDService = Locator.Current.GetService<IWellbeing2CRUDService>();
            // Without any user change, the saved record holds 50 for both positive and negative
            // feelings.
            WellbeingViewModel = new TextItemSliderPositiveNegativeViewModel
            {
                Text1 = string.Empty,
                Text2 = TextProvider.GetText("Level1Etappe7Step9TextPositiveSlider"),
                Text3 = TextProvider.GetText("Level1Etappe7Step9TextNegativeSlider"),
                Text4 = TextProvider.GetText("CreateGoalPositiveFeelings"),
                Text5 = TextProvider.GetText("CreateGoalNegativeFeelings"),
                NumberValue1 = 50,
                NumberValue2 = 50,
                Bool1 = true
            };
        }

        protected override async Task OnReady()
        {
            // The int casts drop any fractional part, so a slider value of 72.9 is saved as 72.
            ReminderWellbeing2Model model = new ReminderWellbeing2Model
            {
                Date = DateTime.Today,
                PositivFeelings = (int)this.WellbeingViewModel.NumberValue1,
                NegativFeelings = (int)this.WellbeingViewModel.NumberValue2,
            };

            try
            {
                await _wellbeing2CRUDService.InsertAsync(model);
            }
            catch (Exception e)
            {
            }
            // OnClose runs after the insert attempt, whether it succeeded or failed.
            await OnClose();
        }
    }
}
