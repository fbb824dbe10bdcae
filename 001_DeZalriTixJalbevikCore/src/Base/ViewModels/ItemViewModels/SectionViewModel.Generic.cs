/*
 * Gives a section a typed, observable Items list that is stored in the untyped base property.
 */
using System.Collections.ObjectModel;

namespace De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels
{
	public class SectionViewModel<T> : SectionViewModel
		where T : BaseItemViewModel
	{
		public SectionViewModel()
		{
			Items = new ObservableCollection<T>();
		}

		public new ObservableCollection<T> Items
		{
			// Returns null if the base Items has been set to anything other than an
			// ObservableCollection<T>.
			get { return base.Items as ObservableCollection<T>; }
			private set { base.Items = value; }
		}
	}
}
