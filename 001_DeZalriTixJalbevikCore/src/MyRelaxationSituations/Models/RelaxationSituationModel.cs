using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using SQLite;

namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so any new property here
    /// needs that attribute too.
    /// </summary>
    [DataContract]
    public class RelaxationSituationModel : BaseMyHelpModel
    {
        /// <summary>
        ///  if true, the text will be in the sense of that the user does not try to excape the tinnitus
        /// </summary>
        [DataMember]
        public bool NotEscapeTinnitusSituation { get; set; }
    }
}
