/*
 * Builds the eleven tiles of the help overview and sends a tap on one of them to that tile's own
 * overview page. The constructor wires ItemSelectedCommand to OnItemSelected and then calls
 * InitItems. InitItems creates each tile from a localized title and an image path, stores it in
 * its own property and collects the same instances in Items. OnItemSelected identifies the tapped
 * tile by reference against those properties and pushes the matching view model through
 * NavigationService, so Items and the properties must hold the same objects.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelpers.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyImages.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyJalbevik.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyMotives.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyPrimers.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels;
using De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels;
using De.ZalriTix.Jalbevik.Core.Styles;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels
{
    public class MyHelpOverviewViewModel : Base.ViewModels.BaseViewModel
    {
        #region public Properties
        /// <summary>
        /// Receives the tapped ImageTitleViewModel as its parameter. ReactiveCommand reports
        /// CanExecute as false while an execution is still running, so a second tap cannot start a
        /// parallel push.
        /// </summary>
        public ICommand ItemSelectedCommand { get; }

        /// <summary>
        /// Set once in InitItems; its entries are the very instances held by the tile properties
        /// below, and OnItemSelected relies on that.
        /// </summary>
        public ObservableCollection<ImageTitleViewModel> Items;

        /// <summary>
        /// The tile properties have plain setters with no change notification. Assigning a new
        /// instance later leaves Items holding the old one, and a tap on the old tile then matches
        /// no branch and navigates nowhere.
        /// </summary>
        public ImageTitleViewModel MyImages { get; set; }

        public ImageTitleViewModel MyAttitudes { get; set; }

        public ImageTitleViewModel MyWishes { get; set; }

        public ImageTitleViewModel MyStrengths { get; set; }

        public ImageTitleViewModel MySuccesses { get; set; }

        public ImageTitleViewModel MyPrimer { get; set; }

        public ImageTitleViewModel MyMovementHabits { get; set; }

        public ImageTitleViewModel MyHelpers { get; set; }

        public ImageTitleViewModel MyRelaxationSituations { get; set; }

        public ImageTitleViewModel MyAttentionDrawers { get; set; }

        public ImageTitleViewModel MyMotives { get; set; }

        #endregion

        #region Constructor

        public MyHelpOverviewViewModel()
        {
            // CreateFromTask passes the command parameter to OnItemSelected and finishes when the
            // returned task finishes.
            ItemSelectedCommand = ReactiveCommand.CreateFromTask<ImageTitleViewModel>(OnItemSelected);
            // Runs in the constructor, so Items and every tile exist as soon as the view model is
            // created, before any binding reads them.
            InitItems();
        }

        #endregion

        /// <summary>
        /// Each tile takes its title from TextProvider by key and its picture from a path in
        /// SharedValues. Both are read here, so they must be available when the constructor runs.
        /// </summary>
        private void InitItems()
        {
            MyImages = new ImageTitleViewModel
                       {
                           Title = TextProvider.GetText("MyHelpMyImages"),
                           ImageSource = SharedValues.MyImagesImagePath
                       };

            MyWishes = new ImageTitleViewModel
                       {
                           Title = TextProvider.GetText("MyHelpMyWishes"),
                           ImageSource = SharedValues.MyWishesImagePath
                       };

            MyAttitudes = new ImageTitleViewModel
                          {
                              Title = TextProvider.GetText("MyHelpMyAttitudes"),
                              ImageSource = SharedValues.MyAttitudesImagePath
                          };
            MyStrengths = new ImageTitleViewModel
                          {
                              Title = TextProvider.GetText("MyHelpMyStrengths"),
                              ImageSource = SharedValues.MyStrengthsImagePath
                          };

            MySuccesses = new ImageTitleViewModel
                          {
                              Title = TextProvider.GetText("MyHelpMySuccessesTitel"),
                              ImageSource = SharedValues.MySuccessesImagePath
                          };

            MyPrimer = new ImageTitleViewModel
                       {
                           Title = TextProvider.GetText("MyHelpMyPrimer"),
                           ImageSource = SharedValues.MyPrimerImagePath
                       };

            MyMovementHabits = new ImageTitleViewModel
                               {
                                   Title = TextProvider.GetText("MyHelpMyMovementHabits"),
                                   ImageSource = SharedValues.MyMovementHabitsImagePath
                               };

            MyHelpers = new ImageTitleViewModel
                        {
                            Title = TextProvider.GetText("MyHelpMyHelpers"),
                            ImageSource = SharedValues.MyHelpersImagePath
                        };

            MyRelaxationSituations = new ImageTitleViewModel
                                     {
                                         Title = TextProvider.GetText("MyHelpMyRelaxationSituations"),
                                         ImageSource = SharedValues.MyRelaxationSituationsImagePath
                                     };

            MyAttentionDrawers = new ImageTitleViewModel
                                 {
                                     Title = TextProvider.GetText("MyHelpMyAttentionDrivers"),
                                     ImageSource = SharedValues.MyAttentionDrawersImagePath
                                 };

            MyMotives = new ImageTitleViewModel
                        {
                            Title = TextProvider.GetText("MyHelpMyMotives"),
                            ImageSource = SharedValues.MyMotivesImagePath
                        };

            // Built last, after every tile is assigned; built any earlier, it would capture nulls.
            // Its order sets the order of the collection, from Images first to Motives last,
            // independent of the property declarations and of the branches in OnItemSelected.
            Items = new ObservableCollection<ImageTitleViewModel>
                    {
                        MyImages,
                        MyAttitudes,
                        MyWishes,
                        MyStrengths,
                        MySuccesses,
                        MyPrimer,
                        MyMovementHabits,
                        MyHelpers,
                        MyRelaxationSituations,
                        MyAttentionDrawers,
                        MyMotives
                    };
        }

        /// <summary>
        /// Compares by reference, one tile per branch, and each tile is a distinct instance, so the
        /// order of the branches does not matter. A null item, or one that is not among the eleven
        /// tiles, falls through every branch and the task completes without navigating.
        /// </summary>
        private async System.Threading.Tasks.Task OnItemSelected(ImageTitleViewModel item)
        {
            if (item == MyImages)
            {
                // Awaiting the push keeps the command executing until navigation finishes, which
                // blocks it from running again in the meantime.
                await NavigationService.PushAsync<MyImagesOverviewViewModel>();
            }
            else if (item == MyAttitudes)
            {
                await NavigationService.PushAsync<MyAttitudesOverviewViewModel>();
            }
            else if (item == MyPrimer)
            {
                await NavigationService.PushAsync<MyPrimersOverviewViewModel>();
            }
            else if (item == MyWishes)
            {
                await NavigationService.PushAsync<MyWishesOverviewViewModel>();
            }
            else if (item == MyStrengths)
            {
                await NavigationService.PushAsync<MyStrengthsOverviewViewModel>();
            }
            else if (item == MySuccesses)
            {
                await NavigationService.PushAsync<MySuccessesOverviewViewModel>();

            }
            else if (item == MyHelpers)
            {
                await NavigationService.PushAsync<MyHelpersOverviewViewModel>();
            }
            else if (item == MyMovementHabits)
            {
                await NavigationService.PushAsync<MyMovementHabitsOverviewViewModel>();

            }
            else if (item == MyRelaxationSituations)
            {
                await NavigationService.PushAsync<MyRelaxationSituationsOverviewViewModel>();
            }
            else if (item == MyAttentionDrawers)
            {
                await NavigationService.PushAsync<MyAttentionDrawersOverviewViewModel>();
            }
            else if (item == MyMotives)
            {
                // A new tile needs a property, an entry in Items and a branch here; without the
                // branch, a tap on it does nothing.
                await NavigationService.PushAsync<MyMotivesOverviewViewModel>();
            }
        }
    }
}
