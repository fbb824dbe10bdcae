/*
 * Five-step rating widget. Tapping one of five item view models fills the row up to and including
 * that item and clears the rest. It stores the chosen index in the current widget model.
 * Continuing stays blocked until the first tap.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Enums;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class EvaluationWidgetViewModel : BaseWidgetViewModel
    {
        public ObservableCollection<EvaluationItemViewModel> ImageViewModels { get; set; }

        #region Properties/Commands

        [Reactive]
        public ICommand ImageClickedCommand { get; set; }
        #endregion

        public EvaluationWidgetViewModel() : base()
        {
            // Continuing is blocked until OnImageClicked runs for the first time.
            CanContinue = false;
            InitImageIcons();
            ImageClickedCommand = ReactiveCommand.Create<EvaluationItemViewModel>(OnImageClicked);
        }

        private void InitImageIcons()
        {
            ImageViewModels = new ObservableCollection<EvaluationItemViewModel>();
            // The bounds 0..4 are inclusive, so exactly five items are created.
            for (int i = 0; i <= 4; i++)
            {
                ImageViewModels.Add(new EvaluationItemViewModel());
            }
        }

        /// <summary>
        /// Example: tapping the third item gives idx 2, so items 0 to 2 become active, items 3 and
        /// 4 become inactive, and Value is set to 2. An item not in the collection gives idx -1,
        /// which deactivates every item and stores -1.
        /// </summary>
        private void OnImageClicked(EvaluationItemViewModel itemViewModel)
        {
            if (itemViewModel == null) return;
            if (!CanContinue) CanContinue = true;
            var idx = ImageViewModels.IndexOf(itemViewModel);
            for (int i = 0; i <= idx; i++)
            {
                ImageViewModels[i].Active = true;
            }
            for (int i = (idx + 1); i < ImageViewModels.Count; i++)
            {
                ImageViewModels[i].Active = false;
            }

            if(CurrentWidgetModel != null)
            {
                CurrentWidgetModel.Value = idx;
            }
        }
    }
}
