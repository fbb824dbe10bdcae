/*
 * Loads all models of one type through a CRUD service and shows each as an item view model in an
 * observable list, with an options sheet per item and a confirm-then-undoable delete flow. Start
 * triggers the load, and a refresh clears the list and adds one item per loaded model. Each item's
 * icon command opens an action sheet whose edit and delete entries call the Options commands that
 * subclasses assign. Dialog and toast services come from the Splat locator in the parameterless
 * constructor, which the service-taking constructor runs first.
 */
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels
{
	/// <summary>
	/// This viewmodel is used to display all created <see cref="BaseMyHelpModel"/>s for a given type.
	/// It provides the functionality for CRUD operations.
	/// </summary>
	/// <typeparam name="TModelType">A type implementing the base model for the wanted type to display.</typeparam>
	public abstract class BaseMyHelpOverviewViewModel<TModelType> : BaseViewModel
		where TModelType : BaseMyHelpModel, new()
	{
		protected readonly IUserDialogs Dialogs;
		protected readonly IUndoableToastsService UndoableToasts;
		protected ICRUDService<TModelType> CrudService;

		[Reactive]
		public ICommand CreateCommand { get; protected set; }

		[Reactive]
		public ICommand ItemSelectedCommand { get; protected set; }

		[Reactive]
		public ICommand OptionsEditCommand { get; protected set; }

		[Reactive]
		public ICommand OptionsDeleteCommand { get; protected set; }

		public ICommand OptionsShareCommand { get; }

		[Reactive]
		public string Title { get; set; }

		[Reactive]
		public string EditOptionText { get; set; }

		[Reactive]
		public string DeleteOptionText { get; set; }

		[Reactive]
		public string ShareOptionText { get; set; }

		public ObservableCollection<MyHelpItemViewModel> Items { get; }

		public BaseMyHelpOverviewViewModel(ICRUDService<TModelType> crudService)
			:this()
		{
			// Runs after the chained constructor, so the services and the collection already
			// exist. Subclasses using the parameterless constructor must set CrudService before
			// Start, since loading and deleting use it.
			this.CrudService = crudService;
		}

		public BaseMyHelpOverviewViewModel()
		{
			Dialogs = Splat.Locator.Current.GetService<IUserDialogs>();
			UndoableToasts = Splat.Locator.Current.GetService<IUndoableToastsService>();

			// Empty texts keep the matching entries out of the action sheet; subclasses set them
			// to enable edit or delete.
			EditOptionText = string.Empty;
			DeleteOptionText = string.Empty;
			ShareOptionText = string.Empty;

			Items = new ObservableCollection<MyHelpItemViewModel>();
			OptionsShareCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnShare);
		}

		/// <inheritdoc />
		public override void Start()
		{
			base.Start();
			// Loading starts here rather than in the constructor, so subclass setup has finished
			// first.
			RefreshItemViewModels();
		}

		protected virtual async Task<IEnumerable<TModelType>> LoadData() =>
			await this.CrudService.LoadAllAsync();

		protected async void RefreshItemViewModels()
		{
			// The list is cleared before the await, so it stays empty while loading.
			// ConfigureAwait(true) resumes on the captured context, so the bound collection is
			// changed there.
			this.Items.Clear();
			(await this.LoadData().ConfigureAwait(true)).ForEach(x => { this.Items.Add(this.CreateItemViewModelFromModel(x)); });
		}

		protected virtual MyHelpItemViewModel CreateItemViewModelFromModel(BaseMyHelpModel model)
		{
			// Each item gets its own command that passes the item back to OnOptionsClicked.
			return new MyHelpItemViewModel
			{
				Model = model,
				IconPressedCommand = ReactiveCommand.Create<MyHelpItemViewModel>(this.OnOptionsClicked)
			};
		}

		protected virtual void DeleteItemViewModelForModel(BaseMyHelpModel model)
		{
			var viewModel = this.Items?.First(x => x.Model == model);
			if (viewModel != null)
			{
				this.Items.Remove(viewModel);
			}
		}

		protected void DisplayDeleteConfirmationDialogAndDelete(MyHelpItemViewModel viewModel, string message, string toastMessage, string okText = "JA", string cancelText = "ABBRECHEN", string toastUndoText = "RÜCKGÄNGIG")
		{
			// The as-cast yields null when the item's model is not a TModelType.
			var model = viewModel?.Model as TModelType;
			var cfg = new ConfirmConfig
			{
				CancelText = cancelText,
				OkText = okText,
				Message = message,
				OnAction = new Action<bool>(okPressed =>
				{
					// On cancel nothing happens, and the item stays in the list.
					if (!okPressed) return;

					// The callbacks remove the item from the list, re-create and append an item
					// for the same model (at the end, not at its old position), and delete through
					// the CRUD service. When each one runs is up to the toast service.
					this.UndoableToasts.CreateAndShowToast(toastMessage,
						toastUndoText,
						() => this.DeleteItemViewModelForModel(model),
						() => this.Items.Add(this.CreateItemViewModelFromModel(model)),
						async () => await this.CrudService.DeleteAsync(model));
				})
			};

			this.Dialogs.Confirm(cfg);
		}

		protected void OnOptionsClicked(MyHelpItemViewModel model)
		{
			var sheet = new ActionSheetConfig();
			// If both texts are empty, the sheet shows no edit or delete entries.
			if (!string.IsNullOrEmpty(this.EditOptionText))
			{
				sheet.Options.Add(new ActionSheetOption(this.EditOptionText, () => this.OptionsEditCommand?.Execute(model)));
			}
			if (!string.IsNullOrEmpty(this.DeleteOptionText))
			{
				sheet.Options.Add(new ActionSheetOption(this.DeleteOptionText, () => this.OptionsDeleteCommand?.Execute(model)));
			}

			sheet.SetCancelable(null);

			this.Dialogs.ActionSheet(sheet);
		}

		private async Task OnShare(MyHelpItemViewModel model)
		{

		}
	}
}
