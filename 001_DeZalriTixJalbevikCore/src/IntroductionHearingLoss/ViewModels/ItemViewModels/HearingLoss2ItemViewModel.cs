/*
 * Row model for one step-2 statement, holding its text, the shared click command and its selection
 * state.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels.ItemViewModels
{
	public class HearingLoss2ItemViewModel : BaseItemViewModel
	{
        [Reactive]
        public ICommand Command { get; set; }
        [Reactive]
        public string Text { get; set; }
        /// <summary>
        /// The Reactive attribute raises change notification, so setting this from the parent
        /// screen updates the bound row.
        /// </summary>
        [Reactive]
        public bool IsSelected { get; set; }
    }
}
