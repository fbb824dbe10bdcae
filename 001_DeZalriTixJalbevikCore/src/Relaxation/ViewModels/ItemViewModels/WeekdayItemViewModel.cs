/*
 * A weekday toggle chip whose colors follow IsChecked. When checked it shows white text on the
 * MiddleBlue resource color; when unchecked it shows the reverse.
 */
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Extensions;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels.ItemViewModels
{
    public class WeekdayItemViewModel : ReactiveObject
    {
        [Reactive]
        public bool IsChecked { get; set; }

        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public Xamarin.Forms.Color TextColor { get; set; }

        [Reactive]
        public Xamarin.Forms.Color BackgroundColor { get; set; }

        [Reactive]
        public ICommand ItemTappedCommand { get; set; }

        public WeekdayItemViewModel()
        {
            // This is read once from the application resources when the item is built, so later
            // changes to that resource are not picked up.
            var middleBlueColor = Application.Current.Resources.TryGetValue<Color>("MiddleBlue");
            // WhenAnyValue emits the current value on subscription, so the unchecked colors are
            // already applied before IsChecked is assigned below.
            this.WhenAnyValue(x => x.IsChecked).InvokeCommand(ReactiveCommand.Create<bool>(isChecked =>
            {
                TextColor = isChecked ? Styles.SharedValues.White : middleBlueColor;
                BackgroundColor = isChecked ? middleBlueColor : Styles.SharedValues.White;
            })
            );

            IsChecked = false;
        }
    }
}
