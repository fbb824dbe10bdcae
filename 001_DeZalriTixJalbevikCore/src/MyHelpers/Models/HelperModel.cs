/*
 * Holds one helper's contact details, photo source and relaxation help. Through ReactiveUI.Fody,
 * [Reactive] makes each setter raise property-change notifications, so bound views update.
 */
using De.ZalriTix.Jalbevik.Core.Base.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Models
{
    public class HelperModel : BaseMyHelpModel
    {
        [Reactive]
        public string Name { get; set; }
        [Reactive]
        public string Email { get; set; }
        [Reactive]
        public string PhoneNumber { get; set; }
        [Reactive]
        public string PhotoSource { get; set; }
        [Reactive]
        public bool IsRelaxationHelper { get; set; }
        [Reactive]
        public string RelaxationHelp { get; set; }
    }
}
