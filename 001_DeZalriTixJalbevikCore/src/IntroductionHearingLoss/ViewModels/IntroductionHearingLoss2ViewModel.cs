/*
 * Second step of the hearing-loss introduction. It shows four localized statements as a cumulative
 * choice: selecting one also selects every earlier one, and deselecting one also clears every
 * later one. OnItemClicked keeps the selection an unbroken run from the first item and enables
 * Next only while something is selected. OnNext turns the last selected position into a 1-based
 * hearing-loss level and inserts it as a reminder record dated today. It then branches to one of
 * four step-3 screens.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using ReactiveUI;
using Xamarin.Forms.Internals;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels
{
    public class IntroductionHearingLoss2ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep => 2;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HearingLossProgress;

        public ObservableCollection<HearingLoss2ItemViewModel> Items { get; }

        /// <summary>
        /// Resolved from the Splat locator in the constructor and used only by OnNext to insert the
        /// chosen level.
        /// </summary>
        private IHearingLossCRUDService _hearingLossCRUDService { get; }

        public IntroductionHearingLoss2ViewModel()
        {
            _hearingLossCRUDService = Locator.Current.GetService<IHearingLossCRUDService>();
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHearinglossSubtitle");
            TrySetHeaderImageFromResources("IconHoerminderungImagePath");
            // Nothing is selected at first, so Next starts disabled; only OnItemClicked turns it
            // back on.
            ButtonEnabled = false;
            Items = new ObservableCollection<HearingLoss2ItemViewModel>();
            InitItems();
        }

        private void InitItems()
        {
            // One command is shared by all four rows, and OnItemClicked receives the clicked row
            // as its parameter.
            var itemClickedCommand = ReactiveCommand.Create<HearingLoss2ItemViewModel>(OnItemClicked);
            // Range(1, 4) yields 1 to 4 in order, so the text key ending in Check{i}Text lands at
            // list index i - 1.
            Enumerable.Range(1, 4).ForEach(i =>
            {
                Items.Add(new HearingLoss2ItemViewModel() { Text = TextProvider.GetText($"MyJalbevikStartHearinglossStep2Check{i}Text"), Command = itemClickedCommand});
            });
        }

        private void OnItemClicked(HearingLoss2ItemViewModel itemViewModel)
        {
            // Example with rows 0 to 2 selected: clicking selected row 1 clears rows 1 to 3,
            // leaving only row 0. Clicking unselected row 3 selects rows 0 to 3.
            var index = Items.IndexOf(itemViewModel);
            if (itemViewModel.IsSelected)
            {
                Items.Skip(index).ForEach(item => item.IsSelected = false);
            }
            else
            {
                Items.Take(index + 1).ForEach(item => item.IsSelected = true);
            }
            // Since the selection is always an unbroken run from row 0, this amounts to checking
            // whether row 0 is selected.
            if (Items.Any(x => x.IsSelected))
            {
                ButtonEnabled = true;
            }
            else
            {
                ButtonEnabled = false;
            }
        }

        protected override async Task OnNext()
        {
            // Because selection is an unbroken run from row 0, the last selected row is the
            // highest selected index. With nothing selected this gives null, and IndexOf then
            // returns -1.
            var lastSelectedItemViewModel = Items.LastOrDefault(x => x.IsSelected);
            var indexOfLast = Items.IndexOf(lastSelectedItemViewModel);
            var reminderHearingLossModel = new ReminderHearingLossModel()
            {
                Date = DateTime.Today,
                DoNotRemind = false
            };
            // Example: three rows selected gives indexOfLast 2, so HearingLoss is 3. The -1 case
            // would store 0.
            reminderHearingLossModel.HearingLoss = indexOfLast + 1;
            // Any failure of the insert is swallowed, so navigation below still happens even if no
            // record was stored.
            try
            {
                await _hearingLossCRUDService.InsertAsync(reminderHearingLossModel);
            }
            catch (Exception)
            {
            }

            // Indices 0 to 3 pick the step-3 screen for that level. Any other value, such as -1,
            // falls back to the first one.
            switch (indexOfLast)
            {
                case 0:
                    await PrepareParametersAndNavigateTo<IntroductionHearingLoss3_1ViewModel>();
                    break;
                case 1:
                    await PrepareParametersAndNavigateTo<IntroductionHearingLoss3_2ViewModel>();
                    break;
                case 2:
                    await PrepareParametersAndNavigateTo<IntroductionHearingLoss3_3ViewModel>();
                    break;
                case 3:
                    await PrepareParametersAndNavigateTo<IntroductionHearingLoss3_4ViewModel>();
                    break;
                default:
                    await PrepareParametersAndNavigateTo<IntroductionHearingLoss3_1ViewModel>();
                    break;
            }
        }

    }
}
