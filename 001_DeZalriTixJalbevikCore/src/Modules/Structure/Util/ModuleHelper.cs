/*
 * Parses stage and step numbers out of a combined stage/step name, and compares levels by their
 * number and by their sequence of step numbers. The comparer's Equals and GetHashCode both read
 * GetAllStepsOrdered, so two levels count as equal only when their ordered step numbers match
 * position by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Util
{
    public class ModuleHelper
    {
        /// <summary>
        /// Takes the digits between the first character and the first 'S'. For example, "X12S3" has
        /// 'S' at index 3, so Substring(1, 2) gives "12" and the result is 12. Text that does not
        /// parse gives 0, because the TryParse result is ignored.
        /// </summary>
        public static int GetStageNr(string stageStepName)
        {
            int indexOfSeparator = stageStepName.IndexOf('S');
            Int32.TryParse(stageStepName.Substring(1, indexOfSeparator - 1), out int stageNr);
            return stageNr;
        }

        /// <summary>
        /// Takes everything after the first 'S'. For example, "X12S3" gives Substring(4) = "3", so
        /// the result is 3; text that does not parse gives 0.
        /// </summary>
        public static int GetStepNr(string stageStepName)
        {
            int indexOfSeparator = stageStepName.IndexOf('S');
            Int32.TryParse(stageStepName.Substring(indexOfSeparator + 1), out int stepNr);
            return stepNr;
        }
    }

    public class ModuleNrAndStepsEqualityComparer : EqualityComparer<LevelModel>
    {

        public override bool Equals(LevelModel x, LevelModel y)
        {
            bool numberMatches = x.Number == y.Number;
            bool stepNumbersMatch = StepsNumbersAreSame(x, y);

            return numberMatches && stepNumbersMatch;
        }

        /// <summary>
        /// Order matters here. The two step arrays are compared index by index after the length
        /// check, so the same numbers in a different order do not match.
        /// </summary>
        private bool StepsNumbersAreSame(LevelModel x, LevelModel y)
        {
            StepModel[] orderedStepModelsLevelX = x.GetAllStepsOrdered().ToArray();
            StepModel[] orderedStepModelsLevelY = y.GetAllStepsOrdered().ToArray();


            if (orderedStepModelsLevelX.Length != orderedStepModelsLevelY.Length)
            {
                return false;
            }

            for (int i = 0; i < orderedStepModelsLevelX.Length; i++)
            {
                StepModel stepX = orderedStepModelsLevelX[i];
                StepModel stepY = orderedStepModelsLevelY[i];

                if (stepX.Number != stepY.Number)
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// Hashes only the step numbers and leaves out Number. That still agrees with Equals,
        /// because equal levels always share their step numbers. For steps 1 and 2: 17*31+1 = 528,
        /// then 528*31+2 = 16370.
        /// </summary>
        public override int GetHashCode(LevelModel obj)
        {
            unchecked
            {
                int hash = 17;
                foreach (int number in obj.GetAllStepsOrdered().Select(x => x.Number))
                {
                    hash = hash * 31 + number;
                }
                return hash;
            }
        }
    }
}
