/*
 * Base widget view model that reacts to changes of the current widget model's value and saves the
 * model when stopped. The constructor wires a value observer to an overridable hook. Stop, when
 * saving is enabled, applies constraints to the value and inserts or replaces the model in the
 * background.
 */
using System.Reactive;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base
{
    public abstract class BaseWidgetViewModel : BaseViewModel
    {
        private readonly IWidgetDataService _widgetDataService;
        /// <summary>
        /// Set to true in the constructor; a subclass that clears it makes Stop return without
        /// saving.
        /// </summary>
        protected bool GetDataModelFromDatabase;
        [Reactive]
        public WidgetModel CurrentWidgetModel { get; set; }
        [Reactive]
        public Constraints Constraints { get; set; }
        [Reactive]
        public virtual bool CanContinue { get; set; }

        protected BaseWidgetViewModel()
        {
            var onDataModelValueChangedCommand = ReactiveCommand.Create<object>(OnDataModelValueChanged);
            _widgetDataService = Locator.Current.GetService<IWidgetDataService>();

            // Watches the nested path, so it fires when either the model or its Value changes.
            this.WhenAnyValue(x => x.CurrentWidgetModel.Value)
                .InvokeCommand(onDataModelValueChangedCommand);
            GetDataModelFromDatabase = true;
            CanContinue = true;
        }

        public override void Start()
        {
            base.Start();
        }

        public override void Stop()
        {
            if (!GetDataModelFromDatabase)
            {
                return;
            }

            // Saving and base.Stop run on a thread-pool task, so Stop returns before the model is
            // stored.
            Task.Run(() =>
            {
                if (CurrentWidgetModel != null)
                {
                    // Adjusts the value before storage; skipped when no constraints are set.
                    Constraints?.Apply(CurrentWidgetModel.Value);
                    _widgetDataService.InsertOrReplace(CurrentWidgetModel);
                }
                base.Stop();
            });
        }

        /// <summary>
        /// Empty by default; subclasses override it to react to value changes.
        /// </summary>
        protected virtual void OnDataModelValueChanged(object newValue)
        {

        }
    }
}
