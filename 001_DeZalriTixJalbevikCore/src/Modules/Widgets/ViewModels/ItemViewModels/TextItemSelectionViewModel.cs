/*
 * Two-option selection item: the command selects one option and clears the other, and
 * GetSelectedMotiv returns the selected option's text.
 */
using System.Windows.Input;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class TextItemSelectionViewModel : WidgetListItemViewModel
    {
        public string Text1 { get; set; }
        public string Text2 { get; set; }

        [Reactive] public bool Selected1 { get; set; }
        [Reactive] public bool Selected2 { get; set; }

        public ICommand ItemSelectedCommand { get; set; }

        public TextItemSelectionViewModel()
        {
            ItemSelectedCommand = ReactiveCommand.Create<string>(SwitchText);
        }

        /// <summary>
        /// Selected1 is checked first, so Text1 wins if both flags are true. Returns an empty
        /// string when neither flag is set.
        /// </summary>
        public string GetSelectedMotiv()
        {
            if (Selected1)
            {
                return Text1;
            }

            if (Selected2)
            {
                return Text2;
            }

            return string.Empty;
        }

        void SwitchText(string number)
        {
            // int.Parse throws on a null or non-numeric parameter. Numbers other than 1 or 2 fall
            // through the switch and leave both flags unchanged.
            var numberInt = int.Parse(number);
            switch (numberInt)
            {
                case 1:
                    Selected1 = true;
                    Selected2 = false;
                    break;
                case 2:
                    Selected1 = false;
                    Selected2 = true;
                    break;
            }
        }
    }
}
