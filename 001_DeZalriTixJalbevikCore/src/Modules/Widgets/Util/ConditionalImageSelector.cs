/*
 * Maps any value to an image path string through a stored delegate. The smiley subclass builds
 * that delegate from a numeric threshold and a polarity flag.
 */
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using System;
using De.ZalriTix.Jalbevik.Core.Styles;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Util
{
    public class ConditionalImageSelector : IConditionalImageSelector
    {
        protected Func<object, string> SelectFunction;
        public ConditionalImageSelector(Func<object, string> selectFunction)
        {
            SelectFunction = selectFunction;
        }
        public ConditionalImageSelector()
        {
            
        }

        public string Select(object value)
        {
            // Returns null when the parameterless constructor was used and no function was
            // assigned.
            return SelectFunction?.Invoke(value);
        }
    }
    public class SmileyConditionalImageSelector : ConditionalImageSelector
    {
        public SmileyConditionalImageSelector(double threshold, bool positive)
        {
            SelectFunction = (value) =>
            {
                try
                {
                    // With threshold 5 and positive true, a value of 7 gives the positive smiley
                    // and 5 gives the negative one, since the comparison is strict. With positive
                    // false, the two results swap.
                    return Convert.ToDouble(value) > threshold ?
                        (positive ? SharedValues.PositiveSmileyImagePath :SharedValues.NegativeSmileyImagePath):
                        (positive ? SharedValues.NegativeSmileyImagePath : SharedValues.PositiveSmileyImagePath);
                }
                catch (Exception)
                {
                    // Values that cannot be converted to double, such as non-numeric text, yield
                    // an empty path instead of throwing.
                    return "";
                }
            };
        }
    }
}
