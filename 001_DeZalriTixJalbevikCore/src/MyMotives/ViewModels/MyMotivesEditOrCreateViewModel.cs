/*
 * Edit-or-create screen for motives, built on the motives service from the Splat locator, whose
 * title depends on the mode it receives when initialized.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyMotives.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMotives.Models;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.ViewModels
{
    public class MyMotivesEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<MotiveModel>
    {
        public MyMotivesEditOrCreateViewModel() : base(Splat.Locator.Current.GetService<IMotivesService>())
        { }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);
            // IsEditMode is read only after base.Init has taken the navigation parameters; the two
            // text keys differ only in their Edit or Create ending.
            Title = IsEditMode ? TextProvider.GetText("MyHelpMyMotivesEdit") : TextProvider.GetText("MyHelpMyMotivesCreate");
        }
    }
}
