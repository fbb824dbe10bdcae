/*
 * Shows one step text copied from the widget model on Start; StopAndSave has nothing to save.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class StepWidgetViewModel : NewBaseWidgetViewModel
    {
        public override void Start()
        {
            Text1 = WidgetModel.Text1;
        }

        public override Task StopAndSave()
        {
            return Task.CompletedTask;
        }
    }
}
