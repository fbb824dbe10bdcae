/*
 * Contract that takes a widget view model to check; Validate returns nothing.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces
{
    public interface IWidgetCanContinueValidator
    {
        void Validate(NewBaseWidgetViewModel widget);
    }
}
