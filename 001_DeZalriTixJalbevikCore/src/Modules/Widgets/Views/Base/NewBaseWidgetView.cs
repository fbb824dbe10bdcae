/*
 * Works like the other widget base view but for NewBaseWidgetViewModel, with no Constraints
 * pass-through.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Views.Base
{
    public abstract class NewBaseWidgetView<TViewModel> : NewBaseWidgetView
        where TViewModel : NewBaseWidgetViewModel, new()
    {
        protected NewBaseWidgetView()
        {
            ViewModel = new TViewModel();
        }
        
        public TViewModel ViewModel
        {
            // Gives null if the BindingContext has been replaced by something that is not a
            // TViewModel.
            get => BindingContext as TViewModel;
            set => BindingContext = value;
        }
    }

    public class NewBaseWidgetView : ContentView
    {
        public NewBaseWidgetView() 
        { }
    }
}
