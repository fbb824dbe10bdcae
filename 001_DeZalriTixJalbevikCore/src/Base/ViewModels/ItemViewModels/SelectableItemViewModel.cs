/*
 * Base for list rows that can be selected and deleted. Both flags start true, and owners assign
 * the matching Select and Delete commands.
 */
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels
{
	public abstract class SelectableItemViewModel : BaseItemViewModel
	{
		public SelectableItemViewModel()
		{
			Selectable = true;
			Deletable = true;
		}

		[Reactive]
		public bool Selectable { get; set; }

		[Reactive]
		public bool Deletable { get; set; }

		[Reactive]
		public ICommand Select { get; set; }

		[Reactive]
		public ICommand Delete { get; set; }
	}
}
