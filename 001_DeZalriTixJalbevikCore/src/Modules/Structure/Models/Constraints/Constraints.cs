/*
 * Normalizes a raw value before use. Apply returns the stored Default for null and converts any
 * other value to the concrete Type. The generic subclass reads and writes the same stored Default
 * as a T.
 */
using System;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints
{
    public abstract class Constraints : ReactiveObject
    {
        public virtual object Default { get; set; }

        public abstract Type Type { get; }

        public virtual object Apply(object value)
        {
            if (value == null)
                return Default;

            // convert type
            if (value.GetType() != Type)
                value = Convert.ChangeType(value, Type);

            return value;
        }
    }

    public abstract class Constraints<T> : Constraints
    {
        public new T Default
        {
            // An unset default reads as default(T), for example false for bool, while the
            // object-typed Default used by Apply stays null.
            get => base.Default == null ? default(T) : (T)base.Default;
            set => base.Default = value;
        }
    }
}
