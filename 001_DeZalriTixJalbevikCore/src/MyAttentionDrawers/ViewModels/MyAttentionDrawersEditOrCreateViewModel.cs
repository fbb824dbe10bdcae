/*
 * Reuses the generic MyHelp edit-or-create view model for AttentionDrawerModel items, passing it
 * the IAttentionDrawersService resolved from the Splat locator. After the base class handles the
 * navigation parameters, Init picks a localized title for edit or create.
 */
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.ViewModels
{
    /// <summary>
    /// ViewModel for the  editing and creating <see cref="AttentionDrawerModel"/>
    /// </summary>
    public class MyAttentionDrawersEditOrCreateViewModel : BaseMyHelpEditOrCreateViewModel<AttentionDrawerModel>
    {
        #region constructors

        /// <summary>
        /// Public parameterless constructor
        /// </summary>
        public MyAttentionDrawersEditOrCreateViewModel() : base(Locator.Current.GetService<IAttentionDrawersService>())
        {
        }
        #endregion
        public override void Init(NavigationParameters navigationParam)
        {
            // The base runs first, and the title is chosen only afterwards from IsEditMode.
            base.Init(navigationParam);
            // Edit mode uses text key "MyHelpMyAttentionDriversEdit", otherwise
            // "MyHelpMyAttentionDriversKreate".
            Title = IsEditMode ? TextProvider.GetText("MyHelpMyAttentionDriversEdit") : TextProvider.GetText("MyHelpMyAttentionDriversKreate");
        }
    }


}
