/*
 * A reminder row that mirrors a reminder model's per-day flags into a fixed set of weekday toggle
 * items and writes taps back into the model. The constructor builds one weekday item for each
 * DaysOfWeek value, with a localized label, and every item shares one tap command. Whenever Model
 * is assigned, its day flags are copied onto those items by index. A tap flips the item and stores
 * the new value at the same index, so list position is the only link between an item and its day.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Utils.Enums;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public class ReminderItemViewModel : ReactiveObject
    {
        [Reactive]
        public ReminderModel Model { get; set; }

        public ObservableCollection<WeekdayItemViewModel> WeekdayItemViewModels { get; set; }

        [Reactive]
        public ICommand ReminderClickedCommand { get; set; }

        [Reactive]
        public ICommand DeleteCommand { get; set; }

        public ReminderItemViewModel()
        {
            var textProvider = Locator.Current.GetService<ITextProvider>();
            ReminderClickedCommand = ReactiveCommand.Create<WeekdayItemViewModel>(OnReminderClicked);
            WeekdayItemViewModels = new ObservableCollection<WeekdayItemViewModel>();
            for (int i = 0; i < Enum.GetValues(typeof(DaysOfWeek)).Length; i++)
            {
                string dayName = textProvider.GetText($"ReminderItemDay{i}");
                WeekdayItemViewModels.Add(new WeekdayItemViewModel {
                    Text = dayName,
                    ItemTappedCommand = ReminderClickedCommand
                });
            }

            // WhenAnyValue fires once at subscription with the still-null Model, which
            // OnModelChanged ignores. It then fires again on every later assignment.
            this.WhenAnyValue(x => x.Model).InvokeCommand(ReactiveCommand.Create<ReminderModel>(OnModelChanged));
        }

        private void OnModelChanged(ReminderModel newModel)
        {
            if (newModel == null)
            {
                return;
            }

            // The loop counts the model's flags but indexes the weekday items, so the model must
            // not hold more flags than there are DaysOfWeek values.
            for (var day = 0; day < newModel.AreDaysSelected.Count; day++)
            {
                WeekdayItemViewModels[day].IsChecked = newModel.AreDaysSelected[day];
            }
        }

        private void OnReminderClicked(WeekdayItemViewModel weekdayItemViewModel)
        {
            var clickedValue = weekdayItemViewModel.IsChecked;
            weekdayItemViewModel.IsChecked = !clickedValue;
            var index = WeekdayItemViewModels.IndexOf(weekdayItemViewModel);
            // This requires Model to be set before any day is tapped.
            Model.AreDaysSelected[index] = weekdayItemViewModel.IsChecked;
        }
    }
}
