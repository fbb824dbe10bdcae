using System;
using De.ZalriTix.Jalbevik.Core.MyProgress.Enums;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class WellbeingExtensions
    {
        public static string GetImagePath(this Wellbeing wellbeing)
        {
            // Uses declaration position, not numeric value, so reordering or inserting enum
            // members changes which resource key is read.
            var index = Array.IndexOf(Enum.GetValues(typeof(Wellbeing)), wellbeing);
            // Konvention zum Laden der Pfad-Werte aus den App-Ressourcen:
            // "WellBeing" + "<Index>" + "ImagePath", Beispiel: WellBeing3ImagePath
            return Application.Current.Resources.TryGetValue<string>($"WellBeing{index}ImagePath");
        }
    }
}
