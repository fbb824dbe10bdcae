/*
 * String constraints with a validation pattern and a length, both raising change notifications.
 * The inherited Apply uses neither of them.
 */
using System;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints
{
    public class ConstraintsString : Constraints<string>
    {
        public override Type Type => typeof(string);

        [Reactive]
        public string ValidationRegex { get; set; }

        [Reactive]
        public int Length { get; set; }
    }
}
