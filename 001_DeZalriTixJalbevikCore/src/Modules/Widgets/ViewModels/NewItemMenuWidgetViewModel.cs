/*
 * Drop-down widget for the number-of-found-helper value. InitializeDataAsync fills the list with a
 * "-" placeholder followed by a numeric range, then selects the stored value. Bool1 tells whether
 * a real number is chosen, and the validator is rerun after each change. FinishDataAsync saves the
 * selection, with -1 meaning none. With the SwitchForPageNavigation action, it also chooses the
 * step's next step from two configured options.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class NewItemMenuWidgetViewModel : NewBaseWidgetViewModel
    {
        private readonly IWidgetDataService _widgetDataService;
        private readonly IWidgetCanContinueValidator _canContinueValidator;


        [Reactive]
        public ObservableCollection<object> ItemsSource { get; set; }

        [Reactive]
        public object SelectedItem { get; set; }
        public ICommand ItemSelectedCommand { get; set; }

        public NewItemMenuWidgetViewModel() : base()
        {
            _widgetDataService = Locator.Current.GetService<IWidgetDataService>();
            _canContinueValidator = Locator.Current.GetService<IWidgetCanContinueValidator>();

            ItemSelectedCommand = ReactiveCommand.Create(OnItemSelected);
            ItemsSource = new ObservableCollection<object>();
        }

        private void OnItemSelected()
        {
            // Index 0 is the "-" placeholder, and IndexOf gives -1 for an item not in the list.
            // Bool1 is therefore true only when a number is selected.
            if (ItemsSource.IndexOf(SelectedItem) <= 0)
            {
                Bool1 = false;
            }
            else
            {
                Bool1 = true;
            }

                _canContinueValidator.Validate(this);
        }

        protected override async Task InitializeDataAsync()
        {
            // Only the NumberOfFoundHelper data type fills the list. For other types ItemsSource
            // stays empty.
            if (WidgetModel.WidgetDataType == WidgetDataType.NumberOfFoundHelper)
            {
                // Example: with NumberValue1 = 1 and NumberValue2 = 4, the list becomes "-", 1, 2,
                // 3, because the upper bound is exclusive.
                ItemsSource.Add("-");

                //value1 and value2 are the range bounds.
                for (var i = (int)NumberValue1; i < (int)NumberValue2; i++)
                {
                    ItemsSource.Add(i);
                }

                //Found helper can be -1, 0 or 1,2,3...
                var foundHelper = _widgetDataService.GetFoundHelper();
                // -1 means no value has been stored. Any other value is selected as a boxed int,
                // and IndexOf finds it by value equality.
                if (foundHelper == -1)
                {
                    //Set SelectedItem to first item: "-"
                    SelectedItem = "-";
                }
                else
                {
                    SelectedItem = foundHelper;
                }

                // A stored value outside the range, such as 0 with a range starting at 1, gives
                // idx -1, so Bool1 is false just as for the placeholder.
                var idx = ItemsSource.IndexOf(SelectedItem);
                Bool1 = idx > 0;
                _canContinueValidator.Validate(this);
            }
        }

        /// <summary>
        /// Writes back the selection and, for SwitchForPageNavigation, rewrites the current step's
        /// CustomNextStepId before the step model is stored again.
        /// </summary>
        protected override async Task FinishDataAsync()
        {
            if (WidgetModel.WidgetDataType == WidgetDataType.NumberOfFoundHelper)
            {
                int foundHelper = -1;

                // The "-" placeholder is a string, so it fails this pattern and leaves -1 to be
                // saved.
                if (SelectedItem is int foundHelperInt)
                {
                    foundHelper = foundHelperInt;
                }

                _widgetDataService.SetFoundHelper(foundHelper);

                if (WidgetModel.ActionType == ActionType.SwitchForPageNavigation)
                {
                    //Different next step dependant on foundHelper given that this is of ActionType.SwitchForPageNavigation
                    var currentStepModel = await _widgetDataService.GetStepModel(WidgetModel.Id);

                    // Both options are required, and the exception text names the step and widget
                    // to locate the bad configuration.
                    if (WidgetModel.SwitchStepNavigationOption1 == Guid.Empty || WidgetModel.SwitchStepNavigationOption2 == Guid.Empty)
                    {
                        throw new Exception("Step " + currentStepModel?.RawText + ": Widget " + WidgetModel?.RawText + ": SwitchStepNavigationOptions are not set correctly! (needed for ActionType.SwitchForPageNavigation)");
                    }

                    // Example: a selection of 3 leads to option 1, while 0 or the placeholder (-1)
                    // leads to option 2.
                    if (foundHelper > 0)
                    {
                        currentStepModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
                    }
                    else
                    {
                        currentStepModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption2;
                    }
                    //UpdateStepModel
                    _moduleService.InsertOrReplaceStepModel(currentStepModel);
                }
            }
        }

    }
}
