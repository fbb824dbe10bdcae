using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels
{
    /// <summary>
    /// One screen for creating a new model of a help list or editing a stored one. Save writes the
    /// model through the given CRUD service and closes the screen; it is enabled only while
    /// CheckSaveEnabled allows it.
    /// </summary>
    /// <typeparam name="TModelType">The type of the edited model.</typeparam>
    public abstract class BaseMyHelpEditOrCreateViewModel<TModelType> : BaseViewModel<BaseMyHelpEditOrCreateViewModel<TModelType>.NavigationParameters>
        where TModelType : IBaseModel, new()
    {
        protected readonly ICRUDService<TModelType> CrudService;

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public bool IsEditMode { get; set; }

        [Reactive]
        public TModelType Model { get; set; }

        [Reactive]
        public bool CanSave { get; set; }

        public ICommand SaveCommand { get; }

        protected BaseMyHelpEditOrCreateViewModel(ICRUDService<TModelType> crudService)
        {
            CrudService = crudService;
            SaveCommand = ReactiveCommand.CreateFromTask(OnSave);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            StopObservingModel();
            Model = navigationParam != null ? navigationParam.Model : new TModelType();
            IsEditMode = navigationParam != null && navigationParam.IsEditMode;

            // Every change of the model decides anew whether it may be saved.
            if (Model is INotifyPropertyChanged observable)
            {
                observable.PropertyChanged += CheckSaveEnabled;
            }
            CheckSaveEnabled(Model, new PropertyChangedEventArgs(null));
        }

        /// <summary>
        /// By default a model may be saved once its text holds more than blanks.
        /// </summary>
        public virtual void CheckSaveEnabled(object sender, PropertyChangedEventArgs e)
        {
            CanSave = !string.IsNullOrWhiteSpace((Model as BaseMyHelpModel)?.Text);
        }

        public override void RemovedFromNavigationStack()
        {
            base.RemovedFromNavigationStack();
            StopObservingModel();
        }

        /// <summary>
        /// A new model is inserted, so the store gives it its key; an edited one replaces its row.
        /// </summary>
        protected virtual async Task OnSave()
        {
            if (!CanSave)
            {
                return;
            }

            if (IsEditMode)
            {
                await CrudService.InsertOrReplaceAsync(Model);
            }
            else
            {
                await CrudService.InsertAsync(Model);
            }

            await NavigationService.PopAsync(this);
        }

        private void StopObservingModel()
        {
            if (Model is INotifyPropertyChanged observable)
            {
                observable.PropertyChanged -= CheckSaveEnabled;
            }
        }

        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public NavigationParameters(TModelType model, bool isEditMode)
            {
                Model = model;
                IsEditMode = isEditMode;
            }

            public TModelType Model { get; }

            public bool IsEditMode { get; }
        }
    }
}
