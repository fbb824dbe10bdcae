/*
 * Shows the license expiry text and records when the license reminder should next appear.
 * Initialize sets a default next date 60 days ahead and starts loading the license without
 * awaiting it, so Text is filled in once the payment service answers. OnReady keeps that date or
 * moves it to DateTime.MaxValue when DoNotRemind is set; OnClose then writes it into the stored
 * user info before the base close runs.
 */
using System;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels.Base;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Reminder.ViewModels
{
    public class LicenseViewModel : BaseReminderViewModel
    {

        DateTime _remindDate;

        [Reactive]
        public string Text { get; set; }

        public override void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);

            _remindDate = DateTime.Now.AddDays(60);

            InitializeAsync();

        }

        private async Task InitializeAsync()
        {
            IPaymentService _paymentService = Locator.Current.GetService<IPaymentService>();
            // A missing ValidTo falls back to the current time, so the text then shows today's
            // date in dd.MM.yyyy form.
            DateTimeOffset validTo = (await _paymentService.GetLicense()).ValidTo ?? DateTimeOffset.Now;

            Text = string.Format(TextProvider.GetText("ReminderLicenseText"), validTo.ToString("dd.MM.yyyy"));
        }

        protected override Task OnReady()
        {
            _remindDate = DoNotRemind ? DateTime.MaxValue : _remindDate;

            return OnClose();
        }

        /// <summary>
        /// Any close that reaches this override saves _remindDate, so closing without OnReady still
        /// stores the 60-day date.
        /// </summary>
        protected async override Task OnClose()
        {
            IInfoService infoService = Locator.Current.GetService<IInfoService>();
            UserInfo userInfo = await infoService.GetUserInfo();
            userInfo.NextLicenseReminderDate = _remindDate;

            await infoService.InsertOrReplaceAsync(userInfo);

            await base.OnClose();
        }
    }
}
