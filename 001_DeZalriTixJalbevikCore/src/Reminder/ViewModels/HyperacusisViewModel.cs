/*
 * Presents a five-option hyperacusis radio group and a two-option trend group, and on confirm
 * saves both choices with today's date as a ReminderHyperacusisModel. Both groups are created and
 * filled in the constructor via InitItems, which adds another set of items each time it runs.
 * OnReady converts the checked options into indexes, inserts the record through the Splat-resolved
 * service and then closes.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels
{
    public class HyperacusisViewModel : BaseReminderViewModel
    {

        public RadioWithLabelGroupItemViewModel HyperacusisRadioGroup { get; }

        public RadioWithLabelGroupItemViewModel TrendRadioGroup { get; }

        private IHyperacusisCRUDService _hyperacusisCRUDService { get; }

        public HyperacusisViewModel()
        {
            notificationType = NotificationType.Hyperacusis;
            _hyperacusisCRUDService = Locator.Current.GetService<IHyperacusisCRUDService>();
            HyperacusisRadioGroup = new RadioWithLabelGroupItemViewModel();
            TrendRadioGroup = new RadioWithLabelGroupItemViewModel();
            InitItems();
        }

        public void InitItems()
        {
            // Keys ReminderHyperacusisRadioButton1 to 5 feed the first group and 6 and 7 the trend
            // group, so both groups draw from one key series.
            Enumerable.Range(1, 5).ForEach(i => {
                HyperacusisRadioGroup.Items.Add (HyperacusisRadioGroup.CreateRadioButtonWithLabelItemViewModel(TextProvider.GetText($"ReminderHyperacusisRadioButton{i}")));
            });
            Enumerable.Range(6, 2).ForEach(i => {
                TrendRadioGroup.Items.Add(TrendRadioGroup.CreateRadioButtonWithLabelItemViewModel(TextProvider.GetText($"ReminderHyperacusisRadioButton{i}")));
            });
        }
        protected override async Task OnReady()
        {

            RadioButtonItemViewModel hyperacusisItem = HyperacusisRadioGroup.Items.LastOrDefault(x => x.IsChecked);
            // IndexOf gives a 0-based position, or -1 when no option is checked and
            // hyperacusisItem is null.
            int hyperacusisIndex = HyperacusisRadioGroup.Items.IndexOf(hyperacusisItem);
            RadioButtonItemViewModel trendItem = TrendRadioGroup.Items.LastOrDefault(x => x.IsChecked);
            int trendIndex = TrendRadioGroup.Items.IndexOf(trendItem);

            // Hyperacusis stores that raw index, so the third option is saved as 2 and no choice
            // as -1; Trend is true only for the first trend option.
            ReminderHyperacusisModel model = new ReminderHyperacusisModel
            {
                Date = DateTime.Today,
                Hyperacusis = hyperacusisIndex,
                Trend = trendIndex == 0 ? true : false,
                DoNotRemind = this.DoNotRemind
            };

            try
            {
                await _hyperacusisCRUDService.InsertAsync(model);
            }
            catch (Exception e)
            {

            }
            await OnClose();
        }
    }
}
