using System.Threading.Tasks;
using System.Windows.Input;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.Base
{
    /// <summary>
    /// Base ViewModel for the reminder pages.
    /// </summary>
    public abstract class BaseReminderViewModel : BaseViewModel
    {
        /// <summary>
        /// The <see cref="IReminderNotificationService"/> instance.
        /// </summary>
        private IReminderNotificationService _notificationService;

        /// <summary>
        /// The current ReminderNotificationType.
        /// </summary>
        protected NotificationType notificationType;

        /// <summary>
        /// The notification service comes from the Splat locator, so it must be registered before
        /// any reminder page is built.
        /// </summary>
        public BaseReminderViewModel()
        {
            _notificationService = Locator.Current.GetService<IReminderNotificationService>();
            
            this.DoNotRemind = false;
            this.ButtonEnabled = true;
            
            // These commands are created once here, so subclasses supply their save logic through
            // OnReady rather than by replacing ReadyCommand.
            this.DoNotRemindCommand = ReactiveCommand.Create(this.OnDoNotRemind);
            this.ReadyCommand = ReactiveCommand.CreateFromTask(this.OnReady);
        }
      
        #region Properties ==========================================
        
        /// <summary>
        /// Toggled by <see cref="DoNotRemindCommand"/>.
        /// </summary>
        [Reactive] public bool DoNotRemind { get; set; }
        
        /// <summary>
        /// While saving data this flag will be set to let the user wait to have saved sucessfully.
        /// </summary>
        [Reactive] public bool ButtonEnabled { get; set; }
        
        #endregion
        
        #region Commands ==========================================

        /// <summary>
        /// Toggles <see cref="DoNotRemind"/>.
        /// </summary>
        public ICommand DoNotRemindCommand { get; set; }
        
        
        /// <summary>
        /// Signal that data entry is done. Save the data.
        /// </summary>
        public ICommand ReadyCommand { get; set; }

        #endregion

        /// <summary>
        /// Executed by <see cref="ReadyCommand"/>.
        /// </summary>
        protected abstract Task OnReady();

        /// <summary>
        /// Let's the view close and opens the next reminder.
        /// </summary>
        protected override async Task OnClose()
        {
            // The base close runs first so the current view is gone before the next reminder is
            // opened.
            await base.OnClose();
            // Any error from deleting or opening reminders is passed up to the caller of OnClose.
            await OpenNextReminder();
        }
        
        private void OnDoNotRemind()
        {
            this.DoNotRemind = !this.DoNotRemind;
        }
        
        /// <summary>
        /// Order matters: pending reminders of this type are removed before the state check, so the
        /// page just closed is not opened again.
        /// </summary>
        private async Task OpenNextReminder()
        {          
            // Uses notificationType as set by the subclass; if none was set, the enum default is
            // used.
            await _notificationService.DeleteAll(notificationType, false);
            var license = await Locator.Current.GetService<IPaymentService>().GetLicense();
            await _notificationService.CheckReminderStatesAndOpenIfNeeded(license);
        }
    }
}
