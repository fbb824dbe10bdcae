/*
 * Stores Min, Max and Step as boxed objects that raise change notifications. The generic subclass
 * reads and writes them as T. Its getters unbox directly, so each slot must hold a boxed T before
 * it is read. The numeric Apply overrides read Min, Max and Step this way.
 */
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints
{
    public abstract class NumberConstraints : Constraints
    {
        /// <summary>
        /// ReactiveUI.Fody weaves a property-changed notification into the setter of each
        /// [Reactive] property.
        /// </summary>
        [Reactive]
        public object Min { get; set; }

        [Reactive]
        public object Max { get; set; }

        [Reactive] 
        public object Step { get; set; }
    }

    public abstract class NumberConstraints<T> : NumberConstraints
    {
        /// <summary>
        /// Hides the object property but shares its storage, so a set through either one is visible
        /// through both.
        /// </summary>
        public new T Min
        {
            get => (T)base.Min;
            set => base.Min = value;
        }

        public new T Max
        {
            get => (T)base.Max;
            set => base.Max = value;
        }

        public new T Step
        {
            get => (T)base.Step;
            set => base.Step = value;
        }

        public new T Default
        {
            // Unlike Constraints<T>.Default, this getter does no null check.
            get => (T)base.Default;
            set => base.Default = value;
        }
    }
}
