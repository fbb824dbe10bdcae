/*
 * Shows the exercises of one daily list. Init takes the list from the navigation parameters.
 * LoadData rebuilds Exercises by matching the list's meditation numbers, then its relaxation
 * numbers, against the exercises the service returns. Each row gets a remove command that opens an
 * action sheet, and confirming it removes the exercise through the service and reloads the whole
 * list.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Relaxation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels;
using Splat;
using Acr.UserDialogs;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Base.Models;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels {
	public class DailyListDetailsViewModel : BaseViewModel<DailyListDetailsViewModel.NavigationParameters> {
		private readonly IRelaxationService _exerciseService;
		private readonly IUserDialogs _dialogs;

		public ObservableCollection<ExerciseItemViewModel> Exercises;

		[Reactive]
		public DailyListModel DailyListModel { get; set; }

		[Reactive]
		public bool ShouldDisplayEmptyListPlaceholder { get; set; }

		public DailyListDetailsViewModel() {
			_exerciseService = Locator.Current.GetService<IRelaxationService>();
			_dialogs = Locator.Current.GetService<IUserDialogs>();

			Exercises = new ObservableCollection<ExerciseItemViewModel>();
			ShouldDisplayEmptyListPlaceholder = false;
		}

		/// <summary>
		/// Throws ArgumentNullException when either the parameter or its DailyListModel is null,
		/// naming the parameter in both cases; LoadExcercises reads DailyListModel, so it must be
		/// set first.
		/// </summary>
		public override void Init(NavigationParameters navigationParam) {
			base.Init(navigationParam);

			if (navigationParam == null) {
				throw new ArgumentNullException(nameof(navigationParam));
			}

			var dailyListModel = navigationParam.DailyListModel;
			if (dailyListModel == null) {
				throw new ArgumentNullException(nameof(navigationParam));
			}

			this.DailyListModel = dailyListModel;
			// The load is not awaited, so Init returns while the exercises are still loading.
			LoadData().ConfigureAwait(true);
		}

		private async Task LoadData() {
			// Clearing first makes each reload replace the rows instead of appending; meditations
			// load before relaxations, so they appear first.
			Exercises.Clear();

			await LoadExcercises(FilterOptions.Meditations);
			await LoadExcercises(FilterOptions.Relaxations);

			// The placeholder is shown only when neither load added a row.
			if (Exercises.Count == 0) {
				ShouldDisplayEmptyListPlaceholder = true;
			}
		}

		private async Task LoadExcercises(FilterOptions filterOptions) {
			// The Meditations filter uses the Meditations numbers and any other filter uses
			// Relaxations; a null number list adds no rows.
			var numberList = this.DailyListModel.Relaxations;
			if (filterOptions == FilterOptions.Meditations) {
				numberList = this.DailyListModel.Meditations;
			}

			if (numberList == null) {
				return;
			}

			var meditationModels = await _exerciseService.GetExercisesOrderedAsync(filterOptions);
			foreach (var number in numberList) {
				// Rows follow the daily list's number order, not the service order; a number with
				// no match gives a row whose Model is null, e.g. numbers [3, 9] with only 3 known
				// give two rows, the second without a model.
				var exercise = meditationModels.FirstOrDefault(item => item.ExcerciseNr == number);
				// Every row gets its own command, and each one calls OnRemoveFromDailyList.
				Exercises.Add(new ExerciseItemViewModel() {
					Model = exercise,
					RemoveFromDailyListCommand = ReactiveCommand.Create<BaseExerciseModel>(OnRemoveFromDailyList)
				});
			}
		}

		/// <summary>
		/// Opens a cancelable sheet with one option; choosing it removes the exercise from the
		/// current daily list and reloads all rows, while cancelling changes nothing.
		/// </summary>
		private void OnRemoveFromDailyList(BaseExerciseModel exercise) {
			var actionSheetConfig = new ActionSheetConfig();

			actionSheetConfig.Options.Add(new ActionSheetOption(this.TextProvider.GetText("RemoveFromDailylist"), () => {
				_exerciseService.RemoveFromDailyList(exercise, this.DailyListModel);

				LoadData().ConfigureAwait(true);
			}));

			actionSheetConfig.SetCancelable();

			_dialogs.ActionSheet(actionSheetConfig);
		}

		/// <summary>
		/// Carries the daily list into Init; the constructor accepts null, but Init rejects it.
		/// </summary>
		public class NavigationParameters : BaseViewModelNavigationParameters {
			public DailyListModel DailyListModel { get; }

			public NavigationParameters(DailyListModel dailyListModel) {
				DailyListModel = dailyListModel;
			}
		}
	}
}
