/*
 * Extends BaseMyHelpModel with separate body-schema positions for the text and the icon, plus an
 * acceptance flag. All three are serialized and raise change notifications.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class MyPositionableTemporaryFeeling : BaseMyHelpModel
    {
        [Reactive]
        [DataMember]
        public BodySchemaPosition BodySchemaTextPosition { get; set; }

        [Reactive]
        [DataMember]
        public BodySchemaPosition BodySchemaIconPosition { get; set; }

        [Reactive]
        [DataMember]
        public bool IsAcceptanceFeeling { get; set; }
    }
}
