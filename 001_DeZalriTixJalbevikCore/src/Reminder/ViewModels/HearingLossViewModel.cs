/*
 * Shows four graded hearing-loss checkboxes that act as a level selector and saves the chosen
 * level with today's date. Clicks fill or clear the list so the selected items stay a run starting
 * at the first item, and the confirm button is enabled only while at least one is selected.
 * OnReady turns that run into a number from 0 to 4, inserts it through the Splat-resolved CRUD
 * service and then closes.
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
using ReactiveUI;
using Splat;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels
{

    public class HearingLossViewModel : BaseReminderViewModel
    {

        public ObservableCollection<HearingLoss2ItemViewModel> AnalyzedCheckListItems { get; }

        private IHearingLossCRUDService _hearingLossCRUDService { get; }

        public HearingLossViewModel()
        {
            notificationType = NotificationType.HearingLoss;

            _hearingLossCRUDService = Locator.Current.GetService<IHearingLossCRUDService>();
            AnalyzedCheckListItems = new ObservableCollection<HearingLoss2ItemViewModel>();
            InitItems();
        }

        private void InitItems()
        {
            ReactiveCommand<HearingLoss2ItemViewModel, Unit> itemClickedCommand = ReactiveCommand.Create<HearingLoss2ItemViewModel>(OnItemClicked);

            Enumerable.Range(1, 4).ForEach(i =>
            {
                AnalyzedCheckListItems.Add(new HearingLoss2ItemViewModel
                {
                    Text = TextProvider.GetText($"ReminderHearinglossChechbox{i}"),
                    Command = itemClickedCommand,
                });
            });
        }

        private void OnItemClicked(HearingLoss2ItemViewModel itemViewModel)
        {
            // Clicking a selected item clears it and every later one; clicking an unselected item
            // selects it and all earlier ones. With four items and none selected, clicking item 2
            // marks items 0 to 2, and then clicking item 1 leaves only item 0 selected.
            int index = AnalyzedCheckListItems.IndexOf(itemViewModel);
            if(itemViewModel.IsSelected)
            {
                AnalyzedCheckListItems.Skip(index).ForEach(item => item.IsSelected = false);
            }
            else
            {
                AnalyzedCheckListItems.Take(index + 1).ForEach(item => item.IsSelected = true);
            }

            // Recomputed after every click, so clearing the first item disables the button.
            ButtonEnabled = AnalyzedCheckListItems.Any(x => x.IsSelected);
        }

        protected override async Task OnReady()
        {
            HearingLoss2ItemViewModel hearingLossItem = AnalyzedCheckListItems.LastOrDefault(x => x.IsSelected);
            int hearingLossIndex = AnalyzedCheckListItems.IndexOf(hearingLossItem);

            ReminderHearingLossModel model = new ReminderHearingLossModel();
            model.Date = DateTime.Today;
            model.DoNotRemind = this.DoNotRemind;
            // The level is the 1-based position of the last selected item, or 0 when none is
            // selected; with items 0 to 2 selected the stored value is 3.
            model.HearingLoss = hearingLossItem is null ? 0 : hearingLossIndex + 1;

            try
            {
                await _hearingLossCRUDService.InsertAsync(model);
            }
            catch (Exception e)
            {

            }
            await OnClose();
        }

    }
}
