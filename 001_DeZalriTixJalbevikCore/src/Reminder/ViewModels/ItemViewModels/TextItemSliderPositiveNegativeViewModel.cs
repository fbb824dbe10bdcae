using System;
using System.Reactive.Linq;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.ItemViewModels
{
    /// <summary>
    /// An item with up to five texts, a CheckBox and two slider values.
    /// </summary>
    public class TextItemSliderPositiveNegativeViewModel : Core.Base.ViewModels.BaseViewModel
    {
        /// <summary>
        /// Both slider texts are kept in step by subscriptions made here, so they follow every
        /// later change without any extra code in the setters.
        /// </summary>
        public TextItemSliderPositiveNegativeViewModel()
        {
            // WhenAnyValue emits the current value at once, so the text is set even before the
            // slider moves; -3.5 becomes "0", 2.5 becomes "2.5".
            this.WhenAnyValue(x => x.NumberValue1)
                .Subscribe(x => this.NormalizedNumberValue1 = (x < 0 ? "0" : $"{x}"));
            
            // Same clamping as for the first slider; only the text is clamped, NumberValue2 itself
            // may stay negative.
            this.WhenAnyValue(x => x.NumberValue2)
                .Subscribe(x => this.NormalizedNumberValue2 = (x < 0 ? "0" : $"{x}"));
        }
        
        #region Properties ==========================================

        /// <summary>
        /// First text.
        /// </summary>
        [Reactive] public string Text1 { get; set; }
        
        /// <summary>
        /// Second text.
        /// </summary>
        [Reactive] public string Text2 { get; set; }
        
        /// <summary>
        /// Third text.
        /// </summary>
        [Reactive] public string Text3 { get; set; }
        
        /// <summary>
        /// Fourth text.
        /// </summary>
        [Reactive] public string Text4 { get; set; }
        
        /// <summary>
        /// FIfth text.
        /// </summary>
        [Reactive] public string Text5 { get; set; }

        /// <summary>
        /// Value of checkbox.
        /// </summary>
        [Reactive] public bool Bool1 { get; set; }
        
        /// <summary>
        /// Value of Slider1.
        /// </summary>
        [Reactive] public double NumberValue1 { get; set; }
        
        /// <summary>
        /// Value of Slider2.
        /// </summary>
        [Reactive] public double NumberValue2 { get; set; }
        
        /// <summary>
        /// <see cref="NumberValue1"/> as text, negative values shown as "0".
        /// </summary>
        [Reactive] public string NormalizedNumberValue1 { get; set; }
        
        /// <summary>
        /// <see cref="NumberValue2"/> as text, negative values shown as "0".
        /// </summary>
        [Reactive] public string NormalizedNumberValue2 { get; set; }

        #endregion
    }
}
