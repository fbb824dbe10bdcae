/*
 * Connects the widget screens to the app's many per-topic storage services. It turns stored models
 * into DataItemDto lists and turns widget input back into inserts, updates and deletes. Many
 * setters first load the whole set and add only non-blank text that is not stored yet, so repeated
 * input is ignored. One shared UserData record, filled by LoadUserData and written by
 * StoreUserData, keeps per-user choices such as the current goal, wish or attitude, slider values
 * and chosen images; any method that reads or writes it needs LoadUserData to have run first.
 * GetMyLatest and SetMyLatest use reflection, with property names supplied by
 * GetMyLatestVariables, to tie that record to rows in the matching service, and most goal methods
 * resolve their goal that way before reading or changing its text lists and dictionaries.
 */
using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals;
using De.ZalriTix.Jalbevik.Core.MyGoals.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Models;
using De.ZalriTix.Jalbevik.Core.MyMotives.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMotives.Models;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;
using De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Styles;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using De.ZalriTix.Jalbevik.Core.WidgetData.Enum;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Splat;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Services
{
    /// <summary>
    /// Keeps no cached rows apart from _userData. Nearly every data method asks its service again
    /// on each call, so two widgets that read the same list see the same stored state. The
    /// synchronous getters and setters further down act only on the in-memory user record.
    /// </summary>
    public class WidgetDataService : Modules.Structure.Interfaces.IWidgetDataService
    {
        /// <summary>
        /// Supplies the current stage for stage feedback and the stage and level lookups that
        /// GetCurrentHighestStageModel uses to rank recorded progress.
        /// </summary>
        private readonly Modules.Structure.Interfaces.IModuleService _moduleService;
        /// <summary>
        /// Synchronous table access to widgets, widget list items, steps, stages and levels.
        /// InsertOrReplace and GetStepModel wrap it in Task.Run, while SaveCurrentModuleProgress
        /// calls it directly on the caller's thread.
        /// </summary>
        private readonly IPersistenceService _persistence;
        private readonly IStrengthsService _strengthService;
        private readonly IPrimersService _primerService;
        private readonly IHelpersService _myHelpersService;
        private readonly IWishesService _wishesService;
        private readonly IUserDataService _userDataService;
        private readonly IMyAdviceService _adviceService;
        private readonly IMyThoughtService _myThoughtsService;
        private readonly IIdeasAboutPictureService _ideasAboutPictureService;
        private readonly IMyHelpfulPicturesServices _myHelpfulPictureService;
        private readonly IMyWeaknessService _myWeaknessService;
        private readonly IWhatIWouldDoIfGoalReachedService _whatIWouldDoifGoalReachedService;
        private readonly IMyPositiveNegativeFeelingsService _positiveNegativefeelingsService;
        private readonly IMyPositionableTemporaryFeelingService _myPositionableTemporaryFeelingService;
        private readonly IStageFeedbackService _stageFeedbackService;
        private readonly IMyFunModelService _funModelService;
        private readonly IMovementHabitsService _movementHabitService;
        /// <summary>
        /// Resolved from the same interface as _myGoalsService below. Goal editing, goal links and
        /// memory dates go through this field, while the reminder rebuild reads goals through the
        /// other one.
        /// </summary>
        private readonly IMyGoalsService _myGoalService;
        private readonly IMyAttitudesTowardsTinnitusService _myAttitudesTowardsTinnitusService;
        private readonly ICheckboxItemService _checkboxItemService;
        private readonly IMyImagesService _myImagesService;
        private readonly IRelaxationSituationsService _relaxationSituationsService;
        private readonly IAttitudesService _attitudesService;
        private readonly ISuccessesService _successesService;
        /// <summary>
        /// Turns text keys into display strings. Several methods compare stored item text with
        /// these strings or build stored titles from them, so matching depends on the exact wording
        /// the provider returns.
        /// </summary>
        private readonly Localization.ITextProvider _textProvider;
        private readonly Core.MyAttentionDrawers.Interfaces.IAttentionDrawersService _attentionDrawersService;
        private readonly IAnamnesisService _anamnesisService;
        private readonly IReactionToTinitusService _reactionToTinitusService;
        private readonly IListItemTextService _listItemTextService;
        private readonly IMotivesService _motivesService;
        private readonly IMotiveCandidateService _motiveCandidateService;
        private readonly IReminderNotificationService _reminderNotificationService;
        /// <summary>
        /// Second reference resolved from IMyGoalsService. It is used only by SetReminders, through
        /// GetAllMyGoals.
        /// </summary>
        private readonly IMyGoalsService _myGoalsService;

        /// <summary>
        /// Pulls every dependency from Splat's global locator when the object is built, so all
        /// these services must be registered before the first instance is created. User data is not
        /// loaded here; _userData stays null until LoadUserData is called.
        /// </summary>
        public WidgetDataService()
        {
            _persistence = Splat.Locator.Current.GetService<IPersistenceService>();
            _moduleService = Splat.Locator.Current.GetService<Modules.Structure.Interfaces.IModuleService>();
            _strengthService = Splat.Locator.Current.GetService<IStrengthsService>();
            _primerService = Splat.Locator.Current.GetService<IPrimersService>();
            _myHelpersService = Splat.Locator.Current.GetService<IHelpersService>();
            _wishesService = Splat.Locator.Current.GetService<IWishesService>();
            _adviceService = Splat.Locator.Current.GetService<IMyAdviceService>();
            _myThoughtsService = Splat.Locator.Current.GetService<IMyThoughtService>();
            _ideasAboutPictureService = Splat.Locator.Current.GetService<IIdeasAboutPictureService>();
            _myHelpfulPictureService = Splat.Locator.Current.GetService<IMyHelpfulPicturesServices>();
            _myWeaknessService = Splat.Locator.Current.GetService<IMyWeaknessService>();
            _whatIWouldDoifGoalReachedService = Splat.Locator.Current.GetService<IWhatIWouldDoIfGoalReachedService>();
            _positiveNegativefeelingsService = Splat.Locator.Current.GetService<IMyPositiveNegativeFeelingsService>();
            _stageFeedbackService = Splat.Locator.Current.GetService<IStageFeedbackService>();
            _funModelService = Splat.Locator.Current.GetService<IMyFunModelService>();
            _movementHabitService = Splat.Locator.Current.GetService<IMovementHabitsService>();
            _myGoalService = Splat.Locator.Current.GetService<IMyGoalsService>();
            _userDataService = Splat.Locator.Current.GetService<IUserDataService>();
            _myAttitudesTowardsTinnitusService = Splat.Locator.Current.GetService<IMyAttitudesTowardsTinnitusService>();
            _checkboxItemService = Splat.Locator.Current.GetService<ICheckboxItemService>();
            _myImagesService = Splat.Locator.Current.GetService<IMyImagesService>();
            _relaxationSituationsService = Splat.Locator.Current.GetService<IRelaxationSituationsService>();
            _attitudesService = Splat.Locator.Current.GetService<IAttitudesService>();
            _successesService = Splat.Locator.Current.GetService<ISuccessesService>();
            _textProvider = Splat.Locator.Current.GetService<Localization.ITextProvider>();
            _attentionDrawersService = Splat.Locator.Current.GetService<Core.MyAttentionDrawers.Interfaces.IAttentionDrawersService>();
            _myPositionableTemporaryFeelingService = Splat.Locator.Current.GetService<IMyPositionableTemporaryFeelingService>();
            _anamnesisService = Splat.Locator.Current.GetService<IAnamnesisService>();
            _reactionToTinitusService = Splat.Locator.Current.GetService<IReactionToTinitusService>();
            _listItemTextService = Splat.Locator.Current.GetService<IListItemTextService>();
            _motivesService = Splat.Locator.Current.GetService<IMotivesService>();
            _motiveCandidateService = Splat.Locator.Current.GetService<IMotiveCandidateService>();
            _reminderNotificationService = Splat.Locator.Current.GetService<IReminderNotificationService>();
            _myGoalsService = Splat.Locator.Current.GetService<IMyGoalsService>();
        }

        /// <summary>
        /// The shared per-user record that the synchronous getters and setters below read and
        /// write. Changes stay in memory until StoreUserData writes the whole record. It is null
        /// before LoadUserData and again after ClearUserData, and any method that dereferences it
        /// throws in that state.
        /// </summary>
        private UserData _userData;

        #region My Strengths

        /// <summary>
        /// Maps every stored strength to a DTO with id, text and icon. With sliderStrengthsOnly
        /// set, it keeps only strengths whose text equals one of the texts at the two ends of the
        /// ten exercise sliders.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyStrengths(bool sliderStrengthsOnly = false)
        {
            var strengths = await _strengthService.LoadAllAsync();

            if (sliderStrengthsOnly)
            {
                var genratedStrengthsInExercises = new List<string>();
                // n runs from 1 to 10 and gives two keys per slider, for example
                // Level1Etappe4Step7Slider1Right and Level1Etappe4Step7Slider1Left, which makes 20
                // texts in all.
                for (int n = 1; n < 11; n++)
                {
                    genratedStrengthsInExercises.Add(_textProvider.GetText($"Level1Etappe4Step7Slider{n}Right"));
                    genratedStrengthsInExercises.Add(_textProvider.GetText($"Level1Etappe4Step7Slider{n}Left"));
                }

                // The comparison is exact on the resolved text. A strength whose wording differs
                // from the slider text in case or spacing is dropped from the filtered list.
                strengths = strengths.Where(x => genratedStrengthsInExercises.Contains(x.Text)).ToList();
            }

            return strengths.Select(x => new Modules.Structure.Dtos.DataItemDto 
            {
                ItemId = x.Id,
                Text = x.Text,
                Icon = x.IconSource
            }).ToList();
        }

        /// <summary>
        /// Adds a strength when the text is non-blank and not already stored with exactly that
        /// text. Only in that case does it also delete the first weakness whose text equals
        /// opposingWeakness, so adding one side of an opposing pair removes the other side.
        /// </summary>
        public async Task SetMyStrengths(string strength, string opposingWeakness = "")
        {
            var strengths = await _strengthService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(strength) && strengths.All(x => x.Text != strength))
            {
                await _strengthService.InsertAsync(new StrengthModel
                {
                    Text = strength
                });

                // Runs only inside the insert branch. Submitting a strength that already exists
                // leaves every weakness untouched.
                var weakness = (await _myWeaknessService.LoadAllAsync()).FirstOrDefault(x => x.Text == opposingWeakness);
                if (weakness != null)
                {
                    await _myWeaknessService.DeleteAsync(weakness);
                }
            }
        }

        /// <summary>
        /// Deletes only the first strength with exactly this text. Text that matches nothing does
        /// nothing.
        /// </summary>
        public async Task RemoveStrength(string strengthToBeRemoved)
        {          
            var strength = (await _strengthService.LoadAllAsync()).FirstOrDefault(x => x.Text == strengthToBeRemoved);
            if (strength != null)
            {
                await _strengthService.DeleteAsync(strength);
            }
        }

        /// <summary>
        /// Copies the text of the strength with strengthId onto the Strengths list of the goal that
        /// GetMyLatest resolves for myLatestType. The goal stores text, not an id, so later edits
        /// to the strength row do not reach the goal. When the goal load returns null, the method
        /// ends without any change.
        /// </summary>
        public async Task SetStrengthsToGoal(int strengthId, MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var strength = await _strengthService.LoadByIdAsync(strengthId);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            if (myGoal == null)
            {
                return;
            }

            // A goal can come back with a null list. The list is created here so that the Contains
            // check and the Add below can run.
            if (myGoal.Strengths == null)
            {
                myGoal.Strengths = new List<string>();
            }

            // Blank text and text already on the goal are skipped, and the goal is saved only when
            // its list actually grew.
            if (!string.IsNullOrWhiteSpace(strength.Text) && !myGoal.Strengths.Contains(strength.Text))
            {
                myGoal.Strengths.Add(strength.Text);
                await _myGoalService.InsertOrReplaceWithChildrenAsync(myGoal);
            }
        }

        /// <summary>
        /// Text-based variant. It first stores strengthText as a new strength row, then appends the
        /// text to the resolved goal if that goal exists and does not yet list it.
        /// </summary>
        public async Task SetStrengthsToGoal(string strengthText,MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);         
            var strength = new StrengthModel { Text = strengthText };
            await _strengthService.InsertAsync(strength);
            if (myGoal == null)
            {
                return;
            }

            if (myGoal.Strengths == null)
            {
                myGoal.Strengths = new List<string>();
            }

            if (!string.IsNullOrWhiteSpace(strength.Text) && !myGoal.Strengths.Contains(strength.Text))
            {
                myGoal.Strengths.Add(strength.Text);
                await _myGoalService.InsertOrReplaceWithChildrenAsync(myGoal);
            }
        }

        /// <summary>
        /// Returns the goal's strength texts as DTOs with only Text filled in. It returns an empty
        /// list when no goal loads or the goal has no list.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetStrengthsFromGoal(MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            if (myGoal == null || myGoal.Strengths == null)
            {
                return new List<Modules.Structure.Dtos.DataItemDto>();
            }

            return myGoal.Strengths.Select(x => new Modules.Structure.Dtos.DataItemDto { Text = x }).ToList();
        }

        #endregion

        #region MyPrimers
        /// <summary>
        /// Maps each stored primer to a DTO that also carries its star rating.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyPrimer()
        {
            var primer = await _primerService.LoadAllAsync();
            return primer.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text,
                StarRating = x.StarRating
            }).ToList();
        }

        /// <summary>
        /// Adds a primer with a starting rating of 2 stars when the text is non-blank and new. A
        /// primer that already exists keeps its current rating.
        /// </summary>
        public async Task SetMyPrimer(string primerText)
        {
            var primers = await _primerService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(primerText) && primers.All(x => x.Text != primerText))
            {
                var startRating = 2;
                await _primerService.InsertAsync(new PrimerModel
                {
                    Text = primerText,
                    StarRating = startRating
                });
            }
        }

        /// <summary>
        /// Deletes by id directly through the service, with no lookup first.
        /// </summary>
        public async Task RemoveDiscardedPrimer(int primerId)
        {
            await _primerService.DeleteAsync(primerId);
        }

        /// <summary>
        /// Loads the primer by id, sets the new star rating on it and writes it back with
        /// InsertOrReplaceAsync.
        /// </summary>
        public async Task RateMyPrimer(int primerId, int starRating)
        {
            var primer = await _primerService.LoadByIdAsync(primerId);
            if (primer != null)
            {
                primer.StarRating = starRating;
            }

            await _primerService.InsertOrReplaceAsync(primer);
        }

        /// <summary>
        /// Same pattern as the strength overload. Only the primer's text is appended to the
        /// resolved goal's Primers list; its id and rating are not.
        /// </summary>
        public async Task SetPrimersToGoal(int primerId, MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var primer = await _primerService.LoadByIdAsync(primerId);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            if (myGoal == null)
            {
                return;
            }

            if (myGoal.Primers == null)
            {
                myGoal.Primers = new List<string>();
            }

            if (!string.IsNullOrWhiteSpace(primer.Text) && !myGoal.Primers.Contains(primer.Text))
            {
                myGoal.Primers.Add(primer.Text);
                await _myGoalService.InsertOrReplaceWithChildrenAsync(myGoal);
            }
        }

        /// <summary>
        /// Stores primerText as a new primer row first, then links the text to the goal. A primer
        /// built here gets no explicit StarRating, whereas SetMyPrimer always sets 2.
        /// </summary>
        public async Task SetPrimersToGoal(string primerText, MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            var primer = new PrimerModel { Text = primerText };
            await _primerService.InsertAsync(primer);
            if (myGoal == null)
            {
                return;
            }

            if (myGoal.Primers == null)
            {
                myGoal.Primers = new List<string>();
            }

            if (!string.IsNullOrWhiteSpace(primer.Text) && !myGoal.Primers.Contains(primer.Text))
            {
                myGoal.Primers.Add(primer.Text);
                await _myGoalService.InsertOrReplaceWithChildrenAsync(myGoal);
            }
        }

        /// <summary>
        /// Returns the goal's primer texts as DTOs with only Text set. It returns an empty list
        /// when there is no goal or no list.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetPrimersFromGoal(MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            if (myGoal == null || myGoal.Primers == null)
            {
                return new List<Modules.Structure.Dtos.DataItemDto>();
            }

            return myGoal.Primers.Select(x => new Modules.Structure.Dtos.DataItemDto { Text = x }).ToList();
        }   

        /// <summary>
        /// Appends the text of the attitude with attitudeId to the resolved goal's Attitudes list.
        /// It saves the goal only when that text was new to the goal.
        /// </summary>
        public async Task SetAttitudesToGoal(int attitudeId, MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var attitude = await _attitudesService.LoadByIdAsync(attitudeId);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            if (myGoal == null)
            {
                return;
            }

            if (myGoal.Attitudes == null)
            {
                myGoal.Attitudes = new List<string>();
            }

            if (!string.IsNullOrWhiteSpace(attitude.Text) && !myGoal.Attitudes.Contains(attitude.Text))
            {
                myGoal.Attitudes.Add(attitude.Text);
                await _myGoalService.InsertOrReplaceWithChildrenAsync(myGoal);
            }
        }

        /// <summary>
        /// Stores attitudeText as a new attitude row first, then adds the text to the resolved goal
        /// if the goal exists and lacks it.
        /// </summary>
        public async Task SetAttitudesToGoal(string attitudeText, MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            var attitude = new AttitudeModel { Text = attitudeText };
            await _attitudesService.InsertAsync(attitude);
            if (myGoal == null)
            {
                return;
            }

            if (myGoal.Attitudes == null)
            {
                myGoal.Attitudes = new List<string>();
            }

            if (!string.IsNullOrWhiteSpace(attitude.Text) && !myGoal.Attitudes.Contains(attitude.Text))
            {
                myGoal.Attitudes.Add(attitude.Text);
                await _myGoalService.InsertOrReplaceWithChildrenAsync(myGoal);
            }
        }

        /// <summary>
        /// Returns the goal's attitude texts as Text-only DTOs, or an empty list when the goal or
        /// its list is missing.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetAttitudesFromGoal(MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);

            if (myGoal == null || myGoal.Attitudes == null)
            {
                return new List<Modules.Structure.Dtos.DataItemDto>();
            }

            return myGoal.Attitudes.Select(x => new Modules.Structure.Dtos.DataItemDto { Text = x }).ToList();
        }

        #endregion

        #region MyAdvices
        /// <summary>
        /// Maps each stored advice to a DTO with its id and text.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyAdvices()
        {
            var advices = await _adviceService.LoadAllAsync();

            return advices.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// Ignores blank input and text that is already stored exactly. The advice service is only
        /// read from and added to in this class.
        /// </summary>
        public async Task SetMyAdvices(string advice)
        {
            var advices = await _adviceService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(advice) && advices.All(x => x.Text != advice))
            {
                await _adviceService.InsertAsync(new Core.WidgetData.Models.MyAdvice
                {
                    Text = advice
                });
            }
        }
        #endregion

        #region MyHelpfulPictures
        /// <summary>
        /// Builds the list in a loop. The picture's ImageSource goes into Icon and its optional
        /// strength text goes into Text.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyHelpfulPictures()
        {
            var returnList = new List<Modules.Structure.Dtos.DataItemDto>();

            var files = await _myHelpfulPictureService.LoadAllAsync();

            foreach (var helpfulItem in files)
            {
                returnList.Add(new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = helpfulItem.Id,
                    Icon = helpfulItem.ImageSource,
                    Text = helpfulItem.Text
                });
            }

            return returnList;
        }

        /// <summary>
        /// For a non-blank image it does three separate things. It updates the picture with itemID
        /// or inserts a new one, records the image as a success source when no success uses it yet,
        /// and adds strength as a strength row when it is new. A blank helpfulImage skips all three
        /// steps, even when strength is filled in.
        /// </summary>
        public async Task SetMyHelpfulPictures(int itemID, string helpfulImage, string strength = "")
        {
            if (!string.IsNullOrWhiteSpace(helpfulImage))
            {
                // Loaded before any write, so the success check below sees the successes as they
                // were when the method started.
                var items = await _successesService.LoadAllAsync();

                var elementToEdit = (await _myHelpfulPictureService.LoadAllAsync())
                    .FirstOrDefault(x => x.Id == itemID);

                // An itemID that matches nothing falls through to the insert branch, which stores
                // only the image. The strength text is not put on the new picture.
                if (elementToEdit != null)
                {
                    elementToEdit.ImageSource = helpfulImage;
                    if (!string.IsNullOrWhiteSpace(strength))
                    {
                        elementToEdit.Text = strength;
                    }

                    await _myHelpfulPictureService.InsertOrReplaceAsync(elementToEdit);
                }
                else
                {
                    await _myHelpfulPictureService.InsertAsync(new Core.WidgetData.Models.MyHelpfulPicturesModel
                    {
                        ImageSource = helpfulImage
                    });
                }

                // Compares sources exactly. The same image selected twice leads to only one
                // success row.
                if (items.All(x => x.Source != helpfulImage))
                {
                    await _successesService.InsertAsync(new SuccessModel
                    {
                        Source = helpfulImage
                    });
                }
              
                // Added independently of the picture, so a strength given here also shows up in
                // GetMyStrengths.
                var strengths = await _strengthService.LoadAllAsync();
                if (!string.IsNullOrWhiteSpace(strength) && strengths.All(x => x.Text != strength))
                {
                    await _strengthService.InsertAsync(new StrengthModel
                    {
                        Text = strength 
                    });
                }
            }
        }

        /// <summary>
        /// Deletes by id directly, without checking that the picture exists.
        /// </summary>
        public async Task RemoveMyHelpfulPicture(int itemID) 
        {
            await _myHelpfulPictureService.DeleteAsync(itemID);
        }
        #endregion

        #region MyThoughts
        /// <summary>
        /// Reads the same store that SetThoughtsOfOthers writes to, so thoughts of others appear in
        /// this list.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyThoughts()
        {
            var thoughts = await _myThoughtsService.LoadAllAsync();

            return thoughts.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// Adds the thought when it is non-blank and not already stored with exactly that text.
        /// </summary>
        public async Task SetThoughtsOfOthers(string thought)
        {
            var thoughts = await _myThoughtsService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(thought) && thoughts.All(x => x.Text != thought))
            {
                await _myThoughtsService.InsertAsync(new Core.WidgetData.Models.MyThought
                {
                    Text = thought 
                });
            }
        }
        #endregion

        #region IdeasAboutPicture
        /// <summary>
        /// Returns the ideas stored for the image chosen in the given iteration. Each idea is a
        /// dictionary with the keys ImageSource, Text, PositiveValue and NegativeValue. A row
        /// matches when its ImageSource equals GetChosenJalbevikImage(iteration), so after the
        /// chosen image changes, ideas saved for the earlier image are no longer returned.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetIdeasAboutPicture(int iteration)
        {
            var returnList = new List<Modules.Structure.Dtos.DataItemDto>();

            var ideasAboutPicture = await _ideasAboutPictureService.LoadAllAsync();

            foreach (var ideasAboutPic in ideasAboutPicture)
            {
                // GetChosenJalbevikImage is called again for every row. It reads only _userData,
                // so it gives the same result each time.
                if (ideasAboutPic.Dict["ImageSource"] == GetChosenJalbevikImage(iteration))
                {
                    returnList.Add(new Modules.Structure.Dtos.DataItemDto
                    {
                        ItemId = ideasAboutPic.Id,
                        GetIdeasAboutPicture = ideasAboutPic.Dict
                    });
                }
            }

            // A second pass turns the stored strings into integers for the feeling fields. Rows
            // that were written with the default -1 come back with -1.
            foreach (var item in returnList)
            {
                item.PositiveFeeling = Convert.ToInt32(item.GetIdeasAboutPicture["PositiveValue"]);
                item.NegativeFeeling = Convert.ToInt32(item.GetIdeasAboutPicture["NegativeValue"]);
            }

            return returnList;
        }

        /// <summary>
        /// For the current image, it keeps only the ideas whose text appears in oldIdeas and
        /// deletes the rest; ideas stored for other images are untouched. Example: image A holds x,
        /// y and z and oldIdeas is [x], so y and z are deleted.
        /// </summary>
        public async Task RemoveAllIdeasAboutPicture(IList<string> oldIdeas, int iteration)
        {
            var currentJalbevikImageSource = GetChosenJalbevikImage(iteration);
            // The query is lazy LINQ, so the filter runs whenever DeleteAllAsync enumerates the
            // sequence.
            var toRemoveIdeasAboutPicture = (await _ideasAboutPictureService.LoadAllAsync())
                .Where(item =>
                        item.Dict != null
                        && item.Dict["ImageSource"] == currentJalbevikImageSource
                        && !oldIdeas.Contains(item.Dict["Text"])
                    );

            await _ideasAboutPictureService.DeleteAllAsync(toRemoveIdeasAboutPicture);
        }

        /// <summary>
        /// Inserts or updates the idea for the current image, matched by image source and exact
        /// text. -1 means no value. A new row stores whatever is passed, including -1, while an
        /// existing row takes only values above -1, so calling with just the idea keeps earlier
        /// ratings. Numbers are written with the invariant culture; for example, 7 is stored as
        /// "7".
        /// </summary>
        public async Task SetIdeasAboutPicture(string idea, int iteration, double positiveValue = -1, double negativeValue = -1)
        {
            var currentJalbevikImageSource = GetChosenJalbevikImage(iteration);
            var foundShownIdeasAboutPicture = (await _ideasAboutPictureService.LoadAllAsync())
                .FirstOrDefault(item => 
                    item.Dict != null 
                    && item.Dict["ImageSource"] == currentJalbevikImageSource 
                    && item.Dict["Text"] == idea);
            if (foundShownIdeasAboutPicture == null)
            {
                foundShownIdeasAboutPicture = new IdeasAboutPictureModel();
                foundShownIdeasAboutPicture.Dict = new Dictionary<string, string>{
                                                        { "ImageSource" , currentJalbevikImageSource },
                                                        { "Text" , idea },
                                                        { "PositiveValue" , positiveValue.ToString(CultureInfo.InvariantCulture) },
                                                        { "NegativeValue" , negativeValue.ToString(CultureInfo.InvariantCulture) }
                                                    };
            }
            else
            {
                // Each value is checked on its own, so one rating can be updated while the other
                // stays as stored.
                if (positiveValue > -1)
                {
                    foundShownIdeasAboutPicture.Dict["PositiveValue"] = positiveValue.ToString(CultureInfo.InvariantCulture);
                }

                if (negativeValue > -1)
                {
                    foundShownIdeasAboutPicture.Dict["NegativeValue"] = negativeValue.ToString(CultureInfo.InvariantCulture);
                }
            }

            await _ideasAboutPictureService.InsertOrReplaceAsync(foundShownIdeasAboutPicture);
        }

        #endregion

        #region Weakness
        /// <summary>
        /// Maps each stored weakness to a DTO with its id and text.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyWeaknesses()
        {
            var weaknesses = await _myWeaknessService.LoadAllAsync();

            return weaknesses.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// Mirror of SetMyStrengths. Inserting a new weakness deletes the first strength whose text
        /// equals opposingStrength. A weakness that already exists changes nothing, and the
        /// matching strength is kept.
        /// </summary>
        public async Task SetMyWeakness(string weakness, string opposingStrength)
        {
            var weaknesses = await _myWeaknessService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(weakness) && weaknesses.All(x => x.Text != weakness))
            {
                await _myWeaknessService.InsertAsync(new Core.WidgetData.Models.MyWeakness
                {
                    Text = weakness
                });

                var strengthToBeDeleted = (await _strengthService.LoadAllAsync()).FirstOrDefault(x => x.Text == opposingStrength);
                if (strengthToBeDeleted != null)
                {
                    await _strengthService.DeleteAsync(strengthToBeDeleted);
                }
            }
        }
        #endregion

        #region My feeling balance

        /// <summary>
        /// Positive and negative feelings share one service. Rows are written with IsPositive true
        /// in SetPositiveFeelings and false in SetNegativeFeelings, and the service's
        /// GetPositiveFeelings supplies this list.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyPositiveFeelings()
        {
            var positiveFeelings = await _positiveNegativefeelingsService.GetPositiveFeelings();

            return positiveFeelings.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// The duplicate check looks only at the positive list, so the same text can exist once as
        /// positive and once as negative.
        /// </summary>
        public async Task SetPositiveFeelings(string positiveFeeling)
        {
            var positiveFeelings = await _positiveNegativefeelingsService.GetPositiveFeelings();
            if (!string.IsNullOrWhiteSpace(positiveFeeling) && positiveFeelings.All(x => x.Text != positiveFeeling))
            {
                await _positiveNegativefeelingsService.InsertAsync(new MyFeeling
                {
                    Text = positiveFeeling,
                    IsPositive = true
                });
            }
        }

        /// <summary>
        /// With positiv true it deletes the whole positive list, otherwise the whole negative list.
        /// The negative list is loaded first in both cases and is replaced by the positive list
        /// when positiv is set.
        /// </summary>
        public async Task RemoveAllFeelings(bool positiv)
        {
            var toDeleteItems = await _positiveNegativefeelingsService.GetNegativeFeelings();
            if (positiv)
            {
                toDeleteItems = await _positiveNegativefeelingsService.GetPositiveFeelings();
            }

            await _positiveNegativefeelingsService.DeleteAllAsync(toDeleteItems);
        }

        /// <summary>
        /// Maps the negative feelings returned by GetNegativeFeelings to DTOs with their id and
        /// text.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyNegativeFeelings()
        {
            var negativeFeelings = await _positiveNegativefeelingsService.GetNegativeFeelings();

            return negativeFeelings.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// Adds the feeling with IsPositive false when it is non-blank and not already among the
        /// negative feelings.
        /// </summary>
        public async Task SetNegativeFeelings(string negativeFeeling)
        {
            var negativeFeelings = await _positiveNegativefeelingsService.GetNegativeFeelings();
            if (!string.IsNullOrWhiteSpace(negativeFeeling) && negativeFeelings.All(x => x.Text != negativeFeeling))
            {
                await _positiveNegativefeelingsService.InsertAsync(new MyFeeling
                {
                    Text = negativeFeeling,
                    IsPositive = false
                });
            }
        }
        #endregion

        #region MyStrengths

        /// <summary>
        /// Returns the strengths whose IsTop3 flag is set, together with their icon.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyStrengthsTop3()
        {           
            var myStrength = await _strengthService.LoadWhereAsync(x => x.IsTop3);

            return myStrength.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text,
                Icon = x.IconSource
            }).ToList();
        }

        /// <summary>
        /// Sets or clears the top-three flag. Clearing it also resets the body-schema position to
        /// None, so a strength removed from the top three keeps no body-schema position.
        /// </summary>
        public async Task SetMyStrengthsTop3(int strengthId, bool isTop3)
        {
            var strengthToUpdate = await _strengthService.LoadByIdAsync(strengthId);
            strengthToUpdate.IsTop3 = isTop3;
            if (!isTop3)
            {
                strengthToUpdate.BodySchemaStrengthPosition = BodySchemaPosition.None;
            }

            await _strengthService.InsertOrReplaceAsync(strengthToUpdate);
        }
        #endregion

        #region MyOutcomes

        /// <summary>
        /// Maps each stored outcome to a DTO with its id and text.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetWhatIWouldDoIfGoalReached()
        {
            var whatIwouldDoitems = await _whatIWouldDoifGoalReachedService.LoadAllAsync();

            return whatIwouldDoitems.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// Deletes every stored outcome at once. This class has no removal for a single outcome.
        /// </summary>
        public async Task RemoveAllWhatIWouldDoIfGoalReached()
        {
            await _whatIWouldDoifGoalReachedService.DeleteAllAsync();
        }

        /// <summary>
        /// Adds the outcome when it is non-blank and not already stored with exactly that text.
        /// </summary>
        public async Task SetWhatIWouldDoIfGoalReached(string whatIwouldDoText)
        {
            var whatIwouldDoitems = await _whatIWouldDoifGoalReachedService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(whatIwouldDoText) && whatIwouldDoitems.All(x => x.Text != whatIwouldDoText))
            {
                await _whatIWouldDoifGoalReachedService.InsertAsync(new WhatIWouldDoIfGoalReachedModel
                {
                    Text = whatIwouldDoText
                });
            }
        }
        #endregion

        #region MyHelpers
        /// <summary>
        /// Leaves out helpers with a null or empty Name. Text carries the name, Text2 the
        /// relaxation help, Icon the photo and IsSelected the relaxation-helper flag.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyHelper()
        {
            var helpers = await _myHelpersService.LoadAllAsync();

            return helpers
                .Where(x => !string.IsNullOrEmpty(x.Name))
                .Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Name,
                Text2 = x.RelaxationHelp,
                Icon = x.PhotoSource,
                IsSelected = x.IsRelaxationHelper
            }).ToList();

        }

        /// <summary>
        /// Inserts or updates a helper by exact name, and does nothing for a blank name.
        /// isRelaxationHelper is always written, so a call with the default false clears an earlier
        /// true. relaxationHelp replaces the stored text only when it is non-empty.
        /// </summary>
        public async Task SetMyHelper(string helperName, bool isRelaxationHelper = false, string relaxationHelp = "")
        {
            if (string.IsNullOrWhiteSpace(helperName))
            {
                return;
            }

            var helper = await _myHelpersService.LoadFirstOrDefaultAsync(x => x.Name == helperName);
            if (helper == null)
            {
                helper = new HelperModel
                {
                    Name = helperName,
                    IsRelaxationHelper = isRelaxationHelper
                };
            }

            // For an existing helper this overwrites the flag; for a new helper it repeats the
            // value from the initializer.
            helper.IsRelaxationHelper = isRelaxationHelper;
            if (!string.IsNullOrEmpty(relaxationHelp))
            {
                helper.RelaxationHelp = relaxationHelp;
            }

            await _myHelpersService.InsertOrReplaceAsync(helper);
        }

        /// <summary>
        /// Returns the resolved goal's UsefulBehaviors texts as Text-only DTOs. It returns an empty
        /// list when there is no goal or no list.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyPossibleBehaviors(MyLatestType latestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(latestType);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            if (myGoal == null || myGoal.UsefulBehaviors == null)
            {
                return new List<Modules.Structure.Dtos.DataItemDto>();
            }

            return myGoal.UsefulBehaviors.Select(x => new Modules.Structure.Dtos.DataItemDto { Text = x }).ToList();
        }

        /// <summary>
        /// Writes the free text straight onto the goal's UsefulBehaviors list and creates no other
        /// row. Blank text and text already on the list are skipped, and the goal is saved only
        /// when the list grew.
        /// </summary>
        public async Task SetMyPossibleBehaviors(string possibleBehavior, MyLatestType latestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(latestType);
            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            if (myGoal == null)
            {
                return;
            }

            if (myGoal.UsefulBehaviors == null)
            {
                myGoal.UsefulBehaviors = new List<string>();
            }

            if (!string.IsNullOrWhiteSpace(possibleBehavior) && !myGoal.UsefulBehaviors.Contains(possibleBehavior))
            {
                myGoal.UsefulBehaviors.Add(possibleBehavior);
                await _myGoalService.InsertOrReplaceWithChildrenAsync(myGoal);
            }
        }
        #endregion


        #region MyLatest

        /// <summary>
        /// Makes text the current choice for type. It looks for a row in the mapped service whose
        /// text property, named by comText, equals text, creates one when there is none, and writes
        /// that row's id and text into the two _userData properties the mapping names. Blank text
        /// changes nothing. T must be a model type the mapped service handles as
        /// ICRUDService&lt;T&gt;, otherwise the cast in GetMyLatestVariables throws.
        /// </summary>
        public async Task SetMyLatest<T>(string text, MyLatestType type) where T : Base.Model.BaseModelInt, new()
        {
            if (string.IsNullOrWhiteSpace(text))
            {
                return;
            }

            var (crudService, idSource, textSource, comText) = GetMyLatestVariables<T>(type);

            var items = await crudService.LoadAllAsync();
            // Reads the property by name through reflection. If comText names no property of T,
            // GetProperty returns null and this line throws.
            var existingItem = items.FirstOrDefault(x => (string)x.GetType().GetProperty(comText).GetValue(x) == text);
            if (existingItem == null)
            {
                // create new entry
                var newId = items.Count == 0 ? 0 : items.Max(x => x.Id) + 1;
                var newItem = new T
                {
                    Id = newId
                };
                newItem.GetType().GetProperty(comText).SetValue(newItem, text);
                // The row is saved before _userData is pointed at it, so if the save throws, the
                // stored choice still points to the previous row.
                await crudService.InsertOrReplaceWithChildrenAsync(newItem);
                // The id and text written here are what GetMyLatest later uses to find the row
                // again, first by id and then by text.
                _userData.GetType().GetProperty(idSource).SetValue(_userData, newItem.Id);
                _userData.GetType().GetProperty(textSource).SetValue(_userData, (string)newItem.GetType().GetProperty(comText).GetValue(newItem));
            }
            else
            {
                // An existing match is reused. No row is added; only the two references in
                // _userData move to the match.
                _userData.GetType().GetProperty(idSource).SetValue(_userData, existingItem.Id);
                _userData.GetType().GetProperty(textSource).SetValue(_userData, (string)existingItem.GetType().GetProperty(comText).GetValue(existingItem));
            }
        }

        /// <summary>
        /// Resolves the current choice for type. It first loads by the id stored in _userData. If
        /// that finds nothing, it searches all rows for one whose text equals the stored text and,
        /// on a hit, corrects the stored id in memory. With neither, it returns ItemId -1 and empty
        /// Text, the marker callers test with ItemId &lt; 0. Example: stored id 4 was deleted and
        /// row 9 has the same title, so the result is 9 and the stored id becomes 9.
        /// </summary>
        public async Task<Modules.Structure.Dtos.DataItemDto> GetMyLatest<T>(MyLatestType type) where T : Base.Model.BaseModelInt, new()
        {
            var (crudService, idSource, textSource, comText) = GetMyLatestVariables<T>(type);

            // The cast assumes the named property holds an int.
            var findID = (int)_userData.GetType().GetProperty(idSource).GetValue(_userData);

            var model = await crudService.LoadByIdAsync(findID);
            if (model == null)
            {
                var items = await crudService.LoadAllAsync();

                var itemText = (string)_userData.GetType().GetProperty(textSource).GetValue(_userData);

                model = items.FirstOrDefault(x => (string)x.GetType().GetProperty(comText).GetValue(x) == itemText);
                if (model != null)
                {
                    // Only the in-memory record is corrected; StoreUserData must run for the new
                    // id to persist.
                    _userData.GetType().GetProperty(idSource).SetValue(_userData, model.Id);
                }
            }

            return model == null
                ? new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = -1,
                    Text = string.Empty
                }
                : new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = model.Id,
                    Text = (string)model.GetType().GetProperty(comText).GetValue(model)
                };
        }

        /// <summary>
        /// Maps each MyLatestType to the service that holds its rows, the names of the UserData id
        /// and text properties that remember the choice, and the name of the model's text property:
        /// Title for goals and Text elsewhere. Several types share one service but each has its own
        /// UserData pair, so MyWish and MyAwarenessWish track separate rows in the same wish table.
        /// The names are plain strings checked only at run time, so renaming a UserData or model
        /// property means updating this table.
        /// </summary>
        private (ICRUDService<T> crudService, string idSource, string textSource, string comText) GetMyLatestVariables<T>(MyLatestType type) where T : Base.Model.BaseModelInt, new()
        {
            switch (type)
            {
                case MyLatestType.MyWish:
                    return ((ICRUDService<T>)_wishesService, "MyLatestWishId", "MyLatestWishText", "Text");
                case MyLatestType.MyAwarenessWish:
                    return ((ICRUDService<T>)_wishesService, "MyLatestAwarenessWishId", "MyLatestAwarenessWishText", "Text");
                case MyLatestType.MyAwarenessSuccess:
                    return ((ICRUDService<T>)_successesService, "MyLatestAwarenessSuccessId", "MyLatestAwarenessSuccessText", "Text");
                case MyLatestType.MyGoal:
                    return ((ICRUDService<T>)_myGoalService, "MyLatestGoalId", "MyLatestGoalTitle", "Title");
                case MyLatestType.MyRelaxationGoal:
                    return ((ICRUDService<T>)_myGoalService, "MyLatestRelaxationGoalId", "MyLatestRelaxationGoalTitle", "Title");
                case MyLatestType.MyMotiveGoal:
                    return ((ICRUDService<T>)_myGoalService, "MyLatestMotiveGoalId", "MyLatestMotiveGoalTitle", "Title");
                case MyLatestType.MySocialMotiveGoal:
                    return ((ICRUDService<T>)_myGoalService, "MyLatestSocialMotiveGoalId", "MyLatestSocialMotiveGoalTitle", "Title");
                case MyLatestType.MyHelpfulAttitude:
                    return ((ICRUDService<T>)_attitudesService, "MyLatestHelpfulAttitudeID", "MyLatestHelpfulAttitudeText", "Text");
                case MyLatestType.MyAttitudeTarget:
                    return ((ICRUDService<T>)_attitudesService, "MyLatestAttitudeTargetID", "MyLatestAttitudeTargetText", "Text");
                case MyLatestType.MyRelaxationWish:
                    return ((ICRUDService<T>)_wishesService, "MyLatestRelaxationWishId", "MyLatestRelaxationWishText", "Text");
                case MyLatestType.MovementHabit:
                    return ((ICRUDService<T>)_movementHabitService, "MyMovementHabitID", "MyMovementHabitText", "Text");
                case MyLatestType.MyAwarenessAttitude:
                    return ((ICRUDService<T>)_attitudesService, "MyAwarenessAttitudeID", "MyAwarenessAttitudeText", "Text");
                case MyLatestType.MyAcceptanceWish:
                    return ((ICRUDService<T>)_wishesService, "MyAcceptanceWishID", "MyAcceptanceWishText", "Text");
                case MyLatestType.MyAcceptanceSuccess:
                    return ((ICRUDService<T>)_successesService, "MyAcceptanceSuccessID", "MyAcceptanceSuccessText", "Text");
                case MyLatestType.MyAcceptanceAttitude:
                    return ((ICRUDService<T>)_attitudesService, "MyAcceptanceAttitudeID", "MyAcceptanceAttitudeText", "Text");
                case MyLatestType.MyNewAcceptanceAttitude:
                    return ((ICRUDService<T>)_attitudesService, "MyNewAcceptanceAttitudeID", "MyNewAcceptanceAttitudeText", "Text");
                case MyLatestType.MyNewRatingAttitude:
                    return ((ICRUDService<T>)_attitudesService, "MyNewRatingAttitudeID", "MyNewRatingAttitudeText", "Text");
                case MyLatestType.MyNewAttitudeWish:
                    return ((ICRUDService<T>)_wishesService, "MyNewAttitudeWishID", "MyNewAttitudeWishText", "Text");
                case MyLatestType.MyLatesSelfEfficacyBeliefAttitude:
                    return ((ICRUDService<T>)_attitudesService, "MySelfEfficacyBeliefAttitudeID", "MySelfEfficacyBeliefAttitudeText", "Text");
                case MyLatestType.MyMotiveWish:
                    return ((ICRUDService<T>)_wishesService, "MyMotiveWishID", "MyMotiveWishText", "Text");
                case MyLatestType.MySocialMotiveWish:
                    return ((ICRUDService<T>)_wishesService, "MySocialMotiveWishID", "MySocialMotiveWishText", "Text");
                case MyLatestType.MyMotiveSuccess:
                    return ((ICRUDService<T>)_successesService, "MyMotiveSuccessID", "MyMotiveSuccessText", "Text");
                case MyLatestType.MyMotiveAttitude:
                    return ((ICRUDService<T>)_attitudesService, "MyMotiveAttitudeID", "MyMotiveAttitudeText", "Text");
                case MyLatestType.MyCommitmentAttitude:
                    return ((ICRUDService<T>)_attitudesService, "MyCommitmentAttitudeID", "MyCommitmentAttitudeText", "Text");

                // A type that is not listed gets a tuple of four nulls.
                default:
                    return (null, null, null, null);
            }
        }       
        #endregion

        #region My HelpFul and Negative Relaxation Situations

        /// <summary>
        /// Links the top-ten slot named by top10ItemNumber to a relaxation situation with text
        /// top10ItemText, creating the situation when no row has exactly that text. The slot is a
        /// fun-model row found by its Number; it is created or updated to hold the situation's id
        /// and a copy of its text. Blank text does nothing. Example: number "3" with text "reading"
        /// creates or updates fun row 3 so it points at the "reading" situation.
        /// </summary>
        public async Task SetTop10ValueByNumber(string top10ItemNumber, string top10ItemText)
        {           
            var relaxationSituations = await _relaxationSituationsService.LoadAllAsync();

            if (!string.IsNullOrWhiteSpace(top10ItemText))
            {
                var existingRelaxationSituation = relaxationSituations.FirstOrDefault(x => x.Text == top10ItemText);

                if (existingRelaxationSituation == null)
                {
                    // Id is the highest existing id plus one, or 0 when the table is empty, the
                    // same rule SetMyLatest uses.
                    var newId = relaxationSituations.Count == 0 ? 0 : relaxationSituations.Max(x => x.Id) + 1;
                    // Created without setting NotEscapeTinnitusSituation, unlike the rows made by
                    // SetMyRelaxationSituations.
                    var newModel = new RelaxationSituationModel
                    {
                        Text = top10ItemText,
                        Id = newId,
                    };

                    await _relaxationSituationsService.InsertAsync(newModel);
                    existingRelaxationSituation = newModel;
                }

                MyFunModel funModel=null;
                // A number that does not parse leaves funModel at null before the save call below.
                if (int.TryParse(top10ItemNumber, out int funByNumber))
                {
                    funModel = await _funModelService.LoadByNumber(funByNumber);
                    if (funModel == null)
                    {
                        funModel = new MyFunModel
                        {
                            Number = funByNumber,
                            RelaxationSituationId = existingRelaxationSituation.Id,
                            Text = existingRelaxationSituation.Text
                        };
                    }
                    else
                    {
                        // The text is copied along with the id, which lets GetTop10ValueByNumber
                        // relink the slot by text when the id no longer matches a situation.
                        funModel.RelaxationSituationId = existingRelaxationSituation.Id;
                        funModel.Text = existingRelaxationSituation.Text;
                    }
                }

                await _funModelService.InsertOrReplaceAsync(funModel);
            }
        }

        /// <summary>
        /// Returns null when the number does not parse. It returns a DTO with ItemId -1 and empty
        /// text when the slot or its situation is missing, and otherwise the linked situation's id
        /// and text.
        /// </summary>
        public async Task<Modules.Structure.Dtos.DataItemDto> GetTop10ValueByNumber(string top10ItemNumber)
        {
            var relaxationSituations = await _relaxationSituationsService.LoadAllAsync();

            if (int.TryParse(top10ItemNumber, out int funByNumber))
            {
                var topFunByNumber = await _funModelService.LoadByNumber(funByNumber);
                if (topFunByNumber != null)
                {
                    var linkedRelaxationSituation = relaxationSituations.FirstOrDefault(x => x.Id == topFunByNumber.RelaxationSituationId);

                    // A broken id link is repaired by matching the text copy kept on the fun row,
                    // and the corrected link is written back before returning.
                    if (linkedRelaxationSituation == null)
                    {
                        linkedRelaxationSituation = relaxationSituations.FirstOrDefault(x => x.Text == topFunByNumber.Text);
                        if (linkedRelaxationSituation != null)
                        {
                            // update missing link between RelaxationSituation and FunModel
                            topFunByNumber.RelaxationSituationId = linkedRelaxationSituation.Id;
                            await _funModelService.InsertOrReplaceAsync(topFunByNumber);
                        }
                    }

                    if (linkedRelaxationSituation != null)
                    {
                        return new Modules.Structure.Dtos.DataItemDto
                        {
                            Text = linkedRelaxationSituation.Text,
                            ItemId = linkedRelaxationSituation.Id
                        };
                    }
                }

                return new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = -1,
                    Text = string.Empty
                };
            }

            return null;
        }

        #endregion

        #region CheckboxItem

        /// <summary>
        /// One checkbox row is stored per widget Guid. A missing row yields an empty DTO whose
        /// fields keep their defaults.
        /// </summary>
        public async Task<Modules.Structure.Dtos.DataItemDto> GetWidgetItemValue(Guid widgetId)
        {
            var checkboxItem = await _checkboxItemService.GetCheckboxItem(widgetId);
            if (checkboxItem == null)
            {
                return new Modules.Structure.Dtos.DataItemDto();
            }

            return new Modules.Structure.Dtos.DataItemDto
            {
                Text = checkboxItem.Text,
                Probability = checkboxItem.SliderValue,
                IsSelected = checkboxItem.Value
            };
        }

        /// <summary>
        /// Inserts or updates by widget id. Text, selection and slider value are all overwritten on
        /// every call.
        /// </summary>
        public async Task SetWidgetItemValue(Guid widgetId, string text, bool isSelected, int sliderValue)
        {
            var widgetItem = await _checkboxItemService.GetCheckboxItem(widgetId);
            if (widgetItem == null)
            {
                widgetItem = new CheckboxItem() { WidgetId = widgetId };
            }

            widgetItem.Text = text;
            widgetItem.Value = isSelected;
            widgetItem.SliderValue = sliderValue;

            await _checkboxItemService.InsertOrReplaceAsync(widgetItem);
        }
        #endregion

        #region StageFeedback
        /// <summary>
        /// Feedback rows belong to the stage _moduleService reports as current and are keyed by the
        /// enum name of widgetDataType. A missing row or a null value gives an empty string. The
        /// same widget type therefore holds a separate value for each stage.
        /// </summary>
        public async Task<string> GetFeedbackValue(Core.Widgets.Enums.WidgetDataType widgetDataType)
        {         
            var currentStageId = _moduleService.CurrentStage.Id;
            var allStageFeedbacks = await _stageFeedbackService.GetFeedbackByStage(currentStageId);

            var foundFeedback = allStageFeedbacks.FirstOrDefault(x => x.KeyName == widgetDataType.ToString());
            return foundFeedback?.Value ?? string.Empty;
        }

        /// <summary>
        /// Inserts or updates the feedback for the current stage under the enum name. A new row
        /// gets a fresh Guid, the stage id, the key and the value.
        /// </summary>
        public async Task SetFeedbackValue(WidgetDataType widgetDataType, string value)
        {
            var currentStageId = _moduleService.CurrentStage.Id;
            var feedbackWidgetDataTypeName = widgetDataType.ToString();

            // workaround
            var allStageFeedbacks = await _stageFeedbackService.GetFeedbackByStage(currentStageId);
            // Loaded rows that carry an empty Guid get a new one here, so a matched row reaches
            // InsertOrReplaceAsync with a non-empty Id.
            foreach (var e in allStageFeedbacks)
            {
                if (e.Id == Guid.Empty)
                {
                    e.Id = Guid.NewGuid();
                }
            }

            // workaround
            var foundFeedback = allStageFeedbacks.FirstOrDefault(x => x.KeyName == feedbackWidgetDataTypeName);
            if (foundFeedback == null)
            {
                foundFeedback = new StageFeedback
                {
                    Id = Guid.NewGuid(),
                    StageId = currentStageId,
                    KeyName = feedbackWidgetDataTypeName,
                    Value = value
                };
            }
            else
            {
                foundFeedback.Value = value;
            }

            await _stageFeedbackService.InsertOrReplaceAsync(foundFeedback);
        }
        #endregion

        #region MyMovementHabit
        /// <summary>
        /// Resolves the current movement habit through GetMyLatest. -1 in ItemId and StarRating
        /// marks that there is no current habit.
        /// </summary>
        public async Task<Modules.Structure.Dtos.DataItemDto> GetMyMovementHabit()
        {          
            var myBodyActivityHabit = await GetMyLatest<MovementHabitModel>(MyLatestType.MovementHabit);
            if (myBodyActivityHabit.ItemId  < 0)
            {
                return new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = -1,
                    Text = string.Empty,
                    StarRating = -1
                };
            }

            // Loads the row again to read StarRating, which the DTO from GetMyLatest does not
            // carry.
            var mybodayActivityHabitItem =  await _movementHabitService.LoadByIdAsync(myBodyActivityHabit.ItemId);
            return new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = mybodayActivityHabitItem.Id,
                Text = mybodayActivityHabitItem.Text,
                StarRating = mybodayActivityHabitItem.StarRating
            };
        }

        /// <summary>
        /// Sets the current habit by text through SetMyLatest and then, when starRating is 0 or
        /// more, stores the rating on that habit. The default -1 changes only the choice. Blank
        /// text leaves the choice unchanged, so a rating passed with blank text goes to the
        /// previous habit.
        /// </summary>
        public async Task SetMyMovementHabit(string movementHabitText, int starRating = -1)
        {
            await SetMyLatest<MovementHabitModel>(movementHabitText, MyLatestType.MovementHabit);
            if (starRating < 0)
            {
                return;
            }

            // Reads the id through the typed property MyMovementHabitID, the same name the
            // MovementHabit mapping in GetMyLatestVariables writes by reflection.
            var currentBodyActivityHabit = await _movementHabitService.LoadByIdAsync(_userData.MyMovementHabitID);
            if (currentBodyActivityHabit != null)
            {
                currentBodyActivityHabit.StarRating = starRating;
                await _movementHabitService.InsertOrReplaceAsync(currentBodyActivityHabit);
            }
        }
        #endregion

        #region MyCurrentFeelingsBalance

        /// <summary>
        /// Reads both balance values straight from the in-memory user record.
        /// </summary>
        public FeelingsBalance GetMyCurrentFeelingsBalance()
        {
            return new FeelingsBalance
            {
                PositiveFeelingsValue = _userData.MyCurrentPositiveFeelingsBalance,
                NegativeFeelingsValue = _userData.MyCurrentNegativeFeelingsBalance
            };
        }

        /// <summary>
        /// Only _userData changes; the values persist once StoreUserData runs.
        /// </summary>
        public void SetMyCurrentFeelingsBalance(double positiveFeelingsValue, double negativeFeelingsValue)
        {
            _userData.MyCurrentPositiveFeelingsBalance = positiveFeelingsValue;
            _userData.MyCurrentNegativeFeelingsBalance = negativeFeelingsValue;
        }
        #endregion

        #region MyTargetFeelingsBalance

        /// <summary>
        /// Returns the two balance values stored for when the target is reached.
        /// </summary>
        public FeelingsBalance GetMyFeelingsBalanceWhenTargetReached()
        {
            return new FeelingsBalance
            {
                PositiveFeelingsValue = _userData.MyPositivFeelingsBalanceWhenTargetReached,
                NegativeFeelingsValue = _userData.MyNegativeFeelingsBalanceWhenTargetReached
            };
        }

        /// <summary>
        /// Writes both values into _userData without saving them.
        /// </summary>
        public void SetMyFeelingsBalanceWhenTargetReached(double positiveFeelingsValue, double negativeFeelingsValue)
        {
            _userData.MyPositivFeelingsBalanceWhenTargetReached = positiveFeelingsValue;
            _userData.MyNegativeFeelingsBalanceWhenTargetReached = negativeFeelingsValue;
        }
        #endregion

        #region bodyscheme image

        /// <summary>
        /// Returns the image chosen for an iteration (0, 2 or 3) with any "File: " prefix removed.
        /// When the iteration-0 image is blank, it returns the default for every iteration. Other
        /// iteration numbers return the iteration-0 image, and a null iteration-2 or iteration-3
        /// image returns the default.
        /// </summary>
        public string GetChosenJalbevikImage(int iteration)
        {
            var defaultValue = "Fragezeichen_rot.png";
            if (string.IsNullOrWhiteSpace(_userData.ChosenJalbevikImageSource))
            {
                return defaultValue;
            }

            switch (iteration)
            {
                case 0:
                    defaultValue = _userData.ChosenJalbevikImageSource;
                    break;
                case 2:
                    defaultValue = _userData.ChosenJalbevik2ImageSource ?? defaultValue;
                    break;
                case 3:
                    defaultValue = _userData.ChosenJalbevik3ImageSource ?? defaultValue;
                    break;
            }

            if (defaultValue.StartsWith("File: ", StringComparison.Ordinal))
            {
                return defaultValue.Replace("File: ", "");
            }

            return defaultValue;
        }

        /// <summary>
        /// Stores source as the chosen image for iteration 0, 2 or 3; other numbers change no
        /// choice. It then adds the source to the image gallery when it is non-blank and not
        /// already there.
        /// </summary>
        public async Task SetChosenJalbevikImage(string source, int iteration)
        {
            switch (iteration)
            {
                case 0:
                    _userData.ChosenJalbevikImageSource = source;
                    break;
                case 2:
                    _userData.ChosenJalbevik2ImageSource = source;
                    break;
                case 3:
                    _userData.ChosenJalbevik3ImageSource = source;
                    break;
            }

            var allSources = await _myImagesService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(source) && allSources.All(x => x.Source != source))
            {
                var title = source;
                // The title is the part after the last underscore with ".jpg" removed. Example:
                // "img_lake_shore.jpg" gives "shore", "a_b.png" keeps "b.png", and a name without
                // an underscore keeps the whole string minus ".jpg".
                title = title.Split('_')[title.Split('_').Count() - 1].Replace(".jpg", "");
                var newImage = new MyGalleryImageModel
                {
                    Source = source,
                    Title = title
                };

                await _myImagesService.InsertOrReplaceAsync(newImage);
            }
        }

        /// <summary>
        /// Returns an empty string when nothing is set; otherwise it removes the "File: " marker.
        /// Replace removes every occurrence of the marker, not only a leading one.
        /// </summary>
        public string GetChosenSuccessImage()
        {
            if (string.IsNullOrWhiteSpace(_userData.ChosenSuccessImageSource))
            {
                return string.Empty;
            }

            var defaultValue = _userData.ChosenSuccessImageSource;
            if (defaultValue.StartsWith("File: ", StringComparison.Ordinal))
            {
                return defaultValue.Replace("File: ", "");
            }

            return defaultValue;
        }

        /// <summary>
        /// Stored in _userData only, unchanged, including any "File: " marker.
        /// </summary>
        public void SetChosenSuccessImage(string source)
        {
            _userData.ChosenSuccessImageSource = source;
        }
        #endregion

        /// <summary>
        /// Runs the synchronous persistence calls on a thread-pool task: the widget row first, then
        /// each of its list items. A null ListItems saves only the widget. Nothing is deleted, so
        /// list items that were removed from the widget object stay stored.
        /// </summary>
        public async Task InsertOrReplace(Modules.Structure.Models.WidgetModel widget)
        {
            await Task.Run(() =>
            {
                _persistence.Widget.InsertOrReplace(widget);
                if (widget.ListItems == null)
                {
                    return;
                }

                foreach (var widgetListItem in widget.ListItems)
                {
                    _persistence.WidgetListItem.InsertOrReplace(widgetListItem);
                } 
            });
        }

        #region MyAttitudesTowardsTinnitus
        /// <summary>
        /// Rows are keyed by the enum's name together with the iteration, so each iteration keeps
        /// its own value. Returns 0 when no row exists.
        /// </summary>
        public async Task<double> GetMyAttitudesTowardsTinnitus(AttitudesEnum attitudeType, int iteration)
        {
            var found = await _myAttitudesTowardsTinnitusService.LoadByEnum(attitudeType.ToString(), iteration);
            return found?.SliderValue ?? 0;
        }

        /// <summary>
        /// Inserts or updates the row for this enum name and iteration, overwriting only the slider
        /// value of an existing row.
        /// </summary>
        public async Task SetMyAttitudesTowardsTinnitus(AttitudesEnum attitudeType, double sliderValue, int iteration)
        {
            var found = await _myAttitudesTowardsTinnitusService.LoadByEnum(attitudeType.ToString(), iteration);
            if (found != null)
            {
                found.SliderValue = sliderValue;
            }
            else
            {
                found = new MyAttitudesTowardsTinnitusModel
                {
                    AttitudesEnumAsString = attitudeType.ToString(),
                    SliderValue = sliderValue,
                    Iteration = iteration
                };
            }

            await _myAttitudesTowardsTinnitusService.InsertOrReplaceAsync(found);
        }
        #endregion

        #region MyCharacteristicPreValue

        /// <summary>
        /// Writes into the user record's dictionary. The value persists once StoreUserData runs.
        /// </summary>
        public void SetCharacteristicValue(CharacteristicsEnum characteristicsEnum, int sliderValue)
        {
            _userData.UserCharacteristicsValues[characteristicsEnum] = sliderValue;
        }

        /// <summary>
        /// None is rejected with NotSupportedException before the dictionary is read.
        /// </summary>
        public double GetCharacteriticValue(CharacteristicsEnum characteristicsEnum)
        {
            if (characteristicsEnum == CharacteristicsEnum.None)
            {
                throw new NotSupportedException("CharacteristicsEnum None is a not supported characteristic.");
            }

            return _userData.UserCharacteristicsValues[characteristicsEnum];
        }
        #endregion

        #region MyAttitudeTarget

        /// <summary>
        /// Sets the current attitude target by text, then stores both feeling values on it only
        /// when both are 0 or more. With either value left at -1, only the choice changes.
        /// </summary>
        public async Task SetMyAttitudeTarget(string attitudeTarget, int positiveValue = -1, int negativeValue = -1)
        {
            await SetMyLatest<AttitudeModel>(attitudeTarget, MyLatestType.MyAttitudeTarget);

            if (positiveValue < 0 || negativeValue < 0)
            {
                return;
            }

            // Uses the id SetMyLatest wrote under MyLatestAttitudeTargetID, the property the
            // MyAttitudeTarget mapping names.
            var attitude = await _attitudesService.LoadByIdAsync(_userData.MyLatestAttitudeTargetID);
            attitude.PositiveFeeling = positiveValue;
            attitude.NegativeFeeling = negativeValue;

            await _attitudesService.InsertOrReplaceAsync(attitude);
        }

        /// <summary>
        /// Returns -1 for id and both feelings when no target is resolved; otherwise it reads the
        /// attitude row for its feeling values.
        /// </summary>
        public async Task<Modules.Structure.Dtos.DataItemDto> GetMyAttitudeTarget()
        {
            var myAttitudeTarget = await GetMyLatest<AttitudeModel>(MyLatestType.MyAttitudeTarget);
            if (myAttitudeTarget.ItemId < 0)
            {
                return new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = -1,
                    Text = string.Empty,
                    PositiveFeeling = -1,
                    NegativeFeeling = -1
                };
            }

            var attitude = await _attitudesService.LoadByIdAsync(myAttitudeTarget.ItemId);
            return new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = attitude.Id,
                Text = attitude.Text,
                PositiveFeeling = attitude.PositiveFeeling,
                NegativeFeeling = attitude.NegativeFeeling
            };
        }

        /// <summary>
        /// A null value comes back as an empty string.
        /// </summary>
        public string GetTargetReachedFeeling()
        {
            return _userData.TargetReachedFeeling ?? string.Empty;
        }

        public void SetTargetReachedFeeling(string feeling)
        {
            _userData.TargetReachedFeeling = feeling;
        }
        #endregion

        #region MyUsedHelp

        /// <summary>
        /// Stores the decision in the user record under the given enum value.
        /// </summary>
        public void SetUsedHelpValue(UsedHelpEnum usedHelpEnum, bool decision)
        {
            _userData.MyUsedHelp[usedHelpEnum] = decision;
        }

        /// <summary>
        /// None is rejected with NotSupportedException before the dictionary is read.
        /// </summary>
        public bool GetUsedHelpValue(UsedHelpEnum usedHelpEnum)
        {
            if (usedHelpEnum == UsedHelpEnum.None)
            {
                throw new NotSupportedException("UsedHelpEnum None is a not supported used Help.");
            }

            return _userData.MyUsedHelp[usedHelpEnum];
        }
        #endregion

        /// <summary>
        /// Kept only in _userData, like the other plain values in this class.
        /// </summary>
        public void SetFoundHelper(int foundHelper)
        {
            _userData.FoundHelper = foundHelper;
        }

        public int GetFoundHelper()
        {
            return _userData.FoundHelper;
        }

        #region Reminder

        /// <summary>
        /// Rebuilds goal reminders from scratch. It calls DeleteAll for goal reminders with
        /// notSetOffYet true, then creates one reminder for every goal that has a memory date, each
        /// with the same localized title and message.
        /// </summary>
        private async Task SetReminders()
        {
            var goals = await _myGoalsService.GetAllMyGoals();

            await _reminderNotificationService.DeleteAll(NotificationType.GoalReminder, notSetOffYet: true);
            foreach (var goal in goals)
            {
                if (goal.MemoryDateInBinary != null)
                {
                    // FromBinary reverses the ToBinary call in SetMemoryDate, which keeps the
                    // date's DateTimeKind.
                    var memoryDate = DateTime.FromBinary((long)goal.MemoryDateInBinary);

                    var newReminderNotification = new ReminderNotification
                    {
                        NotificationType = NotificationType.GoalReminder,
                        NotificationTitle = _textProvider.GetText("ReminderNotificationGoalTitel"),
                        NotificationMessage = _textProvider.GetText("ReminderNotificationGoalText"),
                        NotificationDate = memoryDate
                    };

                    await _reminderNotificationService.Create(newReminderNotification);
                }
            }
        }

        /// <summary>
        /// Stores the date on the goal resolved for myLatestType in binary form, then rebuilds the
        /// reminders of all goals, not only this one.
        /// </summary>
        public async Task SetMemoryDate(DateTime memoryDate, MyLatestType myLatestType = MyLatestType.MyGoal)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            // Loaded without children and saved with the plain InsertOrReplaceAsync.
            var myGoal = await _myGoalService.LoadByIdAsync(myGoalDao.ItemId);
            if (myGoal == null)
            {
                return;
            }

            myGoal.MemoryDateInBinary = memoryDate.ToBinary();
            await _myGoalService.InsertOrReplaceAsync(myGoal);

            await SetReminders();
        }

        /// <summary>
        /// Returns default(DateTime), which is DateTime.MinValue, when no goal or no date is
        /// stored.
        /// </summary>
        public async Task<DateTime> GetMemoryDate(MyLatestType myLatestType = MyLatestType.MyGoal)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var myGoal = await _myGoalService.LoadByIdAsync(myGoalDao.ItemId);

            if (myGoal == null || myGoal.MemoryDateInBinary == null)
            {
                return default;
            }

            return DateTime.FromBinary((long)myGoal.MemoryDateInBinary);
        }
        #endregion

        #region Persistence Methodes

        /// <summary>
        /// Finds the widget by Guid and returns the step it belongs to, running both synchronous
        /// lookups on a thread-pool task.
        /// </summary>
        public async Task<Core.Modules.Structure.Models.StepModel> GetStepModel(Guid widgetGuid)
        {
            return (await Task.Run(() =>
            {
                var widgetModel = _persistence.Widget
                .LoadWhere(x => x.Id.Equals(widgetGuid)).FirstOrDefault();
                return _persistence.Step.LoadWhere(x => x.Id.Equals(widgetModel.StepId)).FirstOrDefault();
            }));
        }

        /// <summary>
        /// Records progress as the step's number and the current local time under its stage id,
        /// replacing any earlier entry for that stage. It then starts saving _userData.
        /// </summary>
        public void SaveCurrentModuleProgress(Core.Modules.Structure.Models.StepModel stepModel)
        {
            // stageIndex holds the step's Number.
            var stageIndex = stepModel.Number;
            var stageModel = _persistence.Stage.LoadWhere(x => x.Id == stepModel.StageID).FirstOrDefault();
            var levelModel = _persistence.Level.LoadWhere(x => x.Id == stageModel.LevelId).FirstOrDefault();

            if (_userData.StageProgress.ContainsKey(stageModel.Id))
            {
                _userData.StageProgress[stageModel.Id] = new System.Tuple<int, System.DateTime>(stageIndex, System.DateTime.Now);
            }
            else
            {
                _userData.StageProgress.Add(stageModel.Id, new System.Tuple<int, System.DateTime>(stageIndex, System.DateTime.Now));
            }

            // The returned task is not awaited, so this method returns before the save finishes
            // and any save error is not seen here.
            StoreUserData().ConfigureAwait(false);
        }

        /// <summary>
        /// Returns the live dictionary, or null before LoadUserData. A caller that changes it
        /// changes _userData.
        /// </summary>
        public Dictionary<Guid, Tuple<int, DateTime>> GetAllStageProgresses()
        {
            return _userData?.StageProgress;
        }

        /// <summary>
        /// Among the stages with recorded progress, returns one whose level has the highest Number;
        /// on a tie, the first key enumerated wins. With no progress recorded, it returns the
        /// module service's current stage. Example: progress in stages of levels 1, 3 and 3 returns
        /// the first level-3 stage met.
        /// </summary>
        public Core.Modules.Structure.Models.StageModel GetCurrentHighestStageModel()
        {
            var currentHighestLevel = 0;
            Core.Modules.Structure.Models.StageModel currentHighestStageModel = null;
            foreach (Guid key in _userData.StageProgress.Keys)
            {
                var moduleLevel = _moduleService.GetLevelModelFromLevelID(_moduleService.GetStageModelFromStageID(key).LevelId).Number;
                // The null check makes the first key always win, even when its level Number is 0
                // or less.
                if (moduleLevel > currentHighestLevel || currentHighestStageModel == null)
                {
                    currentHighestLevel = moduleLevel;
                    currentHighestStageModel = _moduleService.GetStageModelFromStageID(key);
                }
            }

            if (currentHighestStageModel == null)
            {
                return _moduleService.CurrentStage;
            }

            return currentHighestStageModel;
        }
        #endregion

        #region RelaxationSituations
        /// <summary>
        /// Adds a situation with NotEscapeTinnitusSituation set, the flag GetMyRelaxationSituations
        /// filters on. Blank text and text already stored are ignored.
        /// </summary>
        public async Task SetMyRelaxationSituations(string relaxationSituation)
        {
            var relaxationSituations = await _relaxationSituationsService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(relaxationSituation) && relaxationSituations.All(x => x.Text != relaxationSituation))
            {
                await _relaxationSituationsService.InsertAsync(new RelaxationSituationModel
                {
                    Text = relaxationSituation,
                    NotEscapeTinnitusSituation = true
                });
            }
        }

        /// <summary>
        /// Returns only the situations with NotEscapeTinnitusSituation set.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyRelaxationSituations()
        {
            var situations = await _relaxationSituationsService.LoadWhereAsync(x => x.NotEscapeTinnitusSituation);

            return situations.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }
        #endregion

        #region Attention Drawer
        /// <summary>
        /// Tests whether the exact text is among the stored attention drawers.
        /// </summary>
        public async Task<bool> IsFunnyThingAnAttentionDrawer(string funnyThing)
        {
            var funnyThingList = await _attentionDrawersService.LoadAllAsync();
            return funnyThingList.Any(x => x.Text == funnyThing);
        }

        /// <summary>
        /// Adds the attention drawer when it is non-blank and not already stored with exactly that
        /// text.
        /// </summary>
        public async Task SetMyAttentionDrawer(string attentionDrawer)
        {
            var funnyThingList = await _attentionDrawersService.LoadAllAsync();
            if (!string.IsNullOrWhiteSpace(attentionDrawer) && funnyThingList.All(x => x.Text != attentionDrawer))
            {
                await _attentionDrawersService.InsertAsync(new MyAttentionDrawers.Models.AttentionDrawerModel
                {
                    Text = attentionDrawer
                });
            }
        }

        /// <summary>
        /// Maps every stored attention drawer to a DTO with its id and text.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyAttentionDrawers()
        {
            var funnyThingList = await _attentionDrawersService.LoadAllAsync();

            return funnyThingList.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }
        #endregion

        /// <summary>
        /// Does nothing when no record is loaded. Otherwise it writes the whole in-memory record,
        /// which persists every earlier change from the synchronous setters at once.
        /// </summary>
        public async Task StoreUserData()
        {
            if (_userData == null)
            {
                return;
            }
            await _userDataService.InsertOrReplaceAsync(_userData);
        }

        /// <summary>
        /// Replaces _userData with the record the service loads or creates; in-memory changes that
        /// were not saved are dropped.
        /// </summary>
        public async Task LoadUserData()
        {
            _userData = await _userDataService.LoadOrCreateUserData();
        }

        /// <summary>
        /// Drops the in-memory record without saving it. Methods that need _userData fail until
        /// LoadUserData runs again.
        /// </summary>
        public void ClearUserData()
        {
            _userData = null;
        }

        #region MyGoal


        /// <summary>
        /// -1 means leave the value unchanged. The feelings are written only as a pair, when both
        /// are 0 or more, and the probability on its own. When no goal is resolved (ItemId -1),
        /// nothing happens.
        /// </summary>
        public async Task SetMyGoal(MyLatestType latestType, int positiveValue = -1, int negativeValue = -1, int probability = -1)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(latestType);
            if (myGoalDao.ItemId < 0)
            {
                return;
            }

            var goal = await _myGoalService.LoadByIdAsync(myGoalDao.ItemId);
            if (positiveValue > -1 && negativeValue > -1)
            {
                goal.PositiveFeeling = positiveValue;
                goal.NegativeFeeling = negativeValue;
            }

            if (probability > -1)
            {
                goal.SuccessProbability = probability;
            }

            await _myGoalService.InsertOrReplaceAsync(goal);
        }

        /// <summary>
        /// Returns -1 for id, both feelings and probability when no goal is resolved; otherwise it
        /// returns the goal's title and values.
        /// </summary>
        public async Task<Modules.Structure.Dtos.DataItemDto> GetMyGoal(MyLatestType latestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(latestType);
            if (myGoalDao.ItemId < 0)
            {
                return new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = -1,
                    NegativeFeeling = -1,
                    PositiveFeeling = -1,
                    Probability = -1
                };
            }

            var myGoal = await _myGoalService.LoadByIdAsync(myGoalDao.ItemId);

            return new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = myGoal.Id,
                Text = myGoal.Title,
                NegativeFeeling = myGoal.NegativeFeeling,
                PositiveFeeling = myGoal.PositiveFeeling,
                Probability = myGoal.SuccessProbability
            };
        }

        #endregion

        /// <summary>
        /// Each InnerRessistences entry becomes a DTO with the key in Text and the value in Text2.
        /// The same dictionary also holds the awareness if-then sentences that the awareness
        /// methods below write.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetPossibleResistance(MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            var returnList = new List<Modules.Structure.Dtos.DataItemDto>();
            if (myGoalDao.ItemId < 0)
            {
                return returnList;
            }

            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);
            if (myGoal.InnerRessistences == null)
            {
                return returnList;
            }

            foreach (var keyValuePair in myGoal.InnerRessistences)
            {
                returnList.Add(new Modules.Structure.Dtos.DataItemDto
                {
                    Text = keyValuePair.Key,
                    Text2 = keyValuePair.Value
                });
            }

            return returnList;
        }

        /// <summary>
        /// Replaces the goal's dictionary with one holding exactly the keys in resistances, so
        /// stored keys missing from the input are dropped. For a key that is already stored, a
        /// blank new value keeps the old one. Example: stored {A: x, B: y} and input {A: "", C: z}
        /// give {A: x, C: z}.
        /// </summary>
        public async Task SetPossibleResistance(IDictionary<string, string> resistances, MyLatestType myLatestType)
        {
            var myGoalDao = await GetMyLatest<MyGoalModel>(myLatestType);
            if (myGoalDao.ItemId < 0)
            {
                return;
            }

            var myGoal = await _myGoalService.LoadByIdWithChildrenAsync(myGoalDao.ItemId);

            var replacementDictionary = new Dictionary<string, string>();
            if (myGoal.InnerRessistences == null)
            {
                myGoal.InnerRessistences = new Dictionary<string, string>();
            }

            foreach (KeyValuePair<string, string> resist in resistances)
            {
                if (myGoal.InnerRessistences.Keys.Contains(resist.Key))
                {
                    replacementDictionary[resist.Key] = string.IsNullOrWhiteSpace(resist.Value) ? myGoal.InnerRessistences[resist.Key] : resist.Value;
                }
                else
                {
                    replacementDictionary[resist.Key] = resist.Value;
                }
            }

            myGoal.InnerRessistences = replacementDictionary;
            await _myGoalService.InsertOrReplaceWithChildrenAsync(myGoal);
        }

        /// <summary>
        /// A number that is missing reads as false, because TryGetValue leaves the default value.
        /// </summary>
        public bool IsMyAwkwardFeelingAttitudeSet(int number)
        {
            _userData.AwkwardFeelingAttitudes.TryGetValue(number, out bool value);
            return value;
        }

        public void SetMyAwkwardFeelingAttitude(int number, bool value)
        {
            _userData.AwkwardFeelingAttitudes[number] = value;
        }

        /// <summary>
        /// Each number set to true becomes the text of key Level2Etappe4Step8TextItem followed by
        /// that number; false entries are skipped. The order follows the dictionary's enumeration.
        /// </summary>
        public List<Modules.Structure.Dtos.DataItemDto> GetMyAwkwardFeelingAttitudes()
        {
            var returnList = new List<Modules.Structure.Dtos.DataItemDto>();
            foreach (KeyValuePair<int, bool> keyValuePair in _userData.AwkwardFeelingAttitudes)
            {
                if (keyValuePair.Value)
                {
                    returnList.Add(new Modules.Structure.Dtos.DataItemDto
                    {
                        Text = _textProvider.GetText($"Level2Etappe4Step8TextItem{keyValuePair.Key}")
                    });
                }
            }

            return returnList;
        }

        /// <summary>
        /// These three awkward-feeling strings are returned exactly as stored, with no empty-string
        /// fallback, unlike GetTargetReachedFeeling.
        /// </summary>
        public string GetAwkwardFeelingAttitude()
        {
            return _userData.AwkwardFeelingAttitude;
        }

        public void SetAwkwardFeelingAttitude(string attitude)
        {
            _userData.AwkwardFeelingAttitude = attitude;
        }

        public string GetAwkwardFeeling()
        {
            return _userData.AwkwardFeeling;
        }

        public void SetAwkwardFeeling(string feeling)
        {
            _userData.AwkwardFeeling = feeling;
        }

        public string GetAwkwardFeelingMistake()
        {
            return _userData.AwkwardFeelingMistake;
        }

        public void SetAwkwardFeelingMistake(string mistake)
        {
            _userData.AwkwardFeelingMistake = mistake;
        }

        /// <summary>
        /// Returns the stored feelings of one kind, acceptance or not, as chosen by the flag.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMyTopThreeFeelings(bool isAcceptanceFeeling = false)
        {
            var feelings = await _myPositionableTemporaryFeelingService.LoadWhereAsync(x => x.IsAcceptanceFeeling == isAcceptanceFeeling);

            return feelings.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// Replaces the feelings of one kind with the given list, built in input order. An existing
        /// row is reused for matching text, but each row only once, so repeated texts in the input
        /// get new rows. All earlier rows of that kind are deleted and the rebuilt list is
        /// inserted, with reused rows keeping their ids. Example: stored A(1), B(2) and input [A,
        /// A, C] give A(1), a new A and a new C, and B is gone.
        /// </summary>
        public async Task SetMyTopThreeFeelings(List<string> feelings, bool isAcceptanceFeeling = false)
        {
            var allMayFeelings = await _myPositionableTemporaryFeelingService.LoadWhereAsync(x => x.IsAcceptanceFeeling == isAcceptanceFeeling);
            var foundItems = new List<int>();
            var newItems = new List<Core.WidgetData.Models.MyPositionableTemporaryFeeling>();

            foreach (var feeling in feelings)
            {
                // foundItems stops one stored row from being claimed twice; the flag test repeats
                // the filter used when loading.
                var found = allMayFeelings.FirstOrDefault(x => x.Text == feeling && !foundItems.Contains(x.Id) && x.IsAcceptanceFeeling == isAcceptanceFeeling);

                if (found != null)
                {
                    foundItems.Add(found.Id);

                    newItems.Add(found);
                }
                else
                {
                    // insert new one
                    var newItem = new Core.WidgetData.Models.MyPositionableTemporaryFeeling
                    {
                        Text = feeling,
                        IsAcceptanceFeeling = isAcceptanceFeeling
                    };
                    newItems.Add(newItem);
                }
            }

            // delete all previous
            await _myPositionableTemporaryFeelingService.DeleteAllAsync(allMayFeelings);

            // insert edited
            await _myPositionableTemporaryFeelingService.InsertAsync(newItems);
        }

        /// <summary>
        /// Sets the icon of the first strength with exactly this text. Blank paths and texts that
        /// match no strength are ignored.
        /// </summary>
        public async Task SetStrengthIconPath(string strenght, string iconPath)
        {
            var strengthItem = await _strengthService.LoadFirstOrDefaultAsync(x => x.Text == strenght);

            if (!string.IsNullOrWhiteSpace(iconPath) && strengthItem != null)
            {
                strengthItem.IconSource = iconPath;
                await _strengthService.InsertOrReplaceAsync(strengthItem);
            }
        }

        /// <summary>
        /// Blank input keeps the previous place.
        /// </summary>
        public void SetPlaceOfRetreat(string place)
        {
            if (!string.IsNullOrWhiteSpace(place))
            {
                _userData.PlaceOfRetreat = place;
            }
        }

        public string GetPlaceOfRetreat()
        {
            return _userData.PlaceOfRetreat;
        }

        /// <summary>
        /// Levels 2, 3 and 4 read their own stored burden, level 5 reads the final burden, and any
        /// other level reads the initial BurdenValue.
        /// </summary>
        public async Task<double> GetTinitusBurdenValue(int level)
        {
            var findAnamnesis = await _anamnesisService.LoadFirstOrDefaultAsync();
            if (level == 2)
            {
                return (double)findAnamnesis.BurdenValueLevel2;
            }

            if (level == 3)
            {
                return (double)findAnamnesis.BurdenValueLevel3;
            }

            if (level == 4)
            {
                return (double)findAnamnesis.BurdenValueLevel4;
            }

            if (level == 5)
            {
                return (double)findAnamnesis.FinalBurdenValue;
            }

            return findAnamnesis.BurdenValue;
        }

        /// <summary>
        /// Writes the burden field for levels 2 to 5, with 5 being the final value. Any other level
        /// changes no field, but the record is still saved.
        /// </summary>
        public async Task SetFinalTinitusBurdenValue(int level, double burdenValue)
        {
            var findAnamnesis = await _anamnesisService.LoadFirstOrDefaultAsync();
            if (level == 2)
            {
                findAnamnesis.BurdenValueLevel2 = burdenValue;
            }

            if (level == 3)
            {
                findAnamnesis.BurdenValueLevel3 = burdenValue;
            }

            if (level == 4)
            {
                findAnamnesis.BurdenValueLevel4 = burdenValue;
            }

            if (level == 5)
            {
                findAnamnesis.FinalBurdenValue = burdenValue;
            }

            await _anamnesisService.InsertOrReplaceAsync(findAnamnesis);
        }

        /// <summary>
        /// Stores the goal with a localized prefix, so the title is the prefix text, a space and
        /// the goal. A goal with exactly that title is reused and only flagged IsAwarenessGoal;
        /// otherwise a new goal is created with the flag.
        /// </summary>
        public async Task SetAwarenessGoal(string goal)
        {
            var awarenessGoal = _textProvider.GetText("Level3Etappe3Step2Text4") + " " + goal;
            var goalItem = (await _myGoalService.LoadAllWithChildrenAsync())
                .FirstOrDefault(x => x.Title == awarenessGoal);
            if (goalItem == null)
            {
                goalItem = new MyGoalModel
                {
                    Title = awarenessGoal
                };
            }

            goalItem.IsAwarenessGoal = true;

            await _myGoalService.InsertOrReplaceWithChildrenAsync(goalItem);
        }

        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetAwarenessGoals()
        {
            var awarenessGoal = _textProvider.GetText("Level3Etappe3Step2Text4");
            var awarenessGoals = await _myGoalService.LoadAllWithChildrenAsync();

            return awarenessGoals
                .Where(x => x.IsAwarenessGoal)
                .OrderBy(x => x.AwarenessSortIndex)
                .Select(x => new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = x.Id,
                    Text = x.Title.Replace(awarenessGoal, string.Empty).TrimStart(),
                    Text2 = GetAwarenessIfThenSentence(x, awarenessGoal)
                }).ToList();
        }

        /// <summary>
        /// Builds the if-sentence by formatting the localized template with the title minus its
        /// prefix, then returns the InnerRessistences value stored under that exact sentence, or an
        /// empty string. The key has to match exactly, so it depends on the template text being the
        /// same as when the sentence was stored.
        /// </summary>
        private string GetAwarenessIfThenSentence(MyGoalModel goal, string awarenessGoal)
        {
            var goalTitle = goal.Title.Replace(awarenessGoal, string.Empty).TrimStart();
            var ifText = string.Format(_textProvider.GetText("Level3Etappe6Step5Text2"), goalTitle);
            if (goal.InnerRessistences != null && goal.InnerRessistences.Keys.Contains(ifText))
            {
                return goal.InnerRessistences[ifText];
            }

            return string.Empty;
        }

        /// <summary>
        /// Clears the flag on the goal whose stored title equals goal. No prefix is added here, so
        /// the full stored title is expected. The goal row itself stays.
        /// </summary>
        public async Task RemoveAwarenessGoal(string goal)
        {
            var awarenessGoals = await _myGoalService.LoadAllWithChildrenAsync();
            var goalItem = awarenessGoals.FirstOrDefault(x => x.Title == goal);
            if (goalItem != null)
            {
                goalItem.IsAwarenessGoal = false;
                await _myGoalService.InsertOrReplaceWithChildrenAsync(goalItem);
            }
        }

        /// <summary>
        /// Writes the same if-then pair into every awareness goal, overwriting any value already
        /// stored under ifText, and saves each goal separately.
        /// </summary>
        public async Task SetGlobalAwarenessGoalsIfThenSentence(string ifText, string thenText)
        {
            var goals = (await _myGoalService.LoadAllWithChildrenAsync()).Where(x => x.IsAwarenessGoal);
            foreach (var goal in goals)
            {
                if (goal.InnerRessistences == null)
                {
                    goal.InnerRessistences = new Dictionary<string, string>();
                }

                goal.InnerRessistences[ifText] = thenText;
                await _myGoalService.InsertOrReplaceWithChildrenAsync(goal);
            }
        }

        /// <summary>
        /// Tags the goal with this exact title, creating it when it is missing. A goal holds one
        /// type at a time, so a new type replaces the previous one.
        /// </summary>
        public async Task SetGoalWithType(string goal, GoalType goalType)
        {
            var goalItem = (await _myGoalService.LoadAllWithChildrenAsync())
                .FirstOrDefault(x => x.Title == goal);
            if (goalItem == null)
            {
                goalItem = new MyGoalModel
                {
                    Title = goal
                };
            }

            goalItem.MyGoalType = goalType;

            await _myGoalService.InsertOrReplaceWithChildrenAsync(goalItem);
        }

        /// <summary>
        /// Returns the id and title of every goal whose type equals goalType.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetGoalsFromType(GoalType goalType)
        {
            var awarenessGoals = await _myGoalService.LoadAllWithChildrenAsync();

            return awarenessGoals
                .Where(x => x.MyGoalType == goalType)
                .Select(x => new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = x.Id,
                    Text = x.Title
                }).ToList();
        }

        /// <summary>
        /// Stores thenSentence under ifSentence on the goal with this id. Nothing happens when
        /// either sentence is blank or the goal does not exist, and an existing pair with the same
        /// if-sentence is overwritten.
        /// </summary>
        public async Task SetAwarenessGoalIfThenSentence(int id, string ifSentence, string thenSentence)
        {
            var goalItem = await _myGoalService.LoadByIdWithChildrenAsync(id);
            if (string.IsNullOrWhiteSpace(ifSentence) || string.IsNullOrWhiteSpace(thenSentence) || goalItem == null)
            {
                return;
            }

            if (goalItem.InnerRessistences == null)
            {
                goalItem.InnerRessistences = new Dictionary<string, string>();
            }

            goalItem.InnerRessistences[ifSentence] = thenSentence;

            await _myGoalService.InsertOrReplaceWithChildrenAsync(goalItem);
        }

        /// <summary>
        /// Returns the image path of the current success for type, the question-mark image when
        /// that file does not exist, or an empty string when no success is resolved.
        /// </summary>
        public async Task<string> GetSuccessImage(MyLatestType type)
        {
            var success = await GetMyLatest<SuccessModel>(type);
            if (success.ItemId >= 0)
            {
                var findSuccess = await _successesService.LoadFirstOrDefaultAsync(x => x.Id == success.ItemId);
                return GetImagePath(findSuccess.Source);
            }

            return string.Empty;
        }

        /// <summary>
        /// Ignores the question-mark placeholder, blank paths and unresolved successes, so the
        /// placeholder never overwrites a real source.
        /// </summary>
        public async Task SetSuccessImage(string path, MyLatestType type)
        {
            if (path == SharedValues.QuestionMarkRedImagePath)
            {
                return;
            }

            var success = await GetMyLatest<SuccessModel>(type);
            if (success.ItemId < 0 || string.IsNullOrWhiteSpace(path))
            {
                return;
            }

            var successItem = await _successesService.LoadFirstOrDefaultAsync(x => x.Id == success.ItemId);
            successItem.Source = path;
            await _successesService.InsertOrReplaceAsync(successItem);
        }

        /// <summary>
        /// Maps every stored reaction to a DTO with its id and text.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetReactionsToTinitus()
        {
            var reactionToTinnitusList = await _reactionToTinitusService.LoadAllAsync();

            return reactionToTinnitusList.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// Inserts or updates by exact text. A null wasHelpful leaves the stored answer as it is,
        /// so a call with only the text just makes sure the row exists.
        /// </summary>
        public async Task SetReactionToTinitus(string reaction, bool? wasHelpful = null)
        {
            var item = await _reactionToTinitusService.LoadFirstOrDefaultAsync(x => x.Text == reaction);
            if (item == null)
            {
                item = new Core.WidgetData.Models.ReactionToTinitusModel
                {
                    Text = reaction
                };
            }

            if (wasHelpful != null)
            {
                item.WasHelpful = wasHelpful;
            }

            await _reactionToTinitusService.InsertOrReplaceAsync(item);
        }

        /// <summary>
        /// Deletes the first reaction with exactly this text; unknown text does nothing.
        /// </summary>
        public async Task RemoveReactionToTinitus(string reaction)
        {
            var found = await _reactionToTinitusService.LoadFirstOrDefaultAsync(x => x.Text == reaction);
            if (found != null)
            {
                await _reactionToTinitusService.DeleteAsync(found);
            }
        }

        /// <summary>
        /// Returns the stored tri-state answer; null means no answer was recorded.
        /// </summary>
        public async Task<bool?> WasReactionToTinitusHelpful(int id)
        {
            var item = await _reactionToTinitusService.LoadByIdAsync(id);
            return item.WasHelpful;
        }

        /// <summary>
        /// Resets the type to None on the goal with exactly this title; the goal itself is kept.
        /// </summary>
        public async Task RemoveGoalsType(string goal)
        {
            var awarenessGoals = await _myGoalService.LoadAllWithChildrenAsync();
            var goalItem = awarenessGoals.FirstOrDefault(x => x.Title == goal);
            if (goalItem != null)
            {
                goalItem.MyGoalType = GoalType.None;
                await _myGoalService.InsertOrReplaceWithChildrenAsync(goalItem);
            }
        }

        /// <summary>
        /// Sums the slider values, counting the three sliders whose text matches the listed keys in
        /// reverse as 100 minus the value, and stores the raw values for the iteration. Example: a
        /// normal slider at 60 and a reversed one at 30 give 60 + 70 = 130.
        /// </summary>
        public int SliderValuesSum(List<Core.Modules.Widgets.ViewModels.ItemViewModels.TextItemNumericSliderViewModel> itemList, int numberOfSlider, int iteration)
        {
            var sliderValues = new List<int>();
            // Matched by displayed text, so an item whose Text differs from these resolved strings
            // is counted as a normal slider.
            var invisibleSliders = new List<string>
            {
                _textProvider.GetText("Level4Etappe1Step2TextSlider2"),
                _textProvider.GetText("Level4Etappe1Step2TextSlider7"),
                _textProvider.GetText("Level4Etappe1Step2TextSlider10")
            };

            var sum = 0;
            foreach (var item in itemList)
            {
                sliderValues.Add(item.SliderValue);
                if (invisibleSliders.Contains(item.Text))
                {
                    sum += 100 - item.SliderValue;
                }
                else
                {
                    sum += item.SliderValue;
                }
            }

            // Stores the raw values in item order, not the reversed ones.
            SetSliderValue(sliderValues, numberOfSlider, iteration);

            return sum;
        }

        /// <summary>
        /// Iterations 0 to 3 pick one of four stored lists. If that list's count differs from
        /// numberOfSlider, which includes an unknown iteration or a null list, a fresh list of -1
        /// values is returned, with -1 meaning not set. Example: numberOfSlider 4 and a stored list
        /// of 3 give [-1, -1, -1, -1]. A matching list is the _userData instance itself, so
        /// changing the returned list changes the user data.
        /// </summary>
        public List<int> GetSliderValue(int iteration, int numberOfSlider)
        {
            var sliderValues = new List<int>();
            switch (iteration)
            {
                case 0:

                    sliderValues = _userData.MyAcceptanceSliderValue;
                    break;
                case 1:
                    sliderValues = _userData.MyAcceptancePreparednessSliderValue;
                    break;
                case 2:
                    sliderValues = _userData.MyAcceptanceCheckSliderValue;
                    break;
                case 3:
                    sliderValues = _userData.MindfulnessSliderValue;
                    break;
            }

            if (sliderValues?.Count != numberOfSlider)
            {
                sliderValues = Enumerable.Repeat(-1, numberOfSlider).ToList();
            }

            return sliderValues;
        }

        /// <summary>
        /// Refills the existing list in place with Clear and AddRange, so lists already handed out
        /// by GetSliderValue see the new values. An iteration outside 0 to 3 stores nothing.
        /// </summary>
        private void SetSliderValue(List<int> sliderValues, int numberOfSlider, int iteration)
        {
            switch (iteration)
            {
                case 0:
                    _userData.MyAcceptanceSliderValue.Clear();
                    _userData.MyAcceptanceSliderValue.AddRange(sliderValues);
                    break;
                case 1:
                    _userData.MyAcceptancePreparednessSliderValue.Clear();
                    _userData.MyAcceptancePreparednessSliderValue.AddRange(sliderValues);
                    break;
                case 2:
                    _userData.MyAcceptanceCheckSliderValue.Clear();
                    _userData.MyAcceptanceCheckSliderValue.AddRange(sliderValues);
                    break;
                case 3:
                    _userData.MindfulnessSliderValue.Clear();
                    _userData.MindfulnessSliderValue.AddRange(sliderValues);
                    break;
            }
        }

        /// <summary>
        /// Replaces all list-text rows of itemType with items. For MyMirrorDesires, each text is
        /// also added as a motive when no motive has exactly that text; motives are not removed
        /// here.
        /// </summary>
        public async Task SetListTextItems(IList<string> items, WidgetListType itemType)
        {
            var toDelete = await _listItemTextService.LoadWhereAsync(x => x.Type == itemType);
            await _listItemTextService.DeleteAllAsync(toDelete);
            await _listItemTextService.InsertAsync(items.Select(
                                                    x => new Core.WidgetData.Models.ListItemTextModel
                                                    {
                                                        Text = x,
                                                        Type = itemType
                                                    }
                                                  ).ToList());
            if (itemType == WidgetListType.MyMirrorDesires)
            {
                foreach (var motive in items)
                {
                    var exists = await _motivesService.LoadFirstOrDefaultAsync(x => x.Text == motive);
                    if (exists == null)
                    {
                        await _motivesService.InsertAsync(new MotiveModel
                        {
                            Text = motive
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Returns the list-text rows of one type as DTOs with their id and text.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetListTextItems(WidgetListType itemType)
        {
            var reactionToTinnitusList = await _listItemTextService.LoadWhereAsync(x => x.Type == itemType);
            return reactionToTinnitusList.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text
            }).ToList();
        }

        /// <summary>
        /// Kept only in _userData until StoreUserData runs.
        /// </summary>
        public void SetMyRatingAttitude(string attitude)
        {
            _userData.MyRatingAttitude = attitude;
        }

        public string GetMyRatingAttitude()
        {
            return _userData.MyRatingAttitude;
        }

        /// <summary>
        /// Iteration 1 reads the social motive and any other value reads ImportantMotive, while
        /// SetImportantMotive writes only for 0 and 1.
        /// </summary>
        public string GetImportantMotive(int iteration)
        {
            if (iteration == 1)
            {
                return _userData.ImportantSocialMotive;
            }

            return _userData.ImportantMotive;
        }

        /// <summary>
        /// Iteration 0 sets ImportantMotive and 1 sets ImportantSocialMotive; other values change
        /// nothing.
        /// </summary>
        public void SetImportantMotive(string motive, int iteration)
        {
            if (iteration == 0)
            {
                _userData.ImportantMotive = motive;
            }

            if (iteration == 1)
            {
                _userData.ImportantSocialMotive = motive;
            }
        }

        /// <summary>
        /// Experience is returned in Probability. lowExperiencesOnly keeps attitudes below 70, so
        /// 69 is kept and 70 is dropped.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetAttitudes(bool lowExperiencesOnly = false)
        {
            var attitudes = await _attitudesService.LoadAllAsync();
            if (lowExperiencesOnly)
            {
                attitudes  = attitudes.Where(x => x.Experience < 70).ToList();
            }
            return attitudes.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text,
                Probability = x.Experience
            }).ToList();
        }

        /// <summary>
        /// Loads the attitude by id, sets its experience and writes it back.
        /// </summary>
        public async Task SetAttitudeExperience(int id, int experience)
        {
            var attitude = await _attitudesService.LoadByIdAsync(id);
            attitude.Experience = experience;
            await _attitudesService.InsertOrReplaceAsync(attitude);
        }

        /// <summary>
        /// Motive candidates move through numbered stages. A row's Stage is the highest stage it
        /// has reached, and this call returns the iteration's rows with Stage at least stage. When
        /// none exist, a call at stage 0 first creates 40 candidates for iteration 0 or 24 for
        /// iteration 1 from localized text keys. From stage 3 on, each candidate becomes a motive
        /// row and is returned with its feeling; below that, IsSelected marks candidates that have
        /// already passed this stage.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMotiveCandidates(int stage, int iteration)
        {
            var motives = await _motiveCandidateService.LoadWhereAsync(x => x.Iteration == iteration && x.Stage >= stage);
            
            if (motives.Count == 0 && stage == 0 )
            {
                if (iteration == 0)
                {
                    // Keys run from Level5Etappe2Step2TextItem1 to Level5Etappe2Step2TextItem40;
                    // iteration 1 below uses Level5Etappe8Step1TextItem1 to 24.
                    for (int i = 1; i <= 40; i++)
                    {
                        motives.Add(new MotiveCandidateModel
                        {
                            Text = _textProvider.GetText($"Level5Etappe2Step2TextItem{i}"),
                            Iteration = iteration
                        });
                    }
                }
                if (iteration == 1)
                {
                    for (int i = 1; i <= 24; i++)
                    {
                        motives.Add(new MotiveCandidateModel
                        {
                            Text = _textProvider.GetText($"Level5Etappe8Step1TextItem{i}"),
                            Iteration = iteration
                        });
                    }
                }

                // Saves the new rows. The same objects stay in motives, so the result below
                // includes them.
                await _motiveCandidateService.InsertAsync(motives);
            }

            // Finds each candidate's motive by exact text and creates it when missing, so the
            // returned ids are motive ids and fit SetMotiveFeeling.
            if (stage >= 3)
            {
                var motivesToReturn = new List<MotiveModel>();
                foreach (var newMotiveItem in motives)
                {
                    var motive = await _motivesService.LoadFirstOrDefaultAsync(x => x.Text == newMotiveItem.Text);
                    if (motive == null)
                    {
                        motive = new MotiveModel
                        {
                            Text = newMotiveItem.Text
                        };
                        await _motivesService.InsertAsync(motive);
                    }
                    motivesToReturn.Add(motive);
                }

                return motivesToReturn.Select(x => new Modules.Structure.Dtos.DataItemDto
                {
                    ItemId = x.Id,
                    Text = x.Text,
                    Text2 = x.Feeling
                }).ToList();
            }

            // IsSelected is true when Stage is above stage, which means SetMotiveCandidates kept
            // the candidate at this stage.
            return motives.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                Text = x.Text,
                IsSelected = x.Stage > stage
            }).ToList();
        }

        /// <summary>
        /// Records which candidates were kept at stage. A kept candidate at or below stage moves to
        /// stage + 1, a dropped candidate above stage falls back to stage, and all others stay.
        /// Example at stage 1: kept A with Stage 1 becomes 2, dropped B with Stage 3 becomes 1, and
        /// kept C with Stage 4 stays 4. All candidates of the iteration are deleted and inserted
        /// again with their new stages.
        /// </summary>
        public async Task SetMotiveCandidates(List<string> motives, int stage, int iteration)
        {
            var allMotives = await _motiveCandidateService.LoadWhereAsync(x => x.Iteration == iteration);
            await _motiveCandidateService.DeleteAllAsync(allMotives);
            // 40 and 24 are the counts created for iterations 0 and 1 in GetMotiveCandidates.
            if (iteration == 0 && allMotives.Count != 40)
            {
                return;
            }
            if (iteration == 1 && allMotives.Count != 24)
            {
                return;
            }

            foreach (var motive in allMotives)
            {
                if (motives.Contains(motive.Text) && motive.Stage <= stage)
                {
                    motive.Stage = stage + 1;
                }
                else if (!motives.Contains(motive.Text) && motive.Stage > stage)
                {
                    motive.Stage = stage;
                }
            }

            await _motiveCandidateService.InsertAsync(allMotives);
        }

        /// <summary>
        /// Loads the motive by id, stores the feeling text and writes it back; GetMotiveCandidates
        /// returns it in Text2.
        /// </summary>
        public async Task SetMotiveFeeling(int id, string feeling)
        {
            var motive = await _motivesService.LoadByIdAsync(id);
            motive.Feeling = feeling;
            await _motivesService.InsertOrReplaceAsync(motive);
        }

        /// <summary>
        /// Icon goes through GetImagePath, so successes whose source file is missing show the
        /// question-mark image.
        /// </summary>
        public async Task<List<Modules.Structure.Dtos.DataItemDto>> GetMySuccesses()
        {
            var successModels = await _successesService.LoadAllAsync();
            return successModels.Select(x => new Modules.Structure.Dtos.DataItemDto
            {
                ItemId = x.Id,
                Text = x.Text,
                Icon = GetImagePath(x.Source)
            }).ToList();
        }

        /// <summary>
        /// File.Exists returns false for null, empty or missing paths, and all of these map to the
        /// question-mark image.
        /// </summary>
        private string GetImagePath(string path)
        {
            if (!File.Exists(path))
            {
                return SharedValues.QuestionMarkRedImagePath;
            }

            return path;
        }

        /// <summary>
        /// Kept only in _userData until StoreUserData runs.
        /// </summary>
        public void SetCommitmentSentence(string commitmentSentence)
        {
            _userData.CommitmentSentence = commitmentSentence;
        }

        public string GetCommitmentSentence()
        {
            return _userData.CommitmentSentence;
        }
    }
}
