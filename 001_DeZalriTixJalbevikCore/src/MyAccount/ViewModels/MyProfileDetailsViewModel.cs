/*
 * Shows the signed-in user's profile from IProfileService, with one command that either enters
 * edit mode or saves the edits and leaves it. The constructor creates the commands, resolves the
 * services and copies the profile into the bound properties. Init then takes the delete command
 * from the navigation parameters. Closing while editing asks for confirmation. Confirming reloads
 * the profile, which drops any unsaved input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Exceptions;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels
{
    public class MyProfileDetailsViewModel : BaseViewModel<MyProfileDetailsViewModel.NavigationParameters>
    {
        #region navigation parameters

        /// <summary>
        /// Carries the delete command from the opening page. Init copies it onto the reactive
        /// property so the view can bind to it.
        /// </summary>
        public class NavigationParameters : De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters
        {
            public ICommand DeleteUserCommand { get; }

            public NavigationParameters(ICommand deleteUserCommand) 
            {
                DeleteUserCommand = deleteUserCommand;
            }
        }

        #endregion
        
        private readonly IUserDialogs _dialogs;

        private readonly IProfileService _profileService;

        public MyProfileDetailsViewModel()
        {
            MainOptionCommand = ReactiveCommand.CreateFromTask(OnMainOptionPressed);
            ClosePressedCommand = ReactiveCommand.Create(OnClosePressed);

            // GenderItems holds every Gender value. LoadProfile picks the matching entry with
            // Find, which returns default(Gender) when no entry matches.
            GenderItems = Enum.GetValues(typeof(Gender)).Cast<Gender>().ToList();
            
            _profileService = Locator.Current.GetService<IProfileService>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();
            
            // LoadProfile reads GenderItems and _profileService, so this call must stay after both
            // are set.
            LoadProfile();
        }

        /// <summary>
        /// Reads the service's current UserProfile each time, so calling it again overwrites Name,
        /// Surname, Gender and Birthday.
        /// </summary>
        private void LoadProfile()
        {
            Name = _profileService.UserProfile.Firstname;
            Surname = _profileService.UserProfile.Lastname;
            Gender = GenderItems.Find(x => x.Equals(_profileService.UserProfile.Gender));
            // Uses the current culture's short date pattern. A missing profile or birthday shows
            // "0".
            Birthday = _profileService.UserProfile?.Birthday?.ToString("d") ?? "0";
        }

        #region Properties
        public ICommand MainOptionCommand { get; }
        public ICommand ClosePressedCommand { get; set; }

        [Reactive]
        public ICommand DeleteUserCommand { get; set; }

        [Reactive] public string Name { get; set; }
        [Reactive] public string Surname { get; set; }
        [Reactive] public Gender Gender { get; set; }
        [Reactive] public string Birthday { get; set; }
        [Reactive] public List<Gender> GenderItems { get; set; }
        [Reactive] public bool EditModeActive { get; set; }

        #endregion
        
        /// <summary>
        /// Until Init runs, DeleteUserCommand is null.
        /// </summary>
        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            DeleteUserCommand = navigationParam.DeleteUserCommand;
        }

        private async System.Threading.Tasks.Task OnMainOptionPressed()
        {
            if (EditModeActive)
            {
                try
                {
                    // The update request gets first name, last name and gender only. Birthday is
                    // displayed but never sent.
                    await _profileService.UpdateUser(x =>
                    {
                        x.Firstname = Name;
                        // Maps by enum name, ignoring case. A Gender name with no
                        // UserUpdateRequestGender counterpart makes Enum.Parse throw, and the
                        // catch block below takes it.
                        x.Gender = (UserUpdateRequestGender)Enum.Parse(typeof(UserUpdateRequestGender), Gender.ToString(), true);
                        x.Lastname = Surname;
                    });
                }
                catch (System.Exception e)
                {
                    // Errors from the update, including a failed gender mapping, go to
                    // ExceptionHandler.
                    ExceptionHandler.HandleException(e);
                    return;
                }
            }

            // Runs only when the save succeeded; a failed save stays in edit mode. One press enters
            // edit mode; the next saves and leaves it.
            EditModeActive = !EditModeActive;
        }

        /// <summary>
        /// While editing, the confirmation dialog decides what happens instead of navigating.
        /// Outside edit mode, the page is popped.
        /// </summary>
        private async void OnClosePressed()
        {
            if (EditModeActive)
            {
                ShowConfirmDiscardChangesDialog();
                return;
            }
            
            await NavigationService.PopAsync(this);
        }

        private void ShowConfirmDiscardChangesDialog()
        {
            // Confirm does not wait for the user. OnAction runs later with true for OK, which
            // discards: it leaves edit mode and restores the stored values. Cancel changes
            // nothing, so edit mode and the typed input remain.
            ConfirmConfig dismissDialogConfig = new ConfirmConfig
            {
                OkText = TextProvider.GetText("MyGoalHardwareBackDialogOk"),
                CancelText = TextProvider.GetText("SharedAbort"),
                Message = TextProvider.GetText("MyGoalHardwareBackDialogText"),
                OnAction = okPressed =>
                {
                    if (okPressed) 
                    {
                        EditModeActive = false;
                        LoadProfile();
                    }
                }
            };
            _dialogs.Confirm(dismissDialogConfig);
        }
    }
}
