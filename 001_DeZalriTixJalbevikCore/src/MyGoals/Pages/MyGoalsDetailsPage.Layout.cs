/*
 * Builds the goal details page in code: a toolbar above a list whose header, rows and footer all
 * bind to the page's view model. Much of the layout switches between a read view and an edit view
 * through bindings and data triggers on EditModeActive, some of them negated by
 * BooleanNegateConverter. Styles, colours and image paths are looked up by key, first in the
 * page's own resources (merged with MyGoalsStyles) and then in the application's, and visible text
 * comes from translation keys. Resources must be set before any lookup, because every helper that
 * reads a resource goes through GetStaticResource.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reactive.Disposables;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Effects;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyGoals.Styles;
using De.ZalriTix.Jalbevik.Core.MyGoals.Views;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using De.ZalriTix.Jalbevik.Core.Utils.Behaviors;
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using View = Xamarin.Forms.View;
using Application = Xamarin.Forms.Application;
using Entry = Xamarin.Forms.Entry;
using ListView = Xamarin.Forms.ListView;
using NavigationPage = Xamarin.Forms.NavigationPage;
using VisualElement = Xamarin.Forms.VisualElement;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyGoalsDetailsPage : BasePage<MyGoalsDetailsViewModel>
    {
        /// <summary>
        /// Resources is assigned first because GetStaticResource reads it, so all later lookups see
        /// the MyGoalsStyles entries. The toolbar starts with the close icon; its two triggers swap
        /// the left image to the back arrow when EditModeActive is false and back to close when
        /// true, while the negated binding makes the right button show its image outside edit mode
        /// and its "Save" text inside it. Header, row template and footer are built by the helpers
        /// below, so their bindings resolve against the page's binding context.
        /// </summary>
        private void InitializeComponent()
        {
            Resources = new ResourceDictionary { MergedWith = typeof(MyGoalsStyles) };
            NavigationPage.SetHasNavigationBar(this, false);
            On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);

            var rootLayout = new StackLayout { Spacing = 0 };

            var toolbar = new CustomToolbar
            {
                LeftButtonImageSource = (string)GetStaticResource("CloseWhiteImagePath"),
                TitleText = Translate("CreateGoalMyGoal"),
                RightButtonText = Translate("SharedSave"),
                RightButtonImageSource = (string)GetStaticResource("EditWhiteImagePath")
            };
            toolbar.SetBinding(CustomToolbar.LeftButtonCommandProperty, "OnClosePressedCommand");
            toolbar.SetBinding(CustomToolbar.RightButtonCommandProperty, "OnSavePressedCommand");
            toolbar.SetBinding(CustomToolbar.RightButtonUseImageProperty, new Binding("EditModeActive", converter: BooleanNegateConverter.Instance));
            toolbar.Triggers.Add(CreateDataTrigger(typeof(CustomToolbar), "EditModeActive", "false", CustomToolbar.LeftButtonImageSourceProperty, GetStaticResource("BackArrowWhiteImagePath")));
            toolbar.Triggers.Add(CreateDataTrigger(typeof(CustomToolbar), "EditModeActive", "true", CustomToolbar.LeftButtonImageSourceProperty, GetStaticResource("CloseWhiteImagePath")));
            rootLayout.Children.Add(toolbar);

            var listView = new ListView
            {
                HasUnevenRows = true,
                SeparatorVisibility = SeparatorVisibility.None
            };
            listView.SetBinding(ListView.ItemsSourceProperty, "UsefulBehaviorsItems");
            listView.Effects.Add(new ListViewNoSelectionEffect());

            var itemSelectedBehavior = new EventToCommandBehavior();
            itemSelectedBehavior.SetValue(EventToCommandBehavior.EventNameProperty, "ItemSelected");
            itemSelectedBehavior.SetBinding(EventToCommandBehavior.CommandProperty, "ItemSelectedCommand");
            itemSelectedBehavior.Converter = SelectedItemEventArgsToSelectedItemConverter.Instance;
            listView.Behaviors.Add(itemSelectedBehavior);

            listView.Header = CreateHeader();
            listView.ItemTemplate = new DataTemplate(new ItemTemplateLoader { root = this }.LoadDataTemplate);
            listView.Footer = CreateFooter();

            rootLayout.Children.Add(listView);

            Content = rootLayout;
        }

        /// <summary>
        /// Stacks the read-only title and achieved rows, the title entry for edit mode, the
        /// reminder row and the behaviours caption. The read and edit blocks bind IsVisible to
        /// EditModeActive in opposite senses, so only one set shows at a time.
        /// </summary>
        private View CreateHeader()
        {
            var header = new StackLayout { Spacing = 0 };

            var titleLayout = new StackLayout();
            titleLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("EditModeActive", converter: BooleanNegateConverter.Instance));
            var titleLabel = new Label
            {
                Margin = new Thickness(20),
                Style = (Style)GetStaticResource("SanaSansLabel.Italic")
            };
            // The label and the entry below both bind Model.Title, so text typed in edit mode is
            // what the label shows after leaving it.
            titleLabel.SetBinding(Label.TextProperty, "Model.Title");
            titleLayout.Children.Add(titleLabel);
            titleLayout.Children.Add(CreateHorizontalLine());
            header.Children.Add(titleLayout);

            var goalAchievedLayout = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 32,
                Margin = new Thickness(16, 20, 20, 20)
            };
            goalAchievedLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("EditModeActive", converter: BooleanNegateConverter.Instance));
            var goalAchievedTap = new TapGestureRecognizer();
            goalAchievedTap.SetBinding(TapGestureRecognizer.CommandProperty, "GoalAchievedCommand");
            // The whole row, image and text together, is the tap target for GoalAchievedCommand.
            goalAchievedLayout.GestureRecognizers.Add(goalAchievedTap);

            var goalAchievedImage = new Image
            {
                HorizontalOptions = LayoutOptions.Start,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 24,
                HeightRequest = 24
            };
            // The source is bound to a view model path, but each trigger replaces it with a static
            // image while Model.IsAchieved matches its value, so the bound image only shows when
            // neither trigger applies.
            goalAchievedImage.SetBinding(Image.SourceProperty, "GoalAchievedImagePath");
            goalAchievedImage.Triggers.Add(CreateDataTrigger(typeof(Image), "Model.IsAchieved", "true", Image.SourceProperty, GetStaticResource("GoalAchievedImagePath")));
            goalAchievedImage.Triggers.Add(CreateDataTrigger(typeof(Image), "Model.IsAchieved", "false", Image.SourceProperty, GetStaticResource("GoalNotAchievedImagePath")));
            goalAchievedLayout.Children.Add(goalAchievedImage);

            var goalAchievedLabel = new Label
            {
                Text = Translate("MyGoalsReachedGoal"),
                Style = (Style)GetStaticResource("BaseLabel.Gray87"),
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand
            };
            // The text defaults to the reached wording and this trigger swaps it for the not yet
            // reached wording while Model.IsAchieved is false.
            goalAchievedLabel.Triggers.Add(CreateDataTrigger(typeof(Label), "Model.IsAchieved", "false", Label.TextProperty, Translate("MyGoalsNotYetReachedGoal")));
            goalAchievedLayout.Children.Add(goalAchievedLabel);
            header.Children.Add(goalAchievedLayout);

            var titleEditLayout = new StackLayout
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Margin = new Thickness(20, 16, 20, 14)
            };
            // Visible only in edit mode, the opposite of the title and achieved blocks above.
            titleEditLayout.SetBinding(VisualElement.IsVisibleProperty, "EditModeActive");
            var titleEntry = new Entry
            {
                FontSize = 16,
                TextColor = (Color)GetStaticResource("Gray54")
            };
            titleEntry.SetBinding(Entry.TextProperty, "Model.Title");
            titleEditLayout.Children.Add(titleEntry);
            header.Children.Add(titleEditLayout);

            header.Children.Add(CreateHorizontalLine());

            // Two equal star columns split the row in half, with the caption on the left and the
            // date right aligned on the right.
            var reminderGrid = new Grid
            {
                HeightRequest = 61,
                Margin = new Thickness(20, 0, 20, 0),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };

            var reminderLabel = new Label
            {
                Style = (Style)GetStaticResource("BaseLabel"),
                TextColor = (Color)GetStaticResource("Black"),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = Translate("SharedReminderDater")
            };
            Grid.SetColumn(reminderLabel, 0);
            reminderGrid.Children.Add(reminderLabel);

            var reminderDateLabel = new Label
            {
                Style = (Style)GetStaticResource("BaseLabel"),
                TextColor = (Color)GetStaticResource("MiddleBlue2"),
                HorizontalTextAlignment = TextAlignment.End,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            Grid.SetColumn(reminderDateLabel, 1);
            reminderDateLabel.SetBinding(Label.TextProperty, "DateText");
            var openDatePickerTap = new TapGestureRecognizer();
            openDatePickerTap.SetBinding(TapGestureRecognizer.CommandProperty, "OpenDatePickerCommand");
            // The tap is bound in both modes, so OpenDatePickerCommand decides whether anything
            // happens outside edit mode.
            reminderDateLabel.GestureRecognizers.Add(openDatePickerTap);
            // The date shows in MiddleBlue2 by default and turns black when not editing, which
            // marks it as editable only in edit mode.
            reminderDateLabel.Triggers.Add(CreateDataTrigger(typeof(Label), "EditModeActive", "false", Label.TextColorProperty, GetStaticResource("Black")));
            reminderGrid.Children.Add(reminderDateLabel);
            header.Children.Add(reminderGrid);

            header.Children.Add(CreateHorizontalLine());

            header.Children.Add(new Label
            {
                Text = Translate("MyGoalsDetailsBehavior"),
                Style = (Style)GetStaticResource("MyGoalsDetailsHeaderLabel"),
                Margin = new Thickness(20, 16, 0, 0)
            });

            return header;
        }

        /// <summary>
        /// Adds three help sections in the same order, each a separator line, a header with an edit
        /// icon and a help view bound to its own sub view model.
        /// </summary>
        private View CreateFooter()
        {
            var footer = new StackLayout { Spacing = 0 };

            footer.Children.Add(CreateHorizontalLine());
            footer.Children.Add(CreateHelpSectionHeader("MyGoalsDetailsPopupAttitudesTitle", "EditAttitudesCommand"));
            footer.Children.Add(CreateHelpView("AttitudesViewModel"));

            footer.Children.Add(CreateHorizontalLine());
            footer.Children.Add(CreateHelpSectionHeader("MyGoalsDetailsPopupStrengthsTitle", "EditStrengthsCommand"));
            footer.Children.Add(CreateHelpView("StrengthsViewModel"));

            footer.Children.Add(CreateHorizontalLine());
            footer.Children.Add(CreateHelpSectionHeader("MyGoalsDetailsPopupPrimerTitle", "EditPrimerCommand"));
            footer.Children.Add(CreateHelpView("PrimerViewModel"));

            return footer;
        }

        /// <summary>
        /// The edit icon is visible only in edit mode, and its tap runs the command found at
        /// editCommandPath on the page's binding context, so each section opens its own editor.
        /// </summary>
        private View CreateHelpSectionHeader(string titleKey, string editCommandPath)
        {
            var sectionHeader = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                HeightRequest = 24,
                Margin = (Thickness)GetStaticResource("GoalEditHeaderMargin")
            };

            sectionHeader.Children.Add(new Label
            {
                Text = Translate(titleKey),
                VerticalOptions = LayoutOptions.Center,
                Style = (Style)GetStaticResource("MyGoalsDetailsHeaderLabel")
            });

            var editImage = new Image
            {
                HorizontalOptions = LayoutOptions.EndAndExpand,
                VerticalOptions = LayoutOptions.Center,
                HeightRequest = 24,
                WidthRequest = 24
            };
            // Set once as a fixed value rather than bound, because the icon does not change with
            // the data.
            editImage.SetValue(Image.SourceProperty, GetStaticResource("EditImagePath"));
            editImage.SetBinding(VisualElement.IsVisibleProperty, "EditModeActive");
            var editTap = new TapGestureRecognizer();
            editTap.SetBinding(TapGestureRecognizer.CommandProperty, editCommandPath);
            editImage.GestureRecognizers.Add(editTap);
            sectionHeader.Children.Add(editImage);

            return sectionHeader;
        }

        private static View CreateHelpView(string viewModelPath)
        {
            var helpView = new MyGoalsDetailsHelpView();
            // Binding BindingContext to a path makes the help view's own bindings resolve against
            // that sub view model rather than the page's.
            helpView.SetBinding(BindingContextProperty, viewModelPath);
            return helpView;
        }

        private BoxView CreateHorizontalLine()
        {
            return new BoxView { Style = (Style)GetStaticResource("HorizontalLine.Gray12") };
        }

        /// <summary>
        /// The trigger applies its setter while the bound value matches value and restores the
        /// previous value when it stops matching; the caller passes "true" and "false" as strings.
        /// </summary>
        private static DataTrigger CreateDataTrigger(Type targetType, string bindingPath, string value, BindableProperty property, object setterValue)
        {
            return new DataTrigger(targetType)
            {
                Binding = new Binding(bindingPath),
                Value = value,
                Setters = { new Setter { Property = property, Value = setterValue } }
            };
        }

        private static string Translate(string key)
        {
            // Creates a TranslateExtension per call and asks it for the text with no service
            // provider.
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }

        /// <summary>
        /// The page's dictionary wins over the application's when both hold a key; a missing key
        /// throws KeyNotFoundException, and callers cast the result, so an entry of the wrong type
        /// fails there instead.
        /// </summary>
        private object GetStaticResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
                return value;

            if (Application.Current?.Resources != null && Application.Current.Resources.TryGetValue(key, out value))
                return value;

            throw new KeyNotFoundException($"StaticResource not found for key {key}");
        }

        /// <summary>
        /// Makes the rows of the useful behaviours list, one cell per item view model.
        /// </summary>
        private sealed class ItemTemplateLoader
        {
            internal MyGoalsDetailsPage root;

            /// <summary>
            /// The DataTemplate calls this once per row it creates, so each item gets a fresh cell
            /// whose bindings resolve against that item's view model.
            /// </summary>
            internal object LoadDataTemplate() => new MyGoalsDetailsUsefulBehaviorViewCell();
        }
    }
}
