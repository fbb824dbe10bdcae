/*
 * Collects answers for a sleep-disorder reminder: five independent checkboxes and a two-option
 * trend group, saved with today's date as a ReminderSleepDisorderModel. The constructor resolves
 * the CRUD service through Splat and builds both lists via InitItems before the view binds. A
 * checkbox click simply flips that item. OnReady derives the trend flag, packs the checkbox states
 * into one bracketed string, attempts the insert and then closes whether or not the insert
 * succeeded.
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
    public class SleepDisorderViewModel : BaseReminderViewModel
    {
        public ObservableCollection<HearingLoss2ItemViewModel> SleepDisturbanceCheckListItems { get; }

        public RadioWithLabelGroupItemViewModel TrendRadioGroup { get; }

        private ISleepDisorderCRUDService _sleepDisorderCRUDService { get; }

        public SleepDisorderViewModel()
        {
            notificationType = NotificationType.SleepDisorder;

            _sleepDisorderCRUDService = Locator.Current.GetService<ISleepDisorderCRUDService>();
            SleepDisturbanceCheckListItems = new ObservableCollection<HearingLoss2ItemViewModel>();
            TrendRadioGroup = new RadioWithLabelGroupItemViewModel();
            InitItems();
        }

        private void InitItems()
        {
            // A single command is shared by all checkboxes; each click passes the clicked item as
            // the parameter.
            ReactiveCommand<HearingLoss2ItemViewModel, Unit> itemClickedCommand = ReactiveCommand.Create<HearingLoss2ItemViewModel>(OnItemClicked);
            // Five items with keys ReminderSleepDisorderCheckbox1 to 5; OnReady reads indexes 0 to
            // 4 directly and needs all five present.
            Enumerable.Range(1, 5).ForEach(i =>
            {
                SleepDisturbanceCheckListItems.Add(new HearingLoss2ItemViewModel
                {
                    Text = TextProvider.GetText($"ReminderSleepDisorderCheckbox{i}"),
                    Command = itemClickedCommand,
                });
            });
            // Range(1, 2) yields 1 and 2, so the trend texts come from
            // ReminderSleepDisorderRadioButton1 and 2.
            Enumerable.Range(1, 2).ForEach(i =>
            {
                TrendRadioGroup.Items.Add(TrendRadioGroup.CreateRadioButtonWithLabelItemViewModel(TextProvider.GetText($"ReminderSleepDisorderRadioButton{i}")));
            });
        }

        private void OnItemClicked(HearingLoss2ItemViewModel itemViewModel)
        {
            itemViewModel.IsSelected = !itemViewModel.IsSelected;
        }

        protected override async Task OnReady()
        {

            RadioButtonItemViewModel trendText = TrendRadioGroup.Items.LastOrDefault(x => x.IsChecked);
            // With nothing checked, LastOrDefault returns null and IndexOf then returns -1.
            int trendIndex = TrendRadioGroup.Items.IndexOf(trendText);

            // Trend is true only for the first option; the second option and no choice both store
            // false.
            ReminderSleepDisorderModel model = new ReminderSleepDisorderModel
            {
                Date = DateTime.Today,
                Trend = trendIndex == 0 ? true : false,
                DoNotRemind = this.DoNotRemind,
            };

            // Produces text such as "[False,True,False,False,True]" when the second and fifth
            // boxes are ticked, since bool.ToString gives True or False.
            model.SleepDisorder ="[" + SleepDisturbanceCheckListItems[0].IsSelected.ToString() + ","
                                 + SleepDisturbanceCheckListItems[1].IsSelected.ToString() + ","
                                 + SleepDisturbanceCheckListItems[2].IsSelected.ToString() + ","
                                 + SleepDisturbanceCheckListItems[3].IsSelected.ToString() + ","
                                 + SleepDisturbanceCheckListItems[4].IsSelected.ToString() + "]"
                        ;

            try
            {
                await _sleepDisorderCRUDService.InsertAsync(model);
            }
            catch (Exception e)
            {

            }
            await OnClose();
        }
    }
}
