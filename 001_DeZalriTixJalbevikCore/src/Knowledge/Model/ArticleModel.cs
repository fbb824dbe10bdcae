/*
 * Reactive article data with a title, preview text, text file path and favorite flag. Under the
 * data contract only Title and IsFavorite are serialized.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Knowledge.Model
{
    [DataContract]
    public class ArticleModel : BaseModel
    {
    	[Reactive, DataMember]
        public string Title { get; set; }
    	
    	[Reactive]
    	public string PreviewText { get; set; }
    	
        [Reactive]
        public string TextFilePath { get; set; }
    	
    	[Reactive, DataMember]
    	public bool IsFavorite { get; set; }
    }
}
