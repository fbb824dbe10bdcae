/*
 * Base for a titled section of items; Title raises change notifications, while a new Items value
 * raises none.
 */
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Collections;

namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels
{
	public abstract class SectionViewModel : ReactiveObject
	{
		[Reactive]
		public string Title { get; set; }

		public IEnumerable Items { get; set; }

		protected SectionViewModel()
		{
		}
	}
}
