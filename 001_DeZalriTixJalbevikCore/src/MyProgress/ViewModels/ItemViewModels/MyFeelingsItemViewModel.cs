/*
 * Represents one dated entry holding a positive and a negative feeling value. It builds its help
 * text on each read by formatting the localized "MyFeelingsItemHelpText" template with the date
 * and both values.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.ViewModels.ItemViewModels
{
    public class MyFeelingsItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public double PositiveFeeling { get; set; }

        [Reactive]
        public double NegativeFeeling { get; set; }

        [Reactive]
        public DateTime Date { get; set; }

        /// <summary>
        /// The template gets Date as argument 0, PositiveFeeling as 1 and NegativeFeeling as 2. The
        /// text provider is resolved through Splat each time the property is read.
        /// </summary>
        public string HelpText => String.Format(Locator.Current.GetService<ITextProvider>().GetText("MyFeelingsItemHelpText"), Date, PositiveFeeling, NegativeFeeling);

    }
}
