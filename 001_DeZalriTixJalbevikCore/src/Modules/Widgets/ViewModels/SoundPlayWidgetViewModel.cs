/*
 * Lets the user continue once an embedded sound player reports completion. Start connects the
 * player's Completed value to a command that moves CanContinue from false to true, and Stop halts
 * the player before the base stop runs.
 */
using System.Reactive;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels.Base;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
   
    public class SoundPlayWidgetViewModel : BaseWidgetViewModel
    {
        [Reactive]
        public BaseSoundPlayViewModel SoundPlayViewModel { get; set; }

        [Reactive]
        public ICommand OnCompletedCommand { get; set; }

        public SoundPlayWidgetViewModel()
        {
            CanContinue = false;
        }

        /// <summary>
        /// SoundPlayViewModel must be assigned before Start, because it is used here without a null
        /// check. WhenAnyValue emits the current value at once, so a player that has already
        /// completed unlocks continuation immediately.
        /// </summary>
        public override void Start()
        {
            OnCompletedCommand = ReactiveCommand.Create<bool>(OnCompletedChanged);

            SoundPlayViewModel.WhenAnyValue(x => x.Completed).InvokeCommand(OnCompletedCommand);

            base.Start();
        }

        public override void Stop()
        {
            SoundPlayViewModel?.Stop();
            base.Stop();
        }

        protected virtual void OnCompletedChanged(bool completed)
        {
            if (!CanContinue & completed)
            {
                CanContinue = true;
            }
        }
    }
}
