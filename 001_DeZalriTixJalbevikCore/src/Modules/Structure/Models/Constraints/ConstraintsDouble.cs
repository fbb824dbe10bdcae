/*
 * Converts a value to double, clamps it into Min..Max, then rounds it to the nearest multiple of
 * Step. A Step below 0.0001 skips the rounding.
 */
using System;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints
{
    public class ConstraintsDouble : NumberConstraints<double>
    {
        public override Type Type => typeof(double);

        public override object Apply(object value)
        {
            value = base.Apply(value);

            // clamp 
            value = Math.Min((double)value, Max);
            value = Math.Max((double)value, Min);

            // round value to steps
            if (Math.Abs(Step) < 0.0001) return value;
            // Step 0.5 and value 7.3 give Round(14.6)=15, times 0.5 is 7.5. Math.Round sends exact
            // midpoints to the even neighbour by default.
            value = Math.Round((double)value / Step) * Step;

            return value;
        }
    }
}
