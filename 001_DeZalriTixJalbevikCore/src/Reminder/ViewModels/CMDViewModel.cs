/*
 * Builds a reminder screen with five yes/no checkboxes and a two-option trend radio group, and on
 * confirm stores them with today's date as a ReminderCMDModel. The constructor resolves the CRUD
 * service through Splat and fills both lists through InitItems, so every item exists before the
 * view binds. A checkbox click only flips that one item. OnReady reads the trend choice, packs the
 * five checkbox states into one string, attempts the insert and then closes the reminder whether
 * or not the insert succeeded.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels.ItemViewModels;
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
    public class CMDViewModel : BaseReminderViewModel
    {
        public ObservableCollection<HearingLoss2ItemViewModel> CMDCheckListItems { get; }

        public RadioWithLabelGroupItemViewModel TrendRadioGroup { get; }

        private ICMDCRUDService _CMDCRUDService { get; }

        public CMDViewModel()
        {
            notificationType = NotificationType.CMD;

            _CMDCRUDService = Locator.Current.GetService<ICMDCRUDService>();
            CMDCheckListItems = new ObservableCollection<HearingLoss2ItemViewModel>();
            TrendRadioGroup = new RadioWithLabelGroupItemViewModel();
            InitItems();
        }

        private void InitItems()
        {
            // One command instance serves all five checkboxes; the clicked item arrives as its
            // parameter.
            ReactiveCommand<HearingLoss2ItemViewModel, Unit> itemClickedCommand = ReactiveCommand.Create<HearingLoss2ItemViewModel>(OnItemClicked);
            // Range(1, 5) yields 1 to 5, giving text keys ReminderCMDCheckbox1 through
            // ReminderCMDCheckbox5; OnReady relies on exactly these five entries at indexes 0 to
            // 4.
            Enumerable.Range(1, 5).ForEach(i =>
            {
                CMDCheckListItems.Add(new HearingLoss2ItemViewModel
                {
                    Text = TextProvider.GetText($"ReminderCMDCheckbox{i}"),
                    Command = itemClickedCommand,
                });
            });
            // Range(6, 2) yields 6 and 7, so the trend group gets exactly two options.
            Enumerable.Range(6, 2).ForEach(i =>
            {
                TrendRadioGroup.Items.Add(TrendRadioGroup.CreateRadioButtonWithLabelItemViewModel(TextProvider.GetText($"ReminderHyperacusisRadioButton{i}")));
            });
        }

        private void OnItemClicked(HearingLoss2ItemViewModel itemViewModel)
        {
            itemViewModel.IsSelected = !itemViewModel.IsSelected;
        }

        protected override async Task OnReady()
        {
            RadioButtonItemViewModel trendItem = TrendRadioGroup.Items.LastOrDefault(x => x.IsChecked);
            // With nothing checked, trendItem is null and IndexOf returns -1.
            int trendIndex = TrendRadioGroup.Items.IndexOf(trendItem);

            // Trend is true only when the first trend option is checked; the second option (index
            // 1) and no choice (-1) both give false.
            ReminderCMDModel model = new ReminderCMDModel
            {
                Date = DateTime.Today,
                Trend = trendIndex == 0,
                DoNotRemind = this.DoNotRemind,
            };

            // bool.ToString yields "True" or "False", so ticking the first and third boxes gives
            // "[True,False,True,False,False]".
            model.CMD = "[" + CMDCheckListItems[0].IsSelected.ToString() + ","
                        + CMDCheckListItems[1].IsSelected.ToString() + ","
                        + CMDCheckListItems[2].IsSelected.ToString() + ","
                        + CMDCheckListItems[3].IsSelected.ToString() + ","
                        + CMDCheckListItems[4].IsSelected.ToString() + "]";

            try
            {
                await _CMDCRUDService.InsertAsync(model);
            }
            catch (Exception)
            {
            }
            await OnClose();
        }
    }
}
