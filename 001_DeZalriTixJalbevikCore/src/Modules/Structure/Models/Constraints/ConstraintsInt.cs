/*
 * Converts a value to int, clamps it into Min..Max, then snaps it toward zero to a multiple of
 * Step, unless Step is 0.
 */
using System;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints
{
    public class ConstraintsInt : NumberConstraints<int>
    {
        public override Type Type => typeof(int);

        public override object Apply(object value)
        {
            value = base.Apply(value);

            // clamp 
            value = Math.Min((int)value, Max);
            value = Math.Max((int)value, Min);

            // round value to steps
            if (Step == 0) return value;
            // Integer division truncates: 17 with Step 5 gives 17/5=3, times 5 is 15, and -7 gives
            // -5.
            value = (int)value / Step * Step;

            return value;
        }
    }
}
