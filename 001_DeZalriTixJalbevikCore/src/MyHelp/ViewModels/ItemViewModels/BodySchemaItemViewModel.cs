/*
 * Holds one zone of a body schema: its position, title, icon and active flag; only the last three
 * are [Reactive], so changing Position raises no change notification.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels
{
    public class BodySchemaItemViewModel : BaseItemViewModel
    {
        public BodySchemaPosition Position { get; set; }

        [Reactive]
        public bool IsZoneActive { get; set; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public string Icon { get; set; }
    }
}
