/*
 * Sample model with a text and a number property, each weaved by ReactiveUI.Fody to raise change
 * notifications.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Sample.Model
{
    public class SampleModel : BaseModel
    {
        [Reactive]
        public string Property1 { get; set; }

        [Reactive]
        public int Property2 { get; set; }
    }
}
