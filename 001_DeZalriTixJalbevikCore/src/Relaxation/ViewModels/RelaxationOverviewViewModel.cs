/*
 * Shows relaxations and meditations as collapsible sections in one flat list, Items, which holds
 * group headers and, for expanded groups, their children right after them. LoadExercises rebuilds
 * both sections only when the total exercise count differs from the last rebuild. Children enter
 * or leave Items only through ToggleItemGroupItems. A change to a model's IsFavorite moves its
 * item inside its group and, when the group is expanded, inside Items too.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Common.ViewModels;
using De.ZalriTix.Jalbevik.Core.Relaxation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels.Base;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels
{
    public class RelaxationOverviewViewModel : BaseRelaxationViewModel
    {
        private readonly IRelaxationService _exerciseService;
        private readonly IUserDialogs _dialogs;
        /// <summary>
        /// Items mixes group headers and exercise items, and its order is what the view shows.
        /// </summary>
        public ObservableCollection<BaseItemViewModel> Items;
        /// <summary>
        /// _exerciseCount holds the count at the last rebuild. It starts at 0, so when the service
        /// returns zero exercises, 0 equals 0 and nothing is built.
        /// </summary>
        private int _exerciseCount;

        public RelaxationOverviewViewModel()
        {
            _exerciseService = Splat.Locator.Current.GetService<IRelaxationService>();
            _dialogs = Splat.Locator.Current.GetService<IUserDialogs>();
            Items = new ObservableCollection<BaseItemViewModel>();
        }

        #region Lifecycle

        public override void Start()
        {
            base.Start();
            LoadExercises().ConfigureAwait(false);
        }

        #endregion
        private void OnFavoriteChanged(BaseExerciseItemViewModel item, CollapsableItemGroupViewModel<BaseExerciseItemViewModel> itemGroup)
        {
            // The service computes the target index from the group's current models, which still
            // include the moved item.
            var newIndex = _exerciseService.GetRearrangedIndex(item.Model, itemGroup.Items.Select(x => x.Model).ToArray());

            // For example, with group [A,B,C], if B gets newIndex 0, removing B and inserting it
            // at 0 gives [B,A,C].
            itemGroup.Items.Remove(item);
            itemGroup.Items.Insert(newIndex, item);
            // A collapsed group's children are not in Items, so only the group's own list changes.
            if (!itemGroup.IsCollapsed)
            {
                var oldIndex = Items.IndexOf(item);
                // The target is the header's position plus one plus the index within the group.
                // For example, a header at 3 with newIndex 0 gives 4.
                var group = Items.IndexOf(itemGroup) + 1 + newIndex;
                Items.Move(oldIndex, group);
            }
        }

        private async Task LoadExercises()
        {
            // The ShowAll query is used only for the count check, so an unchanged count keeps the
            // existing items and their collapse state.
            var exercises = await _exerciseService.GetExercisesOrderedAsync(FilterOptions.ShowAll);
            if (_exerciseCount != exercises.Count)
            {
                _exerciseCount = exercises.Count;
                Items.Clear();
                // The call order puts relaxations first and meditations second. Each section runs
                // its own filtered query.
                await CreateSection<ExerciseItemViewModel>(FilterOptions.Relaxations);
                await CreateSection<MeditationItemViewModel>(FilterOptions.Meditations);
            }
        }

        private async Task CreateSection<TItemViewModelType>(FilterOptions filterOption)
            where TItemViewModelType : BaseExerciseItemViewModel, new()
        {
            // Each model is wrapped in a new item of the section's type, and the list is typed as
            // the base item so both sections share one group type.
            var exercisesToFilter = (await _exerciseService.GetExercisesOrderedAsync(filterOption))
                .Select(exercise => new TItemViewModelType {Model = exercise}).ToList<BaseExerciseItemViewModel>();

            var exerciseItemGroup = CreateItemGroup(filterOption, exercisesToFilter);
            foreach (var item in exercisesToFilter)
            {
                // WhenAnyValue emits the current value on subscribe. Skip(1) drops that first
                // value, so only real favorite changes reorder.
                item.Model.WhenAnyValue(x => x.IsFavorite).Skip(1)
                    .Subscribe(_ => OnFavoriteChanged(item, exerciseItemGroup));
            }

            // Only the header is added here, and its children are inserted later when the group is
            // toggled.
            Items.Add(exerciseItemGroup);
        }

        private CollapsableItemGroupViewModel<BaseExerciseItemViewModel> CreateItemGroup(FilterOptions filterOption,
            IList<BaseExerciseItemViewModel> childItems)
        {
            // The enum member name is the text key, so FilterOptions.Meditations is looked up as
            // "Meditations".
            var title = TextProvider.GetText(typeof(FilterOptions).GetEnumName(filterOption));

            var exerciseItemGroup = new CollapsableItemGroupViewModel<BaseExerciseItemViewModel>
            {
                Title = title,
                Items = childItems,
                ToggleCollapseCommand = ReactiveCommand.Create<CollapsableItemGroupViewModel<BaseExerciseItemViewModel>>(ToggleItemGroupItems)
            };
            return exerciseItemGroup;
        }

        private void ToggleItemGroupItems(CollapsableItemGroupViewModel<BaseExerciseItemViewModel> itemGroup)
        {
            // The flag is flipped first, and the branch acts on the new state.
            itemGroup.IsCollapsed = !itemGroup.IsCollapsed;
            if (itemGroup.IsCollapsed)
            {
                // Collapsing removes every child from Items and leaves the header in place.
                foreach (var item in itemGroup.Items.Reverse())
                {
                    Items.Remove(item);
                }

            }
            else
            {
                // Expanding inserts the children right after the header, in group order. For a
                // header at 2 with three children, they land at 3, 4 and 5.
                var index = Items.IndexOf(itemGroup);
                for (var i = 0; i < itemGroup.Items.Count; i++)
                {
                    var item = itemGroup.Items[i];
                    Items.Insert(index + i + 1, item);
                }
                
            }
        }
    }
}
