/*
 * Each widget view creates its own TViewModel and stores it as the BindingContext, so ViewModel
 * and the XAML bindings share one object, and Constraints passes through to it.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Constraints;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views.Base
{
    public abstract class BaseWidgetView<TViewModel> : BaseWidgetView
        where TViewModel : BaseWidgetViewModel, new()
    {
        protected BaseWidgetView()
        {
            ViewModel = new TViewModel();
        }
        
        public Constraints Constraints { 
            get => (ViewModel as BaseWidgetViewModel)?.Constraints; 
            // If the BindingContext holds another type, ViewModel is null and the assignment is
            // silently dropped.
            set { if (ViewModel != null) ViewModel.Constraints = value; }
        }

        public TViewModel ViewModel
        {
            // Gives null whenever the BindingContext has been replaced by an object that is not a
            // TViewModel.
            get => BindingContext as TViewModel;
            set => BindingContext = value;
        }
    }

    public class BaseWidgetView : ContentView
    {
        public BaseWidgetView() 
        { }
    }
}
