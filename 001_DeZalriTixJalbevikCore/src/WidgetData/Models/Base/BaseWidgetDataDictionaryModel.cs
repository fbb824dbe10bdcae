/*
 * Stores a string-to-string dictionary as one JSON string. Dict is skipped by SQLite and
 * data-contract serialization, and DictSerialized converts it to and from JSON on each get and
 * set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using Newtonsoft.Json;
using SQLite;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base
{
    [DataContract]
    public class BaseWidgetDataDictionaryModel : BaseModelInt
    {
        [Ignore]
        [IgnoreDataMember]
        public Dictionary<string, string> Dict { get; set; }


        [DataMember]
        public string DictSerialized
        {
            get
            {
                // A null Dict gives an empty string, which the setter turns back into an empty
                // dictionary.
                if (Dict == null)
                {
                    return string.Empty;
                }

                return JsonConvert.SerializeObject(Dict);
            }

            set
            {
                // A null or empty value gives a new empty dictionary rather than a parse attempt.
                Dict = !string.IsNullOrEmpty(value)
                    ? JsonConvert.DeserializeObject<Dictionary<string, string>>(value)
                    : new Dictionary<string, string>();
            }
        }
    }
}
