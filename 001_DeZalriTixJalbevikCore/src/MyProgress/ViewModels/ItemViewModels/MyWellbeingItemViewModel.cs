/*
 * Represents one dated wellbeing entry with an image path and an image row. Its help text joins
 * the day-first date with localized text chosen by that row.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels.ItemViewModels
{
    public class MyWellbeingItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public string ImagePath { get; set; }

        [Reactive]
        public int ImageRow { get; set; }

        [Reactive]
        public DateTime Date { get; set; }

        /// <summary>
        /// The date uses fixed dd.MM.yyyy formatting, independent of culture settings. The row
        /// picks the text key, so ImageRow 2 reads "Wellbeing2HelpText".
        /// </summary>
        public string HelpText => Date.ToString("dd.MM.yyyy") + " " + Locator.Current.GetService<ITextProvider>().GetText($"Wellbeing{ImageRow}HelpText");

        //Silly... VM should not know, that there would be a view that has 5 vertical rows
        public MyWellbeingItemViewModel()
        {
        }
    }
}
