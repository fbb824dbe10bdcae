/*
 * Shows one localized text. Start runs the base start and then resolves WidgetModel.Text1 into
 * Text1. StopAndSave completes immediately without storing anything.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class ContentWidgetViewModel : NewBaseWidgetViewModel
    {
        public override void Start()
        {
            base.Start();
            Text1 = _localization.GetText(WidgetModel.Text1);
        }

        public override Task StopAndSave()
        {
            return Task.CompletedTask;
        }
    }
}
