/*
 * Body schema enums: body region positions numbered 1 to 15 with None as 0, and the kinds of items
 * shown on the schema.
 */
namespace De.ZalriTix.Jalbevik.Core.MyHelp.Enums
{
    public enum BodySchemaPosition
    {
        None = 0,
        UpperHead = 1,
        LowerHead = 2,
        ShouldersAndCleavage = 3,
        LeftUpperArm = 4,
        /// <summary>
        /// Values interleave: a left part, a chest or stomach part and a right part take three
        /// consecutive numbers, e.g. 4, 5, 6.
        /// </summary>
        LeftLowerArm = 7,
        LeftHand = 10,
        RightUpperArm = 6,
        RightLowerArm = 9,
        RightHand = 12,
        UpperChest = 5,
        LowerChest = 8,
        Stomach = 11,
        Hip = 13,
        LeftLeg = 14,
        RightLeg = 15
    }

    public enum BodySchemaType
    {
        MyStrengths,
        MyStrengthsIcon,
        MyFeelings,
        MyAcceptanceFeelings
    }
}
