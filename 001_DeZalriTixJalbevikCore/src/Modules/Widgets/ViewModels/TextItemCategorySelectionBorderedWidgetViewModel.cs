/*
 * Runs a quiz widget with four bordered answer frames. Start reads the correct answer number into
 * NumberValue1 and localizes the question and four answer texts. The first tapped answer colors
 * the correct frame green and, if it differs, the tapped frame red. Bool1 then locks the widget so
 * later taps change nothing.
 */
using System.Reactive;
using System.Threading.Tasks;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Styles;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class TextItemCategorySelectionBorderedWidgetViewModel : NewBaseWidgetViewModel
    {
        [Reactive] public Color Color1 { get; set; }
        [Reactive] public Color Color2 { get; set; }
        [Reactive] public Color Color3 { get; set; }
        [Reactive] public Color Color4 { get; set; }
        
        public TextItemCategorySelectionBorderedWidgetViewModel()
        {
            // Bool1 serves as the answered lock; false lets the first tap through.
            Bool1 = false;

            Color color = Application.Current.Resources.TryGetValue<Color>("White");
            // Together with the next line this gives all four frames the "White" resource color.
            Color3 = color = Color4 = color;

            Color2 = Color1 = color;
        }

        public override void Start()
        {
            NumberValue1 = WidgetModel.NumberValue1;

            Text1 = _localization.GetText(WidgetModel.Text1);
            // The answer keys are Text2 with 1 to 4 appended; a base key "Q" gives "Q1" to "Q4".
            Text2 = _localization.GetText($"{WidgetModel.Text2}{1}");
            Text3 = _localization.GetText($"{WidgetModel.Text2}{2}");
            Text4 = _localization.GetText($"{WidgetModel.Text2}{3}");
            Text5 = _localization.GetText($"{WidgetModel.Text2}{4}");
        }

        protected override Task FinishDataAsync()
        {
            return Task.CompletedTask;
        }

        protected override void OnActionCommandCalledAsync(string rating = null)
        {
            if (Bool1)
            {
                return;
            }

            // The rating must be a numeric string naming the tapped frame.
            int buttonClicked = int.Parse(rating);

            // The correct frame number is NumberValue1 truncated to an integer.
            int trueValue = (int)NumberValue1;

            SetFrameColor(trueValue, Application.Current.Resources.TryGetValue<Color>("Green"));
            // With correct answer 3 and tap 1, frame 3 is green and frame 1 red. Tapping 3 leaves
            // only frame 3 green.
            if (buttonClicked != trueValue)
            {
                SetFrameColor(buttonClicked, Application.Current.Resources.TryGetValue<Color>("Red"));
            }

            Bool1 = true;
        }

        /// <summary>
        /// Frames 1 to 4 map to Color1 to Color4; any other number also colors frame 4.
        /// </summary>
        private void SetFrameColor(int frameNumber, Color color)
        {
            switch (frameNumber)
            {
                case 1:
                    Color1 = color;
                    break;
                case 2:
                    Color2 = color;
                    break;
                case 3:
                    Color3 = color;
                    break;
                case 4:
                    Color4 = color;
                    break;
                default:
                    Color4 = color;
                    break;
            }
        }
    }
}
