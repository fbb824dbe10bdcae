/*
 * Builds, edits and saves the rows of a list-style widget whose behaviour depends on
 * WidgetModel.WidgetListType. When the widget initialises, GenerateListDataAsync reads stored
 * items from _widgetDataService and turns them into row view models through the Create... factory
 * methods. Many list types end with one blank text entry row. When the widget finishes,
 * SaveListData writes the rows back in a format chosen per list type, and then the collection is
 * cleared. Between those two points, row events (entry completed, image chosen, checkbox taps,
 * slider and selection changes) grow or shrink the list and call Validate. The _isInitialized flag
 * is false while rows are being built, which keeps the filtered row subscriptions quiet until
 * loading ends.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.UserProgress.Client;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Dtos;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using De.ZalriTix.Jalbevik.Core.WidgetData.Enum;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using SQLite;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base
{
    /// <summary>
    /// Works through the base class hooks InitializeDataAsync and FinishDataAsync; the rest is
    /// private wiring between the rows and the data service. For most list types there is a loader
    /// branch and a saver branch. The saver casts rows back to the view model type that the
    /// matching loader created, so when one branch of a pair changes, the other should change with
    /// it.
    /// </summary>
    public class ListBaseWidgetViewModel : NewBaseWidgetViewModel
    {
        /// <summary>
        /// Item id given to blank rows that the user interface adds, as opposed to rows loaded from
        /// storage, which carry their stored ItemId. Savers that pass ItemId to the data service
        /// therefore send this value for rows the user added during the session.
        /// </summary>
        private const int DefaultItemId = 0;

        /// <summary>
        /// Holds the widget's rows. GenerateListDataAsync fills it, the event handlers add and
        /// remove entries, SaveListData reads it, and FinishDataAsync empties it. The row types
        /// differ per list type: text entries, checkboxes, sliders, pictures or plain text. Several
        /// handlers read the last element as the trailing blank row, so they expect the collection
        /// to hold at least one row.
        /// </summary>
        public ObservableCollection<WidgetListItemViewModel> WidgetListItems { get; set; }

        public ListBaseWidgetViewModel()
        {
            WidgetListItems = new ObservableCollection<WidgetListItemViewModel>();
        }
        
        /// <summary>
        /// _isInitialized is cleared before loading. Subscriptions filtered on it then ignore two
        /// things: the value that WhenAnyValue emits as soon as it subscribes, and every property
        /// assignment made while rows are built. The flag is set back to true only after Validate,
        /// so only later user changes reach OnImageChosen and the slider and selection handlers.
        /// The Validate call here also covers the loader branches that return early and never reach
        /// the Validate at the end of GenerateListDataAsync.
        /// </summary>
        protected override async Task InitializeDataAsync()
        {
            _isInitialized = false;
            
            await GenerateListDataAsync();
            
            this.Validate();
  
            _isInitialized = true;
        }

        /// <summary>
        /// Saving has to happen before Clear, because SaveListData reads every row from
        /// WidgetListItems. With the order reversed, nothing would be written, and savers that
        /// first remove all stored items, such as MyPositiveFeelings, would leave storage empty.
        /// Clearing afterwards also matters for the next load: the HelpfulPictures loader skips
        /// loading when rows already exist.
        /// </summary>
        protected override async Task FinishDataAsync()
        {
            await SaveListData();

            WidgetListItems.Clear();
        }

        /// <summary>
        /// Sets IsInputComplete from the rows' current state.
        /// </summary>
        private void Validate() => _widgetCanContinueValidator.Validate(this);

        /// <summary>
        /// Reacts to a picture row's ImageChoosen changing after initialisation, keeping exactly
        /// one trailing row without a picture. A null argument does nothing, not even validation.
        /// The method reads WidgetListItems[Count - 1], so it relies on the list holding at least
        /// one row, which the HelpfulPictures loader guarantees by always appending a blank picture
        /// row.
        /// </summary>
        private void OnImageChosen(HelpfulPicturesListItemViewModel helpfulPicturesListItem)
        {
            if (helpfulPicturesListItem != null)
            {
                if (helpfulPicturesListItem.ImageChoosen)
                {
                    // Choosing an image in the trailing blank row turns it into a real row, so a
                    // fresh blank picture row is appended. Choosing an image in an earlier row
                    // changes nothing in the list.
                    if (Equals(helpfulPicturesListItem, WidgetListItems[WidgetListItems.Count - 1]))
                    {
                        AddEmptyHelpfulImageListItem();
                    }
                }
                else
                {
                    // Clearing the image of the trailing row leaves it in place as the blank row.
                    // Clearing the image of any earlier row deletes the stored picture by its
                    // ItemId and removes the row at once, before SaveListData runs. Example: rows
                    // [P1, P2, blank], with P1 cleared, become [P2, blank], and P1 is removed from
                    // storage.
                    if (!Equals(helpfulPicturesListItem, WidgetListItems[WidgetListItems.Count - 1]))
                    {
                        _widgetDataService.RemoveMyHelpfulPicture(helpfulPicturesListItem.ItemId);
                        WidgetListItems.Remove(helpfulPicturesListItem);
                    }
                }
                
                this.Validate();
            }
        }
        
        /// <summary>
        /// Grows or shrinks a dynamic text entry list when an entry is completed. It only acts on
        /// rows created with AffectDynamicListResizing; rows loaded with false, such as the if-then
        /// sentence rows, keep the list size fixed. Example: [A, B, blank], after typing C into the
        /// last row, becomes [A, B, C, blank]; clearing B then gives [A, C, blank]. Validate runs
        /// at the end in every case, including a null argument.
        /// </summary>
        private void OnEntryInListCompleted(TextEntryListItemViewModel listItemViewModel)
        {
            if (listItemViewModel != null && listItemViewModel.AffectDynamicListResizing)
            {
                // A blank value removes the row unless it is the last one. The last row is the
                // placeholder for new input, so it must stay even when empty.
                if (string.IsNullOrWhiteSpace(listItemViewModel.Value?.ToString()))
                {
                    if (!Equals(listItemViewModel, WidgetListItems[WidgetListItems.Count - 1]))
                    {
                        WidgetListItems.Remove(listItemViewModel);
                    }

                    // Indexed lists number their headers by position. After a removal every header
                    // is rebuilt from Text1 with index + 1. Example: removing the second of four
                    // rows relabels the remaining three as "1.", "2." and "3.". The cast expects
                    // every row in an indexed list to be a text entry, which holds for the
                    // IdeasAboutPicturesTextEntry loader that creates them.
                    if (listItemViewModel.UseIndexing)
                    {
                        for (var index = 0; index < WidgetListItems.Count; index++)
                        {
                            var item = WidgetListItems[index] as TextEntryListItemViewModel;

                            item.Header = string.Format(Text1, (index + 1).ToString() + ".");
                        }
                    }
                }
                else if (Equals(listItemViewModel, WidgetListItems[WidgetListItems.Count - 1]))
                {
                    // Filling the last row marks the input as complete. The Validate call at the
                    // end of this method then recomputes IsInputComplete from all rows.
                    IsInputComplete = true;
                    // Only the list types named here get a new blank row when their last row is
                    // filled; for any other type, no row is added.
                    switch (WidgetModel.WidgetListType)
                    {
                        case WidgetListType.MyAdvice:
                        case WidgetListType.IdeasAboutPicturesTextEntry:
                        case WidgetListType.MyStrengthsSetter:
                        case WidgetListType.AcceptanceSelfView:
                        case WidgetListType.AcceptanceAttitudeIdeas:
                        case WidgetListType.AcceptanceSituations:
                        case WidgetListType.AcceptanceNegativeThoughts:
                        case WidgetListType.AcceptanceNegativeExperiences:
                        case WidgetListType.MyAwarenessGoalsSetter:
                        case WidgetListType.MyAcceptanceGoalsSetter:
                        case WidgetListType.MyCommunicationGoalsSetter:
                        case WidgetListType.MyRelaxationSituationsSetter:
                        case WidgetListType.MyPrimerSetter:
                        case WidgetListType.AdditionalPrimer:
                        case WidgetListType.WhatIWouldDoIfGoalReachedSetter:
                        case WidgetListType.MyHelperSetter:
                        case WidgetListType.MyPossibleBehaviorsSetter:
                        case WidgetListType.MyPositiveFeelings:
                        case WidgetListType.MyNegativeFeelings:
                        case WidgetListType.HelpfulPictures:
                        case WidgetListType.ContentImageTextentry:
                        case WidgetListType.MyAttentionDrawersSetter:
                        case WidgetListType.PossibleResistanceSetter:
                        case WidgetListType.AcceptanceCauseEffectSentences:
                        case WidgetListType.RatingAttitudeIdeas:
                        case WidgetListType.MyAcceptanceFeelings:
                        case WidgetListType.AcceptanceOkSentences:
                        case WidgetListType.ControlSituation:
                        case WidgetListType.INeedSituation:
                        case WidgetListType.MotiveIdeas:
                        case WidgetListType.MotiveGoalIdeas:
                        case WidgetListType.MyMotivePossibleResistanceSetter:
                        case WidgetListType.MyMotivePossibleBehaviorsSetter:
                        case WidgetListType.MyMotiveGoalAttitudeSetter:
                        case WidgetListType.MyMotiveGoalPrimerSetter:
                        case WidgetListType.MyMotiveGoalStrengthSetter:
                        case WidgetListType.NegativeSelfEfficacyBeliefs:
                        case WidgetListType.PositiveSelfEfficacyBeliefs:
                        case WidgetListType.SelfEfficacyBeliefsIdeas:
                        case WidgetListType.MyMirrorDesires:
                        case WidgetListType.CommitmentIdeas:
                        case WidgetListType.CommitmentFeelings:
                        case WidgetListType.ExpectUnpleasantFeelings:
                        case WidgetListType.SocialMotiveIdeas:
                        case WidgetListType.MySocialMotivePossibleResistanceSetter:
                        case WidgetListType.MySocialMotivePossibleBehaviorsSetter:
                        case WidgetListType.MySocialMotiveGoalAttitudeSetter:
                        case WidgetListType.MySocialMotiveGoalPrimerSetter:
                        case WidgetListType.MySocialMotiveGoalStrengthSetter:
                        case WidgetListType.SocialMotiveGoalIdeas:
                        case WidgetListType.SocialSupport:
                        case WidgetListType.ContactIntentions:
                            // The new row copies UseIndexing from the completed row and always
                            // affects resizing, so completing it repeats this logic. In an indexed
                            // list its header number is Count + 1 at the time it is created; for
                            // example, it becomes "4." after three rows.
                            WidgetListItems.Add(CreateTextEntryItem(DefaultItemId, string.Empty,
                                listItemViewModel.UseIndexing, true));
                            break;
                    }
                }
            }
            
            this.Validate();
        }

        /// <summary>
        /// Entry point of each text entry row's EntryCompletedCommand. That command is built with
        /// ReactiveCommand.Create around a Task-returning call, so nothing awaits the returned
        /// task. The catch here is therefore where an exception from the list update is logged and
        /// kept from escaping unobserved.
        /// </summary>
        private async Task OnEntryCompletedDelayProcessingWorkaround(TextEntryListItemViewModel listItemViewModel)
        {
            try
            {
                // Defers handling by 25 milliseconds. OnEntryInListCompleted then runs as a
                // continuation after the command call has returned, instead of synchronously
                // inside it.
                await Task.Delay(25);
                OnEntryInListCompleted(listItemViewModel);
            }
            catch (Exception e)
            {
                e.WriteExceptionLog();
            }
        }

        /// <summary>
        /// Writes the rows back in a form chosen by the list type. Each branch uses one of two
        /// styles. Some await each service call in turn. Others build the tasks array with
        /// Select(async ...).ToArray(), which starts every call at once and awaits them together at
        /// the end. List types without a case here, such as the viewers and
        /// AwkwardFeelingAttitudes, save nothing.
        /// </summary>
        private async Task SaveListData()
        {
            // Set only by the concurrent branches. It stays null for the sequential branches, so
            // the final WhenAll is skipped for them.
            IEnumerable<Task> tasks = null;

            switch (WidgetModel.WidgetListType)
            {
                case WidgetListType.MyAdvice:
                    // Each non-blank row is saved as its own advice, one call after another. Blank
                    // rows, including the trailing placeholder, are skipped.
                    foreach (var listItem in WidgetListItems)
                    {
                        if (!string.IsNullOrWhiteSpace(listItem.Value?.ToString()))
                        {
                            await _widgetDataService.SetMyAdvices(listItem.Value.ToString());
                        }
                    }
                    break;
                case WidgetListType.PossibleResistanceSetter:
                    // The resistance texts become dictionary keys with empty second values, so
                    // repeated texts collapse into one entry. Example: rows "a", "b", "a" and a
                    // blank row give the keys "a" and "b". They are stored under MyRelaxationGoal,
                    // which the IfThenSentencesSetter loader later reads back.
                    var dictionary1 = new Dictionary<string, string>();
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            dictionary1[listItem.Value.ToString()] = string.Empty;
                        }
                    }

                    await _widgetDataService.SetPossibleResistance(dictionary1, MyLatestType.MyRelaxationGoal);
                    break;
                case WidgetListType.IfThenSentencesSetter:
                    // Each key is the resistance text shown in the row's Text, and each value is
                    // the user's sentence; both are stored under the same MyRelaxationGoal. The
                    // IfThenSentencesSetter loader shows each resistance's Text2 as the entry
                    // value. Every row is written, whether blank or not. If two rows share a Text,
                    // the later one wins. The cast expects only text entry rows, which is all that
                    // loader creates.
                    var dictionary2 = new Dictionary<string, string>();
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        TextEntryListItemViewModel viewModel = listItem as TextEntryListItemViewModel;

                        dictionary2[viewModel.Text] = viewModel.Value?.ToString();
                    }

                    await _widgetDataService.SetPossibleResistance(dictionary2, MyLatestType.MyRelaxationGoal);
                    break;
                case WidgetListType.MyAwarenessGoalsIfThenSentenceSetter:
                    // Saves the goal's ItemId, the Header (which the loader formats with the goal
                    // text) and the sentence, for non-blank rows only. The first row that is not a
                    // text entry ends the whole save. One such row is the single message row the
                    // loader shows when fewer than four awareness goals exist.
                    foreach (var listItem in WidgetListItems)
                    {
                        if (!(listItem is TextEntryListItemViewModel viewModel))
                        {
                            return;
                        }
                        
                        if (string.IsNullOrWhiteSpace(viewModel.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetAwarenessGoalIfThenSentence(viewModel.ItemId, viewModel.Header, viewModel.Value.ToString());
                        }
                    }
                    break;
                // The loader alternates a plain text row and an entry row for each motive
                // candidate, and both carry the candidate's ItemId. Only the entry rows are
                // written, so each feeling is stored against its candidate, and a blank value is
                // passed on as well.
                case WidgetListType.MotiveFeelingSetter:
                    foreach (var listItem in WidgetListItems)
                    {
                        if (listItem is TextEntryListItemViewModel viewModel)
                        {
                            await _widgetDataService.SetMotiveFeeling(viewModel.ItemId, viewModel.Value?.ToString());
                        }
                    }
                    break;
                case WidgetListType.HelpfulPictures:
                    {
                        // Only rows whose image has been chosen are saved, so the trailing blank
                        // picture row is skipped. The text argument is always empty for this list
                        // type.
                        foreach (var listItem in WidgetListItems)
                        {
                            HelpfulPicturesListItemViewModel viewModel = listItem as HelpfulPicturesListItemViewModel;
                            if (viewModel.ImageChoosen)
                            {
                                await _widgetDataService.SetMyHelpfulPictures(viewModel.ItemId, viewModel.HelpfulImageSource, "");
                            }
                        }
                    }
                    break;
                case WidgetListType.HelpfulPicturesWithStrength:
                    {
                        // Every row is saved, with its image and its typed text. The cast expects
                        // only rows from the CreateContentImageTextentryItem loader.
                        foreach (var listItem in WidgetListItems)
                        {
                            var viewModel = listItem as ContentImageTextentryListItemViewModel;
                            await _widgetDataService.SetMyHelpfulPictures(listItem.ItemId, viewModel.ImageSource, (string)viewModel.Value);
                        }
                    }
                    break;
                case WidgetListType.ContentImageTextentry:
                    {
                        // Writes to the same advice store as MyAdvice, and the
                        // ContentImageTextentry loader reads from that store too.
                        foreach (var listItem in WidgetListItems)
                        {
                            if (!string.IsNullOrWhiteSpace(listItem.Value?.ToString()))
                            {
                                await _widgetDataService.SetMyAdvices(listItem.Value.ToString());
                            }
                        }
                    }
                    break;
                case WidgetListType.IdeasAboutPicturesTextEntry:
                    {
                        // Collects the non-blank ideas and hands them to
                        // RemoveAllIdeasAboutPicture for this Iteration before adding each one
                        // again. Each idea is stored with slider values of -1, which
                        // CreatePositiveNegativeSliderItem reads as sliders that are not yet set.
                        IList<string> ideas = new List<string>();

                        foreach (var listItem in WidgetListItems)
                        {
                            if (!string.IsNullOrWhiteSpace(listItem.Value?.ToString()))
                            {
                                ideas.Add(listItem.Value.ToString());
                            }
                        }

                        await _widgetDataService.RemoveAllIdeasAboutPicture(ideas, WidgetModel.Iteration);

                        foreach (var idea in ideas)
                        {
                            await _widgetDataService.SetIdeasAboutPicture(idea, WidgetModel.Iteration, -1, -1);
                        }
                    }
                    break;
                case WidgetListType.IdeasAboutPicturePositiveNegativeSlider:
                {
                    // The row's Header holds the idea text given by the loader. Together with
                    // Iteration, it passes the two slider values on for that idea.
                    foreach (var listItem in WidgetListItems)
                    {
                        var viewModel = listItem as SliderPositiveNegativeListItemViewModel;

                        await _widgetDataService.SetIdeasAboutPicture(viewModel.Header, WidgetModel.Iteration,
                            viewModel.PositiveSliderValue, viewModel.NegativeSliderValue);
                    }
                }
                    break;
                case WidgetListType.MyPrimerSetter:
                    // ToArray matters here. Select alone is lazy, so both tasks.Count() and
                    // Task.WhenAll would enumerate it and start every SetMyPrimer call twice.
                    // ToArray runs each lambda exactly once. Rows are checked with IsNullOrEmpty,
                    // so a row holding only spaces is still saved.
                    tasks = WidgetListItems.Select(async item =>
                    {
                        if (!string.IsNullOrEmpty(item.Value?.ToString()))
                        {
                            await _widgetDataService.SetMyPrimer(item.Value.ToString());
                        }
                    }).ToArray();
                    break;
                case WidgetListType.MyMotivePossibleResistanceSetter:
                    // Same scheme as PossibleResistanceSetter, with texts as dictionary keys and
                    // empty values, but stored under MyMotiveGoal. The
                    // MyMotiveIfThenSentencesSetter loader reads it back from there.
                    var dictionary1Motive = new Dictionary<string, string>();
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            dictionary1Motive[listItem.Value.ToString()] = string.Empty;
                        }
                    }

                    await _widgetDataService.SetPossibleResistance(dictionary1Motive, MyLatestType.MyMotiveGoal);
                    break;
                case WidgetListType.MyMotiveIfThenSentencesSetter:
                    // Same pairing as IfThenSentencesSetter: resistance text as key, sentence as
                    // value, stored under MyMotiveGoal.
                    var dictionary2Motive = new Dictionary<string, string>();
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        TextEntryListItemViewModel viewModel = listItem as TextEntryListItemViewModel;

                        dictionary2Motive[viewModel.Text] = viewModel.Value?.ToString();
                    }

                    await _widgetDataService.SetPossibleResistance(dictionary2Motive, MyLatestType.MyMotiveGoal);
                    break;
                case WidgetListType.MyMotivePossibleBehaviorsSetter:
                    // Every row is passed in turn, the trailing blank row included, whose value is
                    // an empty string.
                    foreach (var listItem in WidgetListItems)
                    {
                        await _widgetDataService.SetMyPossibleBehaviors(listItem.Value?.ToString(), MyLatestType.MyMotiveGoal);
                    }
                    break;
                case WidgetListType.MyMotiveGoalAttitudeSetter:
                    // The loader builds mixed rows: a checkbox for each known attitude, followed
                    // by a free text entry. A checked checkbox is saved by its ItemId. A non-blank
                    // entry row is saved by its text, which records a new attitude for the
                    // MyMotiveGoal. Unchecked boxes and blank entries are skipped.
                    foreach (var listItem in WidgetListItems)
                    {
                        if (listItem is CheckBoxTextItemListItemViewModel viewModel)
                        {
                            if (viewModel.Active)
                            {
                                await _widgetDataService.SetAttitudesToGoal(viewModel.ItemId, MyLatestType.MyMotiveGoal);
                            }
                        }
                        else if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetAttitudesToGoal(listItem.Value.ToString(), MyLatestType.MyMotiveGoal);
                        }
                    }
                    break;
                case WidgetListType.MyMotiveGoalStrengthSetter:
                    // Same mixed-row rule as MyMotiveGoalAttitudeSetter, applied to strengths:
                    // checked boxes are saved by ItemId, typed entries by text.
                    foreach (var listItem in WidgetListItems)
                    {
                        if (listItem is CheckBoxTextItemListItemViewModel viewModel)
                        {
                            if (viewModel.Active)
                            {
                                await _widgetDataService.SetStrengthsToGoal(viewModel.ItemId, MyLatestType.MyMotiveGoal);
                            }
                        }
                        else if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetStrengthsToGoal(listItem.Value.ToString(), MyLatestType.MyMotiveGoal);
                        }
                    }
                    break;
                case WidgetListType.MyMotiveGoalPrimerSetter:
                    // Same mixed-row rule, applied to primers for the MyMotiveGoal.
                    foreach (var listItem in WidgetListItems)
                    {
                        if (listItem is CheckBoxTextItemListItemViewModel viewModel)
                        {
                            if (viewModel.Active)
                            {
                                await _widgetDataService.SetPrimersToGoal(viewModel.ItemId, MyLatestType.MyMotiveGoal);
                            }
                        }
                        else if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetPrimersToGoal(listItem.Value.ToString(), MyLatestType.MyMotiveGoal);
                        }
                    }
                    break;
                case WidgetListType.MySocialMotivePossibleResistanceSetter:
                    // Social motive variants from here on repeat the motive branches above, with
                    // MySocialMotiveGoal in place of MyMotiveGoal.
                    var dictionary1SocialMotive = new Dictionary<string, string>();
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            dictionary1SocialMotive[listItem.Value.ToString()] = string.Empty;
                        }
                    }

                    await _widgetDataService.SetPossibleResistance(dictionary1SocialMotive, MyLatestType.MySocialMotiveGoal);
                    break;
                case WidgetListType.MySocialMotiveIfThenSentencesSetter:
                    var dictionary2SocialMotive = new Dictionary<string, string>();
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        TextEntryListItemViewModel viewModel = listItem as TextEntryListItemViewModel;

                        dictionary2SocialMotive[viewModel.Text] = viewModel.Value?.ToString();
                    }

                    await _widgetDataService.SetPossibleResistance(dictionary2SocialMotive, MyLatestType.MySocialMotiveGoal);
                    break;
                case WidgetListType.MySocialMotivePossibleBehaviorsSetter:
                    foreach (var listItem in WidgetListItems)
                    {
                        await _widgetDataService.SetMyPossibleBehaviors(listItem.Value?.ToString(), MyLatestType.MySocialMotiveGoal);
                    }
                    break;
                case WidgetListType.MySocialMotiveGoalAttitudeSetter:
                    foreach (var listItem in WidgetListItems)
                    {
                        if (listItem is CheckBoxTextItemListItemViewModel viewModel)
                        {
                            if (viewModel.Active)
                            {
                                await _widgetDataService.SetAttitudesToGoal(viewModel.ItemId, MyLatestType.MySocialMotiveGoal);
                            }
                        }
                        else if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetAttitudesToGoal(listItem.Value.ToString(), MyLatestType.MySocialMotiveGoal);
                        }
                    }
                    break;
                case WidgetListType.MySocialMotiveGoalStrengthSetter:
                    foreach (var listItem in WidgetListItems)
                    {
                        if (listItem is CheckBoxTextItemListItemViewModel viewModel)
                        {
                            if (viewModel.Active)
                            {
                                await _widgetDataService.SetStrengthsToGoal(viewModel.ItemId, MyLatestType.MySocialMotiveGoal);
                            }
                        }
                        else if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetStrengthsToGoal(listItem.Value.ToString(), MyLatestType.MySocialMotiveGoal);
                        }
                    }
                    break;
                case WidgetListType.MySocialMotiveGoalPrimerSetter:
                    foreach (var listItem in WidgetListItems)
                    {
                        if (listItem is CheckBoxTextItemListItemViewModel viewModel)
                        {
                            if (viewModel.Active)
                            {
                                await _widgetDataService.SetPrimersToGoal(viewModel.ItemId, MyLatestType.MySocialMotiveGoal);
                            }
                        }
                        else if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetPrimersToGoal(listItem.Value.ToString(), MyLatestType.MySocialMotiveGoal);
                        }
                    }
                    break;
                case WidgetListType.MyStrengthsSetter:
                    // Concurrent like MyPrimerSetter. Each non-empty entry is added as a strength,
                    // and the trailing blank row is skipped.
                    tasks = WidgetListItems.Select(async item =>
                    {
                        if (!string.IsNullOrEmpty(item.Value?.ToString()))
                        {
                            await _widgetDataService.SetMyStrengths(item.Value.ToString());
                        }
                    }).ToArray();
                    break;
                case WidgetListType.MyAwarenessGoalsSetter:
                    tasks = WidgetListItems.Select(async item =>
                    {
                        if (!string.IsNullOrEmpty(item.Value?.ToString()))
                        {
                            await _widgetDataService.SetAwarenessGoal(item.Value.ToString());
                        }
                    }).ToArray();
                    break;
                case WidgetListType.MyAcceptanceGoalsSetter:
                    tasks = WidgetListItems.Select(async item =>
                    {
                        if (!string.IsNullOrEmpty(item.Value?.ToString()))
                        {
                            // Acceptance and communication goals share one store and differ only
                            // in the GoalType passed.
                            await _widgetDataService.SetGoalWithType(item.Value.ToString(), MyGoals.GoalType.Acceptance);
                        }
                    }).ToArray();
                    break;
                case WidgetListType.MyCommunicationGoalsSetter:
                    tasks = WidgetListItems.Select(async item =>
                    {
                        if (!string.IsNullOrEmpty(item.Value?.ToString()))
                        {
                            await _widgetDataService.SetGoalWithType(item.Value.ToString(), MyGoals.GoalType.Communication);
                        }
                    }).ToArray();
                    break;
                case WidgetListType.MyRelaxationSituationsSetter:
                    tasks = WidgetListItems.Select(async item =>
                    {
                        if (!string.IsNullOrEmpty(item.Value?.ToString()))
                        {
                            await _widgetDataService.SetMyRelaxationSituations(item.Value.ToString());
                        }
                    }).ToArray();
                    break;
                case WidgetListType.MyAttentionDrawersSetter:
                    // Every row is written concurrently, the trailing blank row included, without
                    // a blank check.
                    tasks = WidgetListItems.Select(async item =>
                    {
                        await _widgetDataService.SetMyAttentionDrawer(item.Value?.ToString());
                    }).ToArray();
                    break;
                case WidgetListType.DiscardPrimer:
                    // Checked rows are the primers to discard, so each one is removed by ItemId.
                    // Unchecked rows are left alone. The cast expects the DiscardPrimer loader's
                    // checkbox rows.
                    tasks = WidgetListItems.Select(async item =>
                    {
                        var viewModel = item as CheckBoxTextItemListItemViewModel;

                        if (viewModel.Active)
                        {
                            await _widgetDataService.RemoveDiscardedPrimer(viewModel.ItemId);
                        }
                    }).ToArray();
                    break;
                case WidgetListType.MyPrimerRatingInline:
                    // Every primer's current rating is written back, whether or not the user
                    // changed it.
                    tasks = WidgetListItems.Select(async item =>
                    {
                        var viewModel = item as RatingInlineItemViewModel;

                        await _widgetDataService.RateMyPrimer(viewModel.ItemId, viewModel.RatingValue);
                    }).ToArray();
                    break;
                case WidgetListType.AcceptanceSelfView:
                case WidgetListType.AcceptanceAttitudeIdeas:
                case WidgetListType.AcceptanceSituations:
                case WidgetListType.AcceptanceNegativeThoughts:
                case WidgetListType.AcceptanceNegativeExperiences:
                case WidgetListType.AcceptanceCauseEffectSentences:
                case WidgetListType.RatingAttitudeIdeas:
                case WidgetListType.MyAcceptanceFeelings:
                case WidgetListType.AcceptanceOkSentences:
                case WidgetListType.ControlSituation:
                case WidgetListType.INeedSituation:
                case WidgetListType.MotiveIdeas:
                case WidgetListType.MotiveGoalIdeas:
                case WidgetListType.NegativeSelfEfficacyBeliefs:
                case WidgetListType.PositiveSelfEfficacyBeliefs:
                case WidgetListType.SelfEfficacyBeliefsIdeas:
                case WidgetListType.MyMirrorDesires:
                case WidgetListType.CommitmentIdeas:
                case WidgetListType.CommitmentFeelings:
                case WidgetListType.ExpectUnpleasantFeelings:
                case WidgetListType.SocialMotiveIdeas:
                case WidgetListType.SocialMotiveGoalIdeas:
                case WidgetListType.SocialSupport:
                case WidgetListType.ContactIntentions:
                {
                    // Blank values are dropped and repeated texts kept once, and the list type
                    // selects the store. Example: "x", "", "y", "x" saves ["x", "y"]. The matching
                    // loader reads the same store through GetListTextItems with the same type.
                    var list = WidgetListItems
                        .Select(x => x.Value?.ToString()).Where(x => string.IsNullOrWhiteSpace(x) == false).Distinct().ToList();
                    
                    await _widgetDataService.SetListTextItems(list, WidgetModel.WidgetListType);
                    break;
                }
                case WidgetListType.WhatIWouldDoIfGoalReachedSetter:
                {
                    // The removal is awaited before ToArray starts the concurrent adds, so every
                    // stored item is cleared first and then each row's value is added, blank
                    // values included.
                    await _widgetDataService.RemoveAllWhatIWouldDoIfGoalReached();

                    tasks = WidgetListItems.Select(async item =>
                    {
                        await _widgetDataService.SetWhatIWouldDoIfGoalReached(item.Value?.ToString());
                    }).ToArray();
                    break;
                }
                case WidgetListType.MyHelperSetter:
                    tasks = WidgetListItems.Select(async item =>
                    {
                        await _widgetDataService.SetMyHelper(item.Value?.ToString(), false);
                    }).ToArray();
                    break;
                case WidgetListType.MyRelaxationHelper:
                    // Every row must be a checkbox, as the MyRelaxationHelper loader creates them.
                    // Each helper is written with its checked state, so unchecked helpers are
                    // saved too.
                    tasks = WidgetListItems.Cast<CheckBoxTextItemListItemViewModel>().Select(async item =>
                    {
                        await _widgetDataService.SetMyHelper(item.Text, item.Active);
                    }).ToArray();
                    break;
                case WidgetListType.MyRelaxationHelperHelp:
                {
                    // Relies on the loader's row order: a plain text row naming the helper,
                    // followed by its entry row. Each entry's value is saved for the most recent
                    // helper text seen before it, with the helper marked selected.
                    string currentHelper = string.Empty;
                    foreach (var listItem in WidgetListItems)
                    {
                        TextListItemViewModel textItemViewModel = listItem as TextListItemViewModel;
                        if (textItemViewModel != null)
                        {
                            currentHelper = textItemViewModel.Text;
                        }
                        
                        TextEntryListItemViewModel textEntryListItemViewModel = listItem as TextEntryListItemViewModel;
                        if (textEntryListItemViewModel != null)
                        {
                            await _widgetDataService.SetMyHelper(currentHelper, true, textEntryListItemViewModel.Value?.ToString());
                        }
                    }
                    break;
                }
                case WidgetListType.MyPossibleBehaviorsSetter:
                    foreach (var listItem in WidgetListItems)
                    {
                        // Like the motive behaviour branch, every row is passed, here under
                        // MyGoal.
                        await _widgetDataService.SetMyPossibleBehaviors(listItem.Value?.ToString(), MyLatestType.MyGoal);
                    }
                    break;
                case WidgetListType.MyTop3StrengthsSetter:
                    // Only checked rows are written as true. Unchecking has already been saved by
                    // OnTop3StrengthItemClicked, which also writes checked state on each tap.
                    tasks = WidgetListItems.Select(async item =>
                    {
                        var checkBoxitem = item as CheckBoxTextItemListItemViewModel;
                        if (checkBoxitem.Active)
                        {
                            await _widgetDataService.SetMyStrengthsTop3(item.ItemId, true);
                        }
                    }).ToArray();
                    break;
                case WidgetListType.MyTop3AcceptanceFeelingsSetter:
                {
                    // The feelings are saved only when exactly three are checked. Example: two
                    // checked rows save nothing, so the stored top three stays unchanged.
                    // OnTop3ItemClicked keeps the count from going above three.
                    List<string> list = WidgetListItems.Cast<CheckBoxTextItemListItemViewModel>()
                        .Where(x => x.Active).Select(x => x.Text).ToList();
                    
                    if (list.Count == 3)
                    {
                        await _widgetDataService.SetMyTopThreeFeelings(list, true);
                    }
                    
                    break;
                }
                case WidgetListType.MyPositiveFeelings:
                    // All stored positive feelings are removed first and then rebuilt from the
                    // non-blank rows, so deleting a row in the list also deletes that feeling. The
                    // negative branch does the same with false.
                    await _widgetDataService.RemoveAllFeelings(true);
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetPositiveFeelings(listItem.Value.ToString());
                        }
                    }
                    break;
                case WidgetListType.MyNegativeFeelings:
                    await _widgetDataService.RemoveAllFeelings(false);
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetNegativeFeelings(listItem.Value.ToString());
                        }
                    }
                    break;
                case WidgetListType.AdditionalPrimer:
                    foreach (var listItem in WidgetListItems)
                    {
                        if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            await _widgetDataService.SetMyPrimer(listItem.Value.ToString());
                        }
                    }
                    break;
                case WidgetListType.MyTop3FeelingsSetter:
                {
                    // The loader pads this list to at least three rows. Only the non-blank ones
                    // are collected and passed, so the stored list can hold fewer than three.
                    List<string> list = new List<string>();
                    
                    foreach (var listItem in WidgetListItems)
                    {
                        if (string.IsNullOrWhiteSpace(listItem.Value?.ToString()) == false)
                        {
                            list.Add(listItem.Value?.ToString());
                        }
                    }
                    
                    await _widgetDataService.SetMyTopThreeFeelings(list, false);
                    
                    break;
                }
                case WidgetListType.SliderListCheck:
                {
                    // SliderValuesSum gets the sliders, WidgetModel.NumberValue1 and Iteration;
                    // the result is then divided by NumberValue1. Example: a sum of 200 with
                    // NumberValue1 of 4 gives 50.
                    var sliderValues = WidgetListItems.Cast<TextItemNumericSliderViewModel>().ToList();

                    var average = _widgetDataService.SliderValuesSum(sliderValues, (int)WidgetModel.NumberValue1, WidgetModel.Iteration);

                    average /= (int)NumberValue1;

                    var stepModel = await _widgetDataService.GetStepModel(WidgetModel.Id);

                    // Picks the next step from the average. Below 30 the CustomNextStepId is
                    // cleared to Guid.Empty, above 70 it becomes SwitchStepNavigationOption2, and
                    // anything from 30 to 70 inclusive becomes SwitchStepNavigationOption1.
                    // Example: an average of 50 selects option 1.
                    if (average < 30)
                    {
                        stepModel.CustomNextStepId = Guid.Empty;
                    }
                    else if (average > 70)
                    {
                       stepModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption2;
                    }
                    else
                    {
                        stepModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
                    }
                    
                    // The step model changed above is written back through _moduleService so that
                    // its CustomNextStepId is stored.
                    _moduleService.InsertOrReplaceStepModel(stepModel);
                    break;
                }
                case WidgetListType.WasReactionToTinitusHelpful:
                {
                    // Only reactions the user rated with either thumb are saved, and ThumbsUpSet
                    // is passed as the helpful flag. Unrated reactions keep their stored state.
                    var items = WidgetListItems.Cast<TextBorderedWithImageButtonsListItemViewModel>();

                    foreach (TextBorderedWithImageButtonsListItemViewModel item in items)
                    {
                        if (item.ThumbsDownSet || item.ThumbsUpSet)
                        {
                            await _widgetDataService.SetReactionToTinitus(item.Text, item.ThumbsUpSet);
                        }
                    }

                    break;
                }
                case WidgetListType.AttitudesExperienceSetter:
                {
                    // Each attitude's slider value is saved against its ItemId. The
                    // AttitudesExperienceSetter loader fills these sliders from the stored
                    // Probability.
                    var items = WidgetListItems.Cast<TextItemNumericSliderViewModel>();

                    foreach (TextItemNumericSliderViewModel item in items)
                    {
                        await _widgetDataService.SetAttitudeExperience(item.ItemId, item.SliderValue);
                    }

                    break;
                }
                case WidgetListType.MotiveSelection:
                {
                    var items = new List<string>();
                    // Each selector row gives one chosen motive. The list is passed with
                    // NumberValue1 and Iteration, matching the arguments the MotiveSelection
                    // loader used to read the candidates.
                    foreach (WidgetListItemViewModel listItem in WidgetListItems)
                    {
                        TextItemSelectionViewModel textItemViewModel = listItem as TextItemSelectionViewModel;
                        items.Add(textItemViewModel.GetSelectedMotiv());
                    }

                    await _widgetDataService.SetMotiveCandidates(items, (int)NumberValue1, WidgetModel.Iteration);
                    break;
                }
                case WidgetListType.AwkwardFeelingAttitudesSelect:
                {
                    // Writes every row's checked state by its ItemId, which runs from 1 to
                    // NumberValue1 in the select loader.
                    foreach (WidgetListItemViewModel listItem in WidgetListItems)
                    {
                        TextItemBorderedCheckmarkViewModel item = listItem as TextItemBorderedCheckmarkViewModel;
                        _widgetDataService.SetMyAwkwardFeelingAttitude(item.ItemId, item.IsActive);
                    }

                    break;
                }
            }

            // tasks is an array here, so Count() does not start the calls again.
            if (tasks != null && tasks.Count() > 0)
            {
                await Task.WhenAll(tasks);
            }
        }

        /// <summary>
        /// Fills WidgetListItems for the current list type. Setter types usually load stored items
        /// as editable entries and add one blank entry. Viewer types show the same data as bordered
        /// text rows, and some types load checkboxes, sliders or pictures. Types with no case here
        /// leave the list empty. Validate runs at the end, except in branches that return early.
        /// </summary>
        private async Task GenerateListDataAsync()
        {
            switch (WidgetModel.WidgetListType)
            {
                case WidgetListType.MyAdvice:
                    {
                        var myAdvices = await _widgetDataService.GetMyAdvices();

                        foreach (var advice in myAdvices)
                        {
                            var textEntryItem = CreateTextEntryItem(advice.ItemId, advice.Text);

                            WidgetListItems.Add(textEntryItem);
                        }

                        // Trailing blank entry, where the user types the next advice.
                        // OnEntryInListCompleted keeps exactly one such row at the end.
                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.AwkwardFeelingAttitudes:
                    {
                        // This branch and the select branch below read the attitudes
                        // synchronously; here they are shown as bordered text.
                        var myAwkwardFeelingAttitudes = _widgetDataService.GetMyAwkwardFeelingAttitudes();

                        foreach (var awkwardFeelingAttitude in myAwkwardFeelingAttitudes)
                        {
                            var viewModel = CreateBorderedTextItem(awkwardFeelingAttitude.ItemId,
                                awkwardFeelingAttitude.Text);
                            
                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.AwkwardFeelingAttitudesSelect:
                    {
                        var myAwkwardFeelingAttitudes = _widgetDataService.GetMyAwkwardFeelingAttitudes();

                        // Builds NumberValue1 rows with ItemId 1 to NumberValue1. Each row's text
                        // is looked up by a key ending in its number, and the row is checked when
                        // a stored attitude has exactly that text. Example: with NumberValue1 of
                        // 4, row 4 is the last and acts as the exclusive choice in
                        // OnAwkwardFeelingAttitudesClicked.
                        for (int i = 1; i <= NumberValue1; i++)
                        {
                            var viewModel = CreateTextItemBorderedCheckmark(
                                i,
                                TextProvider.GetText($"Level2Etappe4Step8TextItem{i}"),
                                myAwkwardFeelingAttitudes.Any(x =>
                                    x.Text == TextProvider.GetText($"Level2Etappe4Step8TextItem{i}")));
                            
                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.IfThenSentencesSetter:
                    {
                        // Each stored resistance becomes a fixed entry: its Text is shown above,
                        // Text2 is the editable value, and Text3 is the header. The rows do not
                        // affect resizing, so completing them neither adds nor removes rows.
                        var possibleResistances =
                            await _widgetDataService.GetPossibleResistance(MyLatestType.MyRelaxationGoal);

                        foreach (var possibleResistance in possibleResistances)
                        {
                            var viewModel = CreateTextEntryItem(possibleResistance.ItemId,
                                        possibleResistance.Text2, false, false) as TextEntryListItemViewModel;

                            viewModel.Text = possibleResistance.Text;
                            viewModel.Header = Text3;
                            viewModel.TextVisibility = GridLength.Auto;

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyAwarenessGoalsIfThenSentenceSetter:
                {
                    var awarenessGoals = await _widgetDataService.GetAwarenessGoals();

                    // Fewer than four awareness goals gives a single message row and nothing to
                    // edit. The early return skips the Validate at the end of this method;
                    // InitializeDataAsync still validates afterwards.
                    if (awarenessGoals.Count < 4)
                    {
                            WidgetListItems.Add(CreateTextItem(DefaultItemId,
                                _localization.GetText("Level3Etappe6Step5NotEnoughAwarenessGoals")));
                        return;
                    }
                    
                    // The first three elements are commented in the widget (owncontent), remove all with index 0
                    for (var i = 0; i < 3; i++)
                    {
                        // Example: five goals lose three here, leaving goals four and five as the
                        // editable rows.
                        awarenessGoals.RemoveAt(0);
                    }

                    foreach (var possibleResistance in awarenessGoals)
                    {
                            var viewModel = CreateTextEntryItem(possibleResistance.ItemId,
                                        possibleResistance.Text2, false, false) as TextEntryListItemViewModel;

                        // The shared Text3 is shown as the text, and the header is Text4 formatted
                        // with the goal text. The awareness if-then saver passes that header to
                        // the service unchanged.
                        viewModel.Text = Text3;
                        viewModel.Header = string.Format(Text4, possibleResistance.Text);
                        viewModel.TextVisibility = GridLength.Auto;

                        WidgetListItems.Add(viewModel);
                    }
                }
                    break;
                case WidgetListType.MotiveFeelingSetter:
                {
                    // Reads the motive candidates for this Iteration, with 3 as the first
                    // argument.
                    var motiveCandidates = await _widgetDataService.GetMotiveCandidates(3, WidgetModel.Iteration);

                    if (motiveCandidates.Count == 0)
                    {
                            // With no candidates a missing-input alert is shown. Loading then
                            // carries on with an empty list, so no rows are added.
                            await ShowMissingInputAlert(5, 2, new[] { 3, 4 });
                    }

                    foreach (var motiveCandidate in motiveCandidates)
                    {
                        // Every candidate gets a plain text row for its motive, followed by a
                        // fixed entry row holding Text2. Both rows share the candidate's ItemId,
                        // which the MotiveFeelingSetter saver uses.
                        WidgetListItems.Add(CreateTextItem(motiveCandidate.ItemId,
                                motiveCandidate.Text));
                        
                        var viewModel = CreateTextEntryItem(motiveCandidate.ItemId,
                                motiveCandidate.Text2, false, false) as TextEntryListItemViewModel;
                        
                        WidgetListItems.Add(viewModel);
                    }
                    break;
                }
                case WidgetListType.MyMotiveIfThenSentencesSetter:
                    {
                        var possibleResistances =
                            await _widgetDataService.GetPossibleResistance(MyLatestType.MyMotiveGoal);

                        foreach (var possibleResistance in possibleResistances)
                        {
                            var viewModel = CreateTextEntryItem(possibleResistance.ItemId,
                                        possibleResistance.Text2, false, false) as TextEntryListItemViewModel;

                            viewModel.Text = possibleResistance.Text;
                            viewModel.Header = Text3;
                            viewModel.TextVisibility = GridLength.Auto;

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MySocialMotiveIfThenSentencesSetter:
                    {
                        var possibleResistances =
                            await _widgetDataService.GetPossibleResistance(MyLatestType.MySocialMotiveGoal);

                        foreach (var possibleResistance in possibleResistances)
                        {
                            var viewModel = CreateTextEntryItem(possibleResistance.ItemId,
                                        possibleResistance.Text2, false, false) as TextEntryListItemViewModel;

                            viewModel.Text = possibleResistance.Text;
                            viewModel.Header = Text3;
                            viewModel.TextVisibility = GridLength.Auto;

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.PossibleResistanceSetter:
                    {
                        var possibleResistances =
                            await _widgetDataService.GetPossibleResistance(MyLatestType.MyRelaxationGoal);

                        foreach (var possibleResistance in possibleResistances)
                        {
                            var viewModel = CreateTextEntryItem(possibleResistance.ItemId,
                                possibleResistance.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        
                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MyMotivePossibleResistanceSetter:
                    {
                        var possibleResistances =
                            await _widgetDataService.GetPossibleResistance(MyLatestType.MyMotiveGoal);

                        foreach (var possibleResistance in possibleResistances)
                        {
                            var viewModel = CreateTextEntryItem(possibleResistance.ItemId,
                                possibleResistance.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        
                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MySocialMotivePossibleResistanceSetter:
                    {
                        var possibleResistances =
                            await _widgetDataService.GetPossibleResistance(MyLatestType.MySocialMotiveGoal);

                        foreach (var possibleResistance in possibleResistances)
                        {
                            var viewModel = CreateTextEntryItem(possibleResistance.ItemId,
                                possibleResistance.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        
                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.HelpfulPictures:
                {
                    // If rows already exist the list is kept and not reloaded, so pictures would
                    // not be duplicated when initialisation runs again before FinishDataAsync has
                    // cleared the collection.
                    if (WidgetListItems.Count > 0)
                        return;
                    
                    var myAdvices = await _widgetDataService.GetMyHelpfulPictures();

                    foreach (var advice in myAdvices)
                    {
                        var viewModel = CreateHelpfulPictureItem(advice.ItemId, advice.Text, advice.Icon);

                        WidgetListItems.Add(viewModel);
                    }

                    // Trailing row without a picture, the slot for choosing the next image.
                    // OnImageChosen keeps it last.
                    AddEmptyHelpfulImageListItem();
                    break;
                }
                case WidgetListType.ContentImageTextentry:
                    {
                        var myAdvices = await _widgetDataService.GetMyAdvices();

                        foreach (var advice in myAdvices)
                        {
                            var viewModel = CreateTextEntryItem(advice.ItemId, advice.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.IdeasAboutPicturePositiveNegativeSlider:
                    {
                        var ideaAboutPictures = await _widgetDataService.GetIdeasAboutPicture(WidgetModel.Iteration);

                        foreach (var ideaAbout in ideaAboutPictures)
                        { 
                           // Each idea becomes a positive/negative slider pair.
                           // CreatePositiveNegativeSliderItem treats a stored -1, written by the
                           // text entry saver, as a slider that is not yet set.
                           var viewModel = CreatePositiveNegativeSliderItem(ideaAbout.ItemId, ideaAbout.GetIdeasAboutPicture);

                           WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.IdeasAboutPicturePositiveNegativeText:
                {
                    var ideaAboutPictures = await _widgetDataService.GetIdeasAboutPicture(WidgetModel.Iteration);

                    // Only ideas rated at least 70 positive and at most 30 negative are shown.
                    // Example: 80/20 is shown, 80/40 and 65/10 are not. Ideas whose values do not
                    // parse as integers are skipped.
                    int positiveLimit = 70;
                    int negativeLimit = 30;

                    foreach (var ideaAbout in ideaAboutPictures)
                    {
                        if (int.TryParse(ideaAbout.GetIdeasAboutPicture["PositiveValue"], out int positiveValue) &&
                            int.TryParse(ideaAbout.GetIdeasAboutPicture["NegativeValue"], out int negativeValue) &&
                            positiveValue >= positiveLimit && negativeValue <= negativeLimit)
                        {
                            var viewModel = CreatePositiveNegativeTextItem(ideaAbout.ItemId, ideaAbout.GetIdeasAboutPicture);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                }
                case WidgetListType.IdeasAboutPicturesTextView:
                    {
                        var ideaAboutPictures = await _widgetDataService.GetIdeasAboutPicture(WidgetModel.Iteration);

                        foreach (var ideaAbout in ideaAboutPictures)
                        {
                            var ideaAboutDictionary = ideaAbout.GetIdeasAboutPicture;
                            // An idea without a "Text" entry shows as an empty row.
                            var value = ideaAboutDictionary.ContainsKey("Text") ? ideaAboutDictionary["Text"] : string.Empty;

                            var viewModel = CreateBorderedTextItem(ideaAbout.ItemId, value);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.IdeasAboutPicturesTextEntry:
                    {
                        var ideaAboutPictures = await _widgetDataService.GetIdeasAboutPicture(WidgetModel.Iteration);

                        foreach (var ideaAbout in ideaAboutPictures)
                        {
                            var ideaAboutDictionary = ideaAbout.GetIdeasAboutPicture;
                            var value = ideaAboutDictionary.ContainsKey("Text") ? ideaAboutDictionary["Text"] : string.Empty;

                            // Rows here use indexing, so their headers are numbered in creation
                            // order, and the trailing blank row is numbered as well.
                            var viewModel = CreateTextEntryItem(ideaAbout.ItemId, value, true);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem(true);
                    }
                    break;
                case WidgetListType.MyStrengthsSetter:
                case WidgetListType.MyAwarenessGoalsSetter:
                case WidgetListType.MyAcceptanceGoalsSetter:
                case WidgetListType.MyAttentionDrawersSetter:
                {
                    // These setters start with only a blank entry. Stored items are not loaded for
                    // editing, and each save adds the entries typed in this session.
                    AddEmptyTextEntryListItem();
                    break;
                }
                case WidgetListType.MyCommunicationGoalsSetter:
                {
                    var myCommunicationGoals =
                        await _widgetDataService.GetGoalsFromType(MyGoals.GoalType.Communication);

                    // Stored goals become editable entries, followed by one blank entry.
                    ItemsToEntryListItems(myCommunicationGoals.ToList(), true);
                    break;
                }
                case WidgetListType.MyRelaxationSituationsSetter:
                    {
                        var myRelaxationSituations = await _widgetDataService.GetMyRelaxationSituations();

                        ItemsToEntryListItems(myRelaxationSituations.ToList(), true);
                        break;
                    }
                case WidgetListType.MyStrengthsViewer:
                {
                    // Bool1 is passed to GetMyStrengths to choose which strengths are listed.
                    bool isStrength = Bool1;
                    var myStrengths = await _widgetDataService.GetMyStrengths(isStrength);

                    foreach (var strength in myStrengths)
                    {
                        var viewModel = CreateBorderedTextItem(strength.ItemId, strength.Text);

                        WidgetListItems.Add(viewModel);
                    }
                    break;
                }
                case WidgetListType.MySuccessesViewer:
                    {
                        var mySuccesses = await _widgetDataService.GetMySuccesses();
                        
                        foreach (var mySuccess in mySuccesses)
                        {
                            var viewModel = CreateContentImageTextItem(mySuccess.ItemId, mySuccess.Text, mySuccess.Icon);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyAwarenessGoalsViewer:
                    {
                        var myAwarenessGoals = await _widgetDataService.GetAwarenessGoals();

                        foreach (var awarenessGoal in myAwarenessGoals)
                        {
                            var viewModel = CreateBorderedTextItem(awarenessGoal.ItemId, awarenessGoal.Text);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyAcceptanceGoalsViewer:
                {
                    string acceptanceGoal = _localization.GetText("Level4Etappe1Subtitle");
                    
                    var myAcceptanceGoals = await _widgetDataService.GetGoalsFromType(MyGoals.GoalType.Acceptance);

                    foreach (var goal in myAcceptanceGoals)
                    {
                        // The localized subtitle text is cut out of each goal and leading spaces
                        // are trimmed. Example: a goal stored as the subtitle followed by " stay
                        // calm" shows as "stay calm".
                        var viewModel = CreateBorderedTextItem(goal.ItemId, goal.Text.Replace(acceptanceGoal, string.Empty).TrimStart());
                        
                        WidgetListItems.Add(viewModel);
                    }
                    break;
                }
                case WidgetListType.MyCommunicationGoalsViewer:
                    {
                        var myCommunicationGoals = await _widgetDataService.GetGoalsFromType(MyGoals.GoalType.Communication);

                        foreach (var goal in myCommunicationGoals)
                        {
                            var viewModel = CreateBorderedTextItem(goal.ItemId, goal.Text);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyRelaxationSituationsViewer:
                    {
                        var myRelaxationSituations = await _widgetDataService.GetMyRelaxationSituations();

                        foreach (var myRelaxationSituation in myRelaxationSituations)
                        {
                            var viewModel = CreateBorderedTextItem(myRelaxationSituation.ItemId, myRelaxationSituation.Text);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyAttentionDrawersViewer:
                    {
                        var myAttentionDrawers = await _widgetDataService.GetMyAttentionDrawers();

                        foreach (var myAttentionDrawer in myAttentionDrawers)
                        {
                            var viewModel = CreateBorderedTextItem(myAttentionDrawer.ItemId, myAttentionDrawer.Text);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyWeaknesses:
                    {
                        var myWeaknesses = await _widgetDataService.GetMyWeaknesses();

                        foreach (var myWeakness in myWeaknesses)
                        {
                            var viewModel = CreateBorderedTextItem(myWeakness.ItemId, myWeakness.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MyTop3StrengthsSetter:
                    {
                        // Lists the strengths from GetMyStrengths(false) and checks those whose
                        // Text appears in the stored top three. The match is by text, not by
                        // ItemId.
                        var strengths = await _widgetDataService.GetMyStrengths(false);
                        var topThreeSetStrengths = await _widgetDataService.GetMyStrengthsTop3();

                        foreach (var topThreeSetStrength in strengths)
                        {
                            var isOnTop3List = topThreeSetStrengths.Any(x => x.Text == topThreeSetStrength.Text);
                            var viewModel = CreateCheckboxTextItem(topThreeSetStrength.ItemId,
                                topThreeSetStrength.Text, isOnTop3List);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyTop3AcceptanceFeelingsSetter:
                {
                    // Candidate feelings come from the MyAcceptanceFeelings list; a checkbox is
                    // checked when its text is already among the stored top three.
                    var feelings = await _widgetDataService.GetListTextItems(WidgetListType.MyAcceptanceFeelings);
                    var topThreeFeelings = await _widgetDataService.GetMyTopThreeFeelings(true);

                    foreach (var feeling in feelings)
                    {
                        var isOnTop3List = topThreeFeelings.Any(x => x.Text == feeling.Text);
                        var viewModel = CreateCheckboxTextItem(feeling.ItemId, feeling.Text, isOnTop3List);

                        WidgetListItems.Add(viewModel);
                    }
                    break;
                }
                case WidgetListType.MyTop3StrengthsViewer:
                    {
                        var top3Strengths = await _widgetDataService.GetMyStrengthsTop3();

                        foreach (var strength in top3Strengths)
                        {
                            var viewModel = CreateBorderedTextItem(strength.ItemId, strength.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.HelpfulPicturesWithStrength:
                    {
                        var myAdvices = await _widgetDataService.GetMyHelpfulPictures();

                        foreach (var advice in myAdvices)
                        {
                            var viewModel = CreateContentImageTextentryItem(advice.ItemId, advice.Text, advice.Icon);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MyPrimerSetter:
                    {
                        var myPrimers = await _widgetDataService.GetMyPrimer();

                        foreach (var myPrimer in myPrimers)
                        {
                            var viewModel = CreateTextEntryItem(myPrimer.ItemId, myPrimer.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.AcceptanceSelfView:
                case WidgetListType.AcceptanceAttitudeIdeas:
                case WidgetListType.AcceptanceSituations:
                case WidgetListType.AcceptanceNegativeThoughts:
                case WidgetListType.AcceptanceNegativeExperiences:
                case WidgetListType.AcceptanceCauseEffectSentences:
                case WidgetListType.RatingAttitudeIdeas:
                case WidgetListType.MyAcceptanceFeelings:
                case WidgetListType.AcceptanceOkSentences:
                case WidgetListType.ControlSituation:
                case WidgetListType.INeedSituation:
                case WidgetListType.MotiveIdeas:
                case WidgetListType.MotiveGoalIdeas:
                case WidgetListType.NegativeSelfEfficacyBeliefs:
                case WidgetListType.PositiveSelfEfficacyBeliefs:
                case WidgetListType.SelfEfficacyBeliefsIdeas:
                case WidgetListType.MyMirrorDesires:
                case WidgetListType.CommitmentIdeas:
                case WidgetListType.CommitmentFeelings:
                case WidgetListType.ExpectUnpleasantFeelings:
                case WidgetListType.SocialMotiveIdeas:
                case WidgetListType.SocialMotiveGoalIdeas:
                case WidgetListType.SocialSupport:
                case WidgetListType.ContactIntentions:
                {
                    // The list type selects the store, the same key SaveListData uses. This makes
                    // a round trip: the loaded values plus a blank entry, then the deduplicated
                    // non-blank values saved back.
                    var dataItems = await _widgetDataService.GetListTextItems(WidgetModel.WidgetListType);

                    ItemsToEntryListItems(dataItems.ToList(), true);
                    break;
                }
                case WidgetListType.AcceptanceSelfViewViewer:
                    {
                        // The viewer types from here on read the list stored under their matching
                        // setter type and show it as read-only bordered text.
                        var dataItems = await _widgetDataService.GetListTextItems(WidgetListType.AcceptanceSelfView);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.AcceptanceCauseEffectSentencesViewer:
                    {
                        var dataItems = await _widgetDataService.GetListTextItems(WidgetListType.AcceptanceCauseEffectSentences);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.ControlSituationViewer:
                    {
                        var dataItems = await _widgetDataService.GetListTextItems(WidgetListType.ControlSituation);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.INeedSituationViewer:
                    {
                        var dataItems = await _widgetDataService.GetListTextItems(WidgetListType.INeedSituation);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MotiveIdeasViewer:
                    {
                        var dataItems = await _widgetDataService.GetListTextItems(WidgetListType.MotiveIdeas);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.SocialMotiveIdeasViewer:
                    {
                        var dataItems = await _widgetDataService.GetListTextItems(WidgetListType.SocialMotiveIdeas);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MotiveSelection:
                    {
                        var dataItems = await _widgetDataService.GetMotiveCandidates((int)NumberValue1, WidgetModel.Iteration);

                        // The candidates are taken two at a time: item i and item i + 1 become one
                        // selector row, whose id is the even index i. Example: four candidates
                        // give two rows, with ids 0 and 2.
                        for (int i = 0; i < dataItems.Count; i += 2)
                        {
                            var viewModel = CreateTextItemSelector(i, dataItems[i], dataItems[i + 1]);
                            
                            WidgetListItems.Add(viewModel);
                        }
                        
                        break;
                    }
                case WidgetListType.MotiveSelectionViewer:
                    {
                        // The viewer reads the candidates with 3 as the first argument, the same
                        // as the MotiveFeelingSetter loader.
                        var dataItems = await _widgetDataService.GetMotiveCandidates(3, WidgetModel.Iteration);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        
                        break;
                    }
                case WidgetListType.MyPrimerViewer:
                    {
                        var myPrimers = await _widgetDataService.GetMyPrimer();

                        foreach (var myPrimer in myPrimers)
                        {
                            var viewModel = CreateBorderedTextItem(myPrimer.ItemId, myPrimer.Text);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.DiscardPrimer:
                    {
                        var myPrimers = await _widgetDataService.GetMyPrimer();

                        foreach (var myPrimer in myPrimers)
                        {
                            var viewModel = CreateCheckboxTextItem(myPrimer.ItemId, myPrimer.Text, false);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyPrimerRatingInline:
                    {
                        var myPrimers = await _widgetDataService.GetMyPrimer();

                        foreach (var myPrimer in myPrimers)
                        {
                            // Each primer row starts from its stored StarRating; the
                            // MyPrimerRatingInline saver writes every row's rating back.
                            var viewModel = CreateRatingInlineItem(myPrimer.ItemId, myPrimer.Text, myPrimer.StarRating);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.MyMotiveGoalAttitudeSetter:
                    {
                        // A checkbox for each known attitude, checked when the MyMotiveGoal
                        // already holds that text, followed by a blank entry for a new attitude.
                        // The strength and primer branches below follow the same pattern.
                        var chooseAttitudeItems = await _widgetDataService.GetAttitudes(false);
                        var chosenAttitudes = await _widgetDataService.GetAttitudesFromGoal(MyLatestType.MyMotiveGoal);

                        foreach (var chooseAttitudeItem in chooseAttitudeItems)
                        {
                            var viewModel = CreateCheckboxTextItem(chooseAttitudeItem.ItemId, chooseAttitudeItem.Text,
                                chosenAttitudes.Any(x => x.Text == chooseAttitudeItem.Text));

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MyMotiveGoalStrengthSetter:
                    {
                        var chooseStrengthItems = await _widgetDataService.GetMyStrengths(false);
                        var chooseStrengths = await _widgetDataService.GetStrengthsFromGoal(MyLatestType.MyMotiveGoal);

                        foreach (var chooseStrengthItem in chooseStrengthItems)
                        {
                            var viewModel = CreateCheckboxTextItem(chooseStrengthItem.ItemId, chooseStrengthItem.Text,
                                chooseStrengths.Any(x => x.Text == chooseStrengthItem.Text));

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MyMotiveGoalPrimerSetter:
                    {
                        var choosePrimerItems = await _widgetDataService.GetMyPrimer();
                        var choosePrimers = await _widgetDataService.GetPrimersFromGoal(MyLatestType.MyMotiveGoal);

                        foreach (var choosePrimerItem in choosePrimerItems)
                        {
                            var viewModel = CreateCheckboxTextItem(choosePrimerItem.ItemId, choosePrimerItem.Text,
                                choosePrimers.Any(x => x.Text == choosePrimerItem.Text));

                            WidgetListItems.Add(viewModel);
                        }
                        
                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MySocialMotiveGoalAttitudeSetter:
                    {
                        var chooseAttitudeItems = await _widgetDataService.GetAttitudes(false);
                        var chosenAttitudes = await _widgetDataService.GetAttitudesFromGoal(MyLatestType.MySocialMotiveGoal);

                        foreach (var chooseAttitudeItem in chooseAttitudeItems)
                        {
                            var viewModel = CreateCheckboxTextItem(chooseAttitudeItem.ItemId, chooseAttitudeItem.Text,
                                chosenAttitudes.Any(x => x.Text == chooseAttitudeItem.Text));

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MySocialMotiveGoalStrengthSetter:
                    {
                        var chooseStrengthItems = await _widgetDataService.GetMyStrengths(false);
                        var chooseStrengths = await _widgetDataService.GetStrengthsFromGoal(MyLatestType.MySocialMotiveGoal);

                        foreach (var chooseStrengthItem in chooseStrengthItems)
                        {
                            var viewModel = CreateCheckboxTextItem(chooseStrengthItem.ItemId, chooseStrengthItem.Text,
                                chooseStrengths.Any(x => x.Text == chooseStrengthItem.Text));

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MySocialMotiveGoalPrimerSetter:
                    {
                        var choosePrimerItems = await _widgetDataService.GetMyPrimer();
                        var choosePrimers = await _widgetDataService.GetPrimersFromGoal(MyLatestType.MySocialMotiveGoal);

                        foreach (var choosePrimerItem in choosePrimerItems)
                        {
                            var viewModel = CreateCheckboxTextItem(choosePrimerItem.ItemId, choosePrimerItem.Text,
                                choosePrimers.Any(x => x.Text == choosePrimerItem.Text));

                            WidgetListItems.Add(viewModel);
                        }
                        
                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.WhatIWouldDoIfGoalReachedSetter:
                    {
                        var dataItems = await _widgetDataService.GetWhatIWouldDoIfGoalReached();

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.WhatIWouldDoIfGoalReachedViewer:
                    {
                        var dataItems = await _widgetDataService.GetWhatIWouldDoIfGoalReached();

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MyHelperSetter:
                    {
                        var dataItems = await _widgetDataService.GetMyHelper();

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MyRelaxationHelperHelp:
                    {
                        var dataItems = await _widgetDataService.GetMyHelper();

                        foreach (var dataItem in dataItems)
                        {
                            if (dataItem.IsSelected)
                            {
                               var textViewModel = CreateTextItem(dataItem.ItemId, dataItem.Text);
                               // For each selected helper there are two rows in a fixed order: its
                               // name, then a fixed entry holding Text2. The
                               // MyRelaxationHelperHelp saver relies on that order to match
                               // entries to helpers.
                               var textEntryViewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text2, false, false);
                           
                               WidgetListItems.Add(textViewModel);
                               WidgetListItems.Add(textEntryViewModel);
                            } 
                        }

                        break;
                    }
                case WidgetListType.MyRelaxationHelper:
                    {
                        var dataItems = await _widgetDataService.GetMyHelper();

                        foreach (var dataItem in dataItems)
                        {
                            // Every helper becomes a checkbox that starts in its stored IsSelected
                            // state.
                            var viewModel = CreateCheckboxTextItem(dataItem.ItemId, dataItem.Text, dataItem.IsSelected);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MyHelperViewer:
                    {
                        var dataItems = await _widgetDataService.GetMyHelper();

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MyPossibleBehaviorsSetter:
                    {
                        var dataItems = await _widgetDataService.GetMyPossibleBehaviors(MyLatestType.MyGoal);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MyPossibleBehaviorsViewer:
                    {
                        var dataItems = await _widgetDataService.GetMyPossibleBehaviors(MyLatestType.MyGoal);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MyMotivePossibleBehaviorsSetter:
                    {
                        var dataItems = await _widgetDataService.GetMyPossibleBehaviors(MyLatestType.MyMotiveGoal);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MyMotivePossibleBehaviorsViewer:
                    {
                        var dataItems = await _widgetDataService.GetMyPossibleBehaviors(MyLatestType.MyMotiveGoal);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MySocialMotivePossibleBehaviorsSetter:
                    {
                        var dataItems = await _widgetDataService.GetMyPossibleBehaviors(MyLatestType.MySocialMotiveGoal);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MySocialMotivePossibleBehaviorsViewer:
                    {
                        var dataItems = await _widgetDataService.GetMyPossibleBehaviors(MyLatestType.MySocialMotiveGoal);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MyPositiveFeelings:
                    {
                        var dataItems = await _widgetDataService.GetMyPositiveFeelings();

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.MyNegativeFeelings:
                    {
                        var dataItems = await _widgetDataService.GetMyNegativeFeelings();

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }

                        AddEmptyTextEntryListItem();
                        break;
                    }
                case WidgetListType.AdditionalPrimer:
                {
                    AddEmptyTextEntryListItem();
                    break;
                }
                case WidgetListType.IdeasAboutPictureFromOthers:
                    {
                        var counter = 0;

                        // Reads numbered texts for the chosen image until one is missing. The key
                        // is the image file name followed by "_text" and the counter, starting at
                        // 1. Example: if texts 1 and 2 exist, rows with ids 1 and 2 are added and
                        // the loop stops at 3.
                        while (true)
                        {
                            counter++;
                            
                            string path = _widgetDataService.GetChosenJalbevikImage(WidgetModel.Iteration);

                            path = path.GetFileName();
                            
                            string itemText = TextProvider.GetText($"{path}_text{counter}");

                            // The lookup result signals a missing key either by containing "Key
                            // Not Found." or by being blank, and either ends the loop.
                            if (itemText.Contains("Key Not Found.") || string.IsNullOrWhiteSpace(itemText))
                            {
                                break;
                            }
                            
                            var viewModel = CreateBorderedTextItem(counter, itemText);

                            WidgetListItems.Add(viewModel);
                        }
                        break;
                    }
                case WidgetListType.MyTop3FeelingsSetter:
                {
                    var dataItems = await _widgetDataService.GetMyTopThreeFeelings(false);

                    foreach (var dataItem in dataItems)
                    {
                        var viewModel = CreateTextEntryItem(dataItem.ItemId, dataItem.Text, false, false);

                        WidgetListItems.Add(viewModel);
                    }

                    // The rows are padded to at least three fixed entries that do not affect
                    // resizing. Example: one stored feeling gives one filled row and two blank
                    // rows, and the size stays at three.
                    while (WidgetListItems.Count() < 3)
                    {
                        AddEmptyTextEntryListItem(false, false);
                    }
                    break;
                }
                case WidgetListType.MyTop3FeelingsViewer:
                    {
                        var dataItems = await _widgetDataService.GetMyTopThreeFeelings(false);

                        foreach (var dataItem in dataItems)
                        {
                            var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                            WidgetListItems.Add(viewModel);
                        }
                    }
                    break;
                case WidgetListType.SliderListCheck:
                {
                    // Rows get ItemId 1 and up. Each text comes from the localization key formed
                    // by WidgetModel.Text1 followed by the row number, and each slider starts from
                    // the matching stored value.
                    var dataItems = _widgetDataService.GetSliderValue(WidgetModel.Iteration, (int)WidgetModel.NumberValue1);

                    for (var i = 1; i <= dataItems.Count; i++)
                    {
                        var viewModel = CreateTextItemNumericSlider(i, _localization.GetText($"{WidgetModel.Text1}{i}"), dataItems[i - 1]);
                        
                        WidgetListItems.Add(viewModel);
                    }
                    
                    break;
                }
                case WidgetListType.WasReactionToTinitusHelpful:
                {
                    var dataItems = await _widgetDataService.GetReactionsToTinitus();

                    foreach (var reaction in dataItems)
                    {
                        // Each reaction's stored helpful flag, which may be null, decides which
                        // thumb the row starts with.
                        var helpful = await _widgetDataService.WasReactionToTinitusHelpful(reaction.ItemId);

                        var viewModel = CreateBorderedTextWithImageButtons(reaction.ItemId, reaction.Text, helpful);

                        WidgetListItems.Add(viewModel);
                    }
                    
                    break;
                }
                case WidgetListType.AttitudesExperienceSetter:
                {
                    var dataItems = await _widgetDataService.GetAttitudes(false);

                    foreach (var dataItem in dataItems)
                    {
                        // Each attitude's slider starts from its stored Probability, the value the
                        // AttitudesExperienceSetter saver writes back.
                        var viewModel = CreateTextItemNumericSlider(dataItem.ItemId, dataItem.Text, dataItem.Probability);

                        WidgetListItems.Add(viewModel);
                    }
                    
                    break;
                }
                case WidgetListType.AttitudesViewer:
                {
                    // The viewer reads GetAttitudes(true), while the setter branches read
                    // GetAttitudes(false).
                    var dataItems = await _widgetDataService.GetAttitudes(true);

                    foreach (var dataItem in dataItems)
                    {
                        var viewModel = CreateBorderedTextItem(dataItem.ItemId, dataItem.Text);

                        WidgetListItems.Add(viewModel);
                    }
                    
                    break;
                }
            }

            // Sets the completion state once all rows exist; user changes after this point
            // validate through the row handlers.
            this.Validate();
        }

        /// <summary>
        /// The defaults give the usual trailing row: not indexed, and able to add or remove rows
        /// when completed.
        /// </summary>
        private void AddEmptyTextEntryListItem(bool useIndexing = false, bool affectDynamicListResizing = true)
        {
            WidgetListItems.Add(CreateTextEntryItem(DefaultItemId, string.Empty, useIndexing, affectDynamicListResizing));
        }
        
        /// <summary>
        /// The empty image source makes ImageChoosen false, which marks this row as the blank
        /// picture slot.
        /// </summary>
        private void AddEmptyHelpfulImageListItem()
        {
            WidgetListItems.Add(CreateHelpfulPictureItem(0, string.Empty, string.Empty));
        }

        private WidgetListItemViewModel CreatePositiveNegativeTextItem(int itemId, Dictionary<string, string> dataItem)
        {
            // Builds a read-only row from an idea's dictionary. Each missing key gives an empty
            // string, and the two values are shown with their fixed suffix text appended.
            var viewModel = new TextItemPositiveNegativeListItemViewModel()
            {
                Header = dataItem.ContainsKey("Text") ? dataItem["Text"] : string.Empty,
                PositiveText = dataItem.ContainsKey("PositiveValue") ? dataItem["PositiveValue"] + "% Positive Gefühle" : string.Empty,
                NegativeText = dataItem.ContainsKey("NegativeValue") ? dataItem["NegativeValue"] + "% Negative Gefühle" : string.Empty,
                ItemId = itemId
            };
            
            return viewModel;
        }
        
        private WidgetListItemViewModel CreateCheckboxTextItem(int itemId, string text, bool isActive)
        {
            var viewModel = new CheckBoxTextItemListItemViewModel();

            viewModel.ItemId = itemId;
            viewModel.Text = text;
            viewModel.Active = isActive;

            // Tap behaviour depends on the list type: top-three strengths check against storage,
            // top-three acceptance feelings check against the rows, and relaxation helpers only
            // validate. Other types get no tap command here.
            if (WidgetModel.WidgetListType == WidgetListType.MyTop3StrengthsSetter)
            {
                viewModel.TapCommand = ReactiveCommand.Create(() => { OnTop3StrengthItemClicked(viewModel); });
            }

            if (WidgetModel.WidgetListType == WidgetListType.MyRelaxationHelper)
            {
                // WhenAnyValue emits at subscription and is not gated by _isInitialized, so
                // Validate also runs once for each row as it is created.
                viewModel.WhenAnyValue(x => x.Active).Subscribe(x => { this.Validate(); });
            }

            if (WidgetModel.WidgetListType == WidgetListType.MyTop3AcceptanceFeelingsSetter)
            {
                viewModel.TapCommand = ReactiveCommand.Create(() => { OnTop3ItemClicked(viewModel); });
            }

            return viewModel;
        }
        
        private WidgetListItemViewModel CreateTextItemBorderedCheckmark(int itemId, string text, bool isActive)
        {
            var viewModel = new TextItemBorderedCheckmarkViewModel();

            viewModel.ItemId = itemId;
            viewModel.Text = text;
            viewModel.IsActive = isActive;

            // Only the select list type gets the click handler that keeps the last row exclusive.
            if (WidgetModel.WidgetListType == WidgetListType.AwkwardFeelingAttitudesSelect)
            {
                viewModel.ActionCommand = ReactiveCommand.Create(() => { OnAwkwardFeelingAttitudesClicked(viewModel); });
            }
            
            return viewModel;
        }
        
        /// <summary>
        /// A tap changes the state immediately. Unchecking always succeeds and is saved at once.
        /// Checking is allowed only while storage holds fewer than three top strengths, so a fourth
        /// tap leaves the row unchecked. The method is async void, so callers cannot await it.
        /// </summary>
        private async void OnTop3StrengthItemClicked(CheckBoxTextItemListItemViewModel checkBoxTextItemListItemViewModel)
        {
            if (checkBoxTextItemListItemViewModel.Active)
            {
                checkBoxTextItemListItemViewModel.Active = !checkBoxTextItemListItemViewModel.Active;

                await _widgetDataService.SetMyStrengthsTop3(checkBoxTextItemListItemViewModel.ItemId, false);

                this.Validate();
            }
            else
            {
                // The limit is checked against the stored top three, not the rows, so it agrees
                // with what earlier taps already saved.
                var top3Strengths = await _widgetDataService.GetMyStrengthsTop3();

                if (top3Strengths.Count < 3)
                {
                    checkBoxTextItemListItemViewModel.Active = !checkBoxTextItemListItemViewModel.Active;
                
                    await _widgetDataService.SetMyStrengthsTop3(checkBoxTextItemListItemViewModel.ItemId, true);

                    this.Validate();
                }
            }
        }
        
        /// <summary>
        /// Caps the checked rows at three using the current rows only; nothing is saved until
        /// SaveListData. Example: with three rows checked, tapping an unchecked row does nothing,
        /// while tapping a checked row unchecks it. Every row is expected to be a checkbox.
        /// </summary>
        private void OnTop3ItemClicked(CheckBoxTextItemListItemViewModel checkBoxTextItemListItemViewModel)
        {
            var activeItemsCount = WidgetListItems.Cast<CheckBoxTextItemListItemViewModel>()
                .Where(x => x.Active).Count();

            if (checkBoxTextItemListItemViewModel.Active || activeItemsCount < 3)
            {
                checkBoxTextItemListItemViewModel.Active = !checkBoxTextItemListItemViewModel.Active;
            }
            
            this.Validate();
        }
        
        /// <summary>
        /// Makes the last row an exclusive choice and sets the next step to match. Checking the
        /// last row clears every other row and points CustomNextStepId to
        /// SwitchStepNavigationOption2. Any other tap toggles that row, unchecks the last row and
        /// selects SwitchStepNavigationOption1. The Guid.Empty set first is always overwritten.
        /// </summary>
        private async void OnAwkwardFeelingAttitudesClicked(TextItemBorderedCheckmarkViewModel viewModel)
        {
            var stepModel = await _widgetDataService.GetStepModel(WidgetModel.Id);
            stepModel.CustomNextStepId = Guid.Empty;
            
            // ItemId equal to Count marks the last row, because the loader numbers the rows 1 to
            // NumberValue1 and adds nothing else. Example: with four rows, only row 4 enters this
            // branch, and only while it is unchecked.
            if (viewModel.IsActive == false && viewModel.ItemId == WidgetListItems.Count)
            {
                foreach (var widgetListItem in WidgetListItems)
                {
                    if (widgetListItem is TextItemBorderedCheckmarkViewModel model)
                    {
                        model.IsActive = false;
                    }
                }

                viewModel.IsActive = true;
                stepModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption2;
            }
            else
            {
                // A tap on the checked last row also ends up here. The toggle unchecks it, then
                // the last-row reset sets it false again, and option 1 is selected.
                viewModel.IsActive = !viewModel.IsActive;

                if (WidgetListItems.Last() is TextItemBorderedCheckmarkViewModel lastItemViewModel)
                {
                    lastItemViewModel.IsActive = false;
                }

                stepModel.CustomNextStepId = WidgetModel.SwitchStepNavigationOption1;
            }
            
            _moduleService.InsertOrReplaceStepModel(stepModel);
        }

        /// <summary>
        /// Turns data items into editable entries in their given order; with the flag set, one
        /// blank entry follows for new input.
        /// </summary>
        private void ItemsToEntryListItems(List<DataItemDto> items, bool addEmptyTextEntry = false)
        {
            foreach (var item in items)
            {
                WidgetListItems.Add(CreateTextEntryItem(item.ItemId, item.Text));
            }

            if (addEmptyTextEntry)
            {
                AddEmptyTextEntryListItem();
            }
        }

        private WidgetListItemViewModel CreateContentImageTextItem(int itemId, string text, string imageSource)
        {
            var viewModel = new ContentImageTextListItemViewModel()
            {
                ItemId = itemId,
                Text = text,
                ImageSource = imageSource
            };

            return viewModel;
        }
        
        /// <summary>
        /// Creates a text entry wired to the delayed completion handler. When useIndexing is true,
        /// the header number is the row count at creation plus one, so rows must be added as soon
        /// as they are created and in display order. Example: a row created while two rows exist is
        /// headed with Text1 formatted with "3.".
        /// </summary>
        private WidgetListItemViewModel CreateTextEntryItem(int itemId, string dataText, bool useIndexing = false, bool affectDynamicListResizing = true)
        {
            var viewModel = new TextEntryListItemViewModel();
            viewModel.EntryCompletedCommand = ReactiveCommand.Create(() => OnEntryCompletedDelayProcessingWorkaround(viewModel));
            viewModel.Header = useIndexing ? string.Format(Text1, (WidgetListItems.Count + 1).ToString() + ".") : Text1;
            // The placeholder reuses the header, so an indexed row shows its number in both.
            viewModel.Placeholder = viewModel.Header;
            viewModel.Footer = Text2;
            viewModel.UseIndexing = useIndexing;
            viewModel.AffectDynamicListResizing = affectDynamicListResizing;
            viewModel.Value = dataText;
            viewModel.ItemId = itemId;

            return viewModel;
        }

        private WidgetListItemViewModel CreateHelpfulPictureItem(int itemId, string strength, string imageSource)
        {
            var viewModel = new HelpfulPicturesListItemViewModel();

            // A row counts as having a picture exactly when imageSource is not blank; the blank
            // picture slot passes an empty string.
            viewModel.ImageChoosen = string.IsNullOrWhiteSpace(imageSource) == false;
            viewModel.ItemId = itemId;
            viewModel.HelpfulImageSource = imageSource;

            // Gated by _isInitialized, so the initial emission and assignments made while loading
            // do not call OnImageChosen and change the list.
            viewModel.WhenAnyValue(x => x.ImageChoosen).Where(_ => _isInitialized).Subscribe(_ => { OnImageChosen(viewModel); });
            // While an image is being chosen after initialisation, _shouldUpdate is false, and it
            // returns to true when the choosing ends.
            viewModel.WhenAnyValue(x => x.IsChoosingImage).Where(_dialogs => _isInitialized)
                .Subscribe(x => { _shouldUpdate = !viewModel.IsChoosingImage; });
            
            return viewModel;
        }

        private WidgetListItemViewModel CreateRatingInlineItem(int itemId, string text, int rating)
        {
            var viewModel = new RatingInlineItemViewModel();

            viewModel.PrimerText = text;
            viewModel.RatingValue = rating;
            viewModel.ItemId = itemId;
            // Runs after RatingValue is assigned, so the star button state is derived from the
            // loaded rating.
            viewModel.SetStarButtonsState();
            
            return viewModel;
        }
        
        private WidgetListItemViewModel CreateTextItemNumericSlider(int itemId, string text, int sliderValue)
        {
            // Every slider row shares one command that re-checks all sliders; the row ItemId is
            // either a stored attitude id or a position starting at 1.
            var viewModel = new TextItemNumericSliderViewModel()
            {
                ItemId = itemId,
                Text = text,
                SliderValue = sliderValue,
                ActionCommand = ReactiveCommand.Create(TextItemNumericSliderCanContinueCheck)
            };
            
            return viewModel;
        }

        /// <summary>
        /// Marks each slider with a value above zero as set, then validates. It never clears IsSet,
        /// so a slider moved back to zero stays set. The cast expects every row to be a slider.
        /// </summary>
        private void TextItemNumericSliderCanContinueCheck()
        {
            foreach (var viewModel in WidgetListItems)
            {
                var item = viewModel as TextItemNumericSliderViewModel;
                
                if (item.SliderValue > 0)
                { 
                    item.IsSet = true;
                }
            }
            
            this.Validate();
        }
        
        /// <summary>
        /// Shows two candidates side by side, starting from their stored IsSelected flags; the
        /// itemId argument is not assigned to the row.
        /// </summary>
        private WidgetListItemViewModel CreateTextItemSelector(int itemId, DataItemDto item1, DataItemDto item2)
        {
            var viewModel = new TextItemSelectionViewModel
            {
                Text1 = item1.Text,
                Text2 = item2.Text,
                Selected1 = item1.IsSelected,
                Selected2 = item2.IsSelected,
            };

            // Selection changes validate only after loading, because of the _isInitialized gate.
            viewModel.WhenAnyValue(x => x.Selected1).Where(_ => _isInitialized).Subscribe(_ => { this.Validate(); });
            viewModel.WhenAnyValue(x => x.Selected2).Where(_ => _isInitialized).Subscribe(_ => { this.Validate(); });

            return viewModel;
        }

        private WidgetListItemViewModel CreateBorderedTextItem(int itemId, string dataText)
        {
            var viewModel = new TextBorderedListItemViewModel()
            {
                ItemId = itemId,
                Text = dataText,
            };

            return viewModel;
        }

        /// <summary>
        /// The nullable flag maps to the thumbs: true sets thumbs up, false sets thumbs down, and
        /// null leaves both unset, so the row counts as unrated.
        /// </summary>
        private WidgetListItemViewModel CreateBorderedTextWithImageButtons(int itemId, string dataText, bool? wasHelpful)
        {
            var viewModel = new TextBorderedWithImageButtonsListItemViewModel()
            {
                ItemId = itemId,
                Text = dataText,
                ThumbsUpSet = wasHelpful.HasValue && wasHelpful.Value,
                ThumbsDownSet = wasHelpful.HasValue && wasHelpful.Value == false
            };

            // These subscriptions are not gated, so Validate also runs as each reaction row is
            // created.
            viewModel.WhenAnyValue(x => x.ThumbsUpSet).Subscribe(x => { this.Validate(); });
            viewModel.WhenAnyValue(x => x.ThumbsDownSet).Subscribe(x => { this.Validate(); });
            
            return viewModel;
        }
        
        private WidgetListItemViewModel CreateTextItem(int itemId, string dataText)
        {
            var viewModel = new TextListItemViewModel()
            {
                ItemId = itemId,
                Text = dataText,
            };

            return viewModel;
        }
        
        private WidgetListItemViewModel CreateContentImageTextentryItem(int itemId, string strength, string imageSource)
        {
            var viewModel = new ContentImageTextentryListItemViewModel()
            {
                Header = Text1,
                Footer = Text2,
                ImageSource = imageSource,
                Value = strength,
                ItemId = itemId
            };

            return viewModel;
        }
        
        private WidgetListItemViewModel CreatePositiveNegativeSliderItem(int itemId, Dictionary<string, string> dataItem)
        {
            var viewModel = new SliderPositiveNegativeListItemViewModel();
            viewModel.Header = dataItem.ContainsKey("Text") ? dataItem["Text"] : string.Empty;
            
            // A missing key leaves that slider with its default state. A stored value below zero,
            // such as the -1 written by the text entry saver, sets the flag false and the value to
            // 0. Example: "-1" gives an unset slider at 0, while "40" gives a set slider at 40.
            if (dataItem.ContainsKey("PositiveValue"))
            {
                var value = Convert.ToInt32(dataItem["PositiveValue"]);

                viewModel.PositiveSliderSet = value >= 0;
                
                if (viewModel.PositiveSliderSet)
                {
                    viewModel.PositiveSliderValue = Convert.ToDouble(dataItem["PositiveValue"]);
                }
                else
                {
                    viewModel.PositiveSliderValue = 0;
                }
            }
            if (dataItem.ContainsKey("NegativeValue"))
            {
                var value = Convert.ToInt32(dataItem["NegativeValue"]);

                viewModel.NegativeSliderSet = value >= 0;
                
                if (viewModel.NegativeSliderSet)
                {
                    viewModel.NegativeSliderValue = Convert.ToDouble(dataItem["NegativeValue"]);
                }
                else
                {
                    viewModel.NegativeSliderValue = 0;
                }
            }
            
            // After initialisation, moving a slider marks it as set and validates; the loaded
            // values do not mark it.
            viewModel.WhenAnyValue(x => x.PositiveSliderValue).Where(_ => _isInitialized).Subscribe(x =>
            {
                viewModel.PositiveSliderSet = true;
                this.Validate();
            });
            viewModel.WhenAnyValue(x => x.NegativeSliderValue).Where(_ => _isInitialized).Subscribe(x =>
            {
                viewModel.NegativeSliderSet = true;
                this.Validate();
            });
            viewModel.PositiveSliderText = Text1;
            viewModel.NegativeSliderText = Text2;
            viewModel.ItemId = itemId;
            return viewModel;
        }
        
        /// <summary>
        /// Hands out the given strings one at a time in enumeration order. After the last one, each
        /// call returns an empty string. The index keeps increasing with every call, including
        /// calls made past the end.
        /// </summary>
        public class Top3StrengthsValue
        {
            private readonly IEnumerable<string> _strenghts;
            private int _currentIndex;

            public Top3StrengthsValue(IEnumerable<string> strenghts)
            { 
                _strenghts = strenghts;
            }

            public string GetNextValue()
            {
                // Example: with two strings, the calls return the first, then the second, then
                // empty strings from the third call on.
                return _strenghts.ElementAtOrDefault(_currentIndex++) ?? string.Empty;
            }
        }
    }
}
