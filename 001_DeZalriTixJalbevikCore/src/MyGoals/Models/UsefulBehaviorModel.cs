/*
 * Reactive model holding one useful-behavior text that raises change notifications when set.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Models
{
    public class UsefulBehaviorModel : BaseModel
    {
        [Reactive] public string UsefulBehaviorText { get; set; }
    }
}
