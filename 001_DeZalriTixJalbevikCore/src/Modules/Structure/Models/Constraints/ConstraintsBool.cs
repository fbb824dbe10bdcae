/*
 * Bool constraints: Apply only converts the value or substitutes the stored default.
 */
using System;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints
{
    public class ConstraintsBool : Constraints<bool>
    {
        public override Type Type => typeof(bool);
    }
}
