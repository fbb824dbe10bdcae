/*
 * Builds the registration screen entirely in code and binds it to the view model's properties and
 * commands. The email field is an Entry on iOS and a PlaceholderEditor on Android, and both bind
 * to Username. Label colours, opacity and visibility are switched by data triggers on IsEmailValid
 * and IsPasswordValid. The tab header and the scrolling form sit in one stack, and a loading
 * overlay shares the same root grid cell so it draws on top while IsLoading is set.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Styles;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using De.ZalriTix.Jalbevik.Core.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(NavigationType.ReplaceRoot, true)]
    public partial class RegistrationPage : BasePage<RegistrationViewModel>
    {
        /// <summary>
        /// Kept as fields because other controls bind to them by source, for example the repeat
        /// entry taking IsPassword from PasswordEntry.
        /// </summary>
        private Entry EmailEntry;
        private PlaceholderEditor EmailEditor;
        private PasswordEntryWithIcon PasswordEntry;
        private Entry PasswordRepeatEntry;
        private FloatingButton RegisterButton;

        public RegistrationPage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            Resources = new ResourceDictionary { MergedWith = typeof(OnboardingStyles) };
            AutomationId = TestIds.RegistrationPage;
            SetValue(Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, true);
            NavigationPage.SetHasNavigationBar(this, false);

            EmailEntry = new Entry
            {
                StyleId = "EmailEntry",
                PlaceholderColor = Color.DarkGray,
                Placeholder = Translate("SharedEmailaddress"),
                Keyboard = Keyboard.Email,
                ReturnType = ReturnType.Next
            };
            EmailEntry.SetBinding(Entry.TextProperty, "Username");
            EmailEntry.Effects.Add(new AutofillEffect { Type = AutofillContentType.NewUsername });

            EmailEditor = new PlaceholderEditor
            {
                StyleId = "EmailEditor",
                PlaceholderColor = Color.DarkGray,
                Placeholder = Translate("SharedEmailaddress"),
                Keyboard = Keyboard.Email
            };
            EmailEditor.SetBinding(Editor.TextProperty, "Username");
            EmailEditor.Effects.Add(new AutofillEffect { Type = AutofillContentType.NewUsername });

            PasswordEntry = new PasswordEntryWithIcon { StyleId = "PasswordEntry" };
            PasswordEntry.SetBinding(PasswordEntryWithIcon.TextProperty, "Password");
            PasswordEntry.SetValue(PasswordEntryWithIcon.AutofillContentTypeProperty, AutofillContentType.NewPassword);

            PasswordRepeatEntry = new Entry
            {
                StyleId = "PasswordRepeatEntry",
                Margin = new Thickness(0, 16, 0, 0),
                PlaceholderColor = Color.DarkGray,
                Placeholder = Translate("SharedPassword")
            };
            PasswordRepeatEntry.SetBinding(Entry.IsPasswordProperty, new Binding("IsPassword", source: PasswordEntry));
            PasswordRepeatEntry.SetBinding(Entry.TextProperty, "MyAccountRepeatNewPasswd");
            PasswordRepeatEntry.Effects.Add(new AutofillEffect { Type = AutofillContentType.NewPassword });

            RegisterButton = new FloatingButton
            {
                StyleId = "RegisterButton",
                WidthRequest = 132,
                HorizontalOptions = LayoutOptions.Center,
                Margin = new Thickness(0, 20, 0, 0),
                Text = Translate("SharedRegister")
            };
            RegisterButton.SetBinding(FloatingButton.CommandProperty, "RegisterCommand");
            RegisterButton.SetBinding(FloatingButton.IsRaisedProperty, "IsEmailAndPasswordEntered");

            // Tab header switching between registration and login
            var registerTabButton = new Button
            {
                BackgroundColor = (Color)FindResource("LightBlue30"),
                HorizontalOptions = LayoutOptions.Fill,
                CornerRadius = 3,
                Margin = new Thickness(0, -3, -3, 0),
                InputTransparent = true,
                TextColor = (Color)FindResource("MiddleBlue"),
                Text = Translate("SharedRegister")
            };
            Grid.SetColumn(registerTabButton, 1);

            var loginTabButton = new Button
            {
                BackgroundColor = (Color)FindResource("White"),
                HorizontalOptions = LayoutOptions.Fill,
                Margin = new Thickness(-1, -3, -3, 0),
                BorderWidth = 1,
                CornerRadius = 3,
                BorderColor = (Color)FindResource("MiddleBlue"),
                TextColor = (Color)FindResource("MiddleBlue"),
                Text = Translate("SharedLogin"),
                AutomationId = TestIds.RegistrationLoginButton
            };
            Grid.SetColumn(loginTabButton, 0);
            loginTabButton.SetBinding(Button.CommandProperty, "LoginCommand");

            var tabGrid = new Grid
            {
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                HorizontalOptions = LayoutOptions.Fill,
                ColumnSpacing = 0,
                RowDefinitions = { new RowDefinition { Height = GridLength.Auto } },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Star },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            tabGrid.Children.Add(registerTabButton);
            tabGrid.Children.Add(loginTabButton);

            // Form
            var headlineLabel = new Label
            {
                Margin = new Thickness(0, 10, 0, 10),
                Text = Translate("OnboardingRegisterHeadline"),
                Style = (Style)FindResource("OnboardingHeadlineMiddleBlue")
            };

            var emailLabel = new Label
            {
                Style = (Style)FindResource("OnboardingInfoLabel"),
                Text = Translate("SharedEmailaddress")
            };
            Grid.SetRow(emailLabel, 2);
            emailLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsEmailValid", "true",
                new Setter { Property = VisualElement.OpacityProperty, Value = new Binding("IsFocused", source: EmailEditor) },
                new Setter { Property = Label.TextColorProperty, Value = FindResource("MiddleBlue2") }));
            emailLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsEmailValid", "false",
                new Setter { Property = Label.TextColorProperty, Value = FindResource("Orange") },
                new Setter { Property = VisualElement.OpacityProperty, Value = 1d }));

            var emailInput = new OnPlatform<View>
            {
                iOS = EmailEntry,
                Android = EmailEditor
            };

            var wrongEmailLabel = new Label
            {
                Style = (Style)FindResource("OnboardingInfoLabel")
            };
            wrongEmailLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsEmailValid", "true",
                new Setter { Property = VisualElement.IsVisibleProperty, Value = false },
                new Setter { Property = View.MarginProperty, Value = new Thickness(0) }));
            wrongEmailLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsEmailValid", "false",
                new Setter { Property = Label.TextProperty, Value = Translate("RegisterWrongEmaiText") },
                new Setter { Property = Label.TextColorProperty, Value = FindResource("Orange") },
                new Setter { Property = VisualElement.IsVisibleProperty, Value = true },
                new Setter { Property = View.MarginProperty, Value = new Thickness(0, 0, 0, 8) }));

            var passwordLabel = new Label
            {
                Style = (Style)FindResource("OnboardingInfoLabel"),
                Text = Translate("SharedPassword"),
                Margin = new Thickness(0, 16, 0, 0)
            };
            passwordLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsPasswordValid", "true",
                new Setter { Property = VisualElement.OpacityProperty, Value = new Binding("IsEntryFocused", source: PasswordEntry) },
                new Setter { Property = Label.TextColorProperty, Value = FindResource("MiddleBlue2") }));
            passwordLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsPasswordValid", "false",
                new Setter { Property = Label.TextColorProperty, Value = FindResource("Orange") },
                new Setter { Property = VisualElement.OpacityProperty, Value = 1d }));

            var passwordSecurityLabel = new Label
            {
                Style = (Style)FindResource("OnboardingInfoLabel"),
                Text = Translate("RegistrationPasswordSecurityText")
            };
            passwordSecurityLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsPasswordValid", "true",
                new Setter { Property = Label.TextColorProperty, Value = FindResource("Black") }));
            passwordSecurityLabel.Triggers.Add(CreateTrigger(typeof(Label), "IsPasswordValid", "false",
                new Setter { Property = Label.TextColorProperty, Value = FindResource("Orange") }));

            // Terms acceptance
            var termsGrid = new Grid
            {
                Margin = new Thickness(0, 10, 0, 0),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                },
                RowDefinitions = { new RowDefinition { Height = GridLength.Auto } }
            };
            termsGrid.Children.Add(CreateCheckBoxImage("AGBsCheckBoxCommand", "AGBsAccepted"));
            termsGrid.Children.Add(CreateHighlightLabel("HighlightLabelItems", "RegisterAcceptAGBText"));

            // Consent declaration
            var consentGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            consentGrid.Children.Add(CreateCheckBoxImage("ConsentDeclarationCheckBoxCommand", "ConsentDeclarationAccepted"));
            consentGrid.Children.Add(CreateHighlightLabel("ConsentDeclarationHighlightLabelItems", "ConsentDeclaration1Text"));

            // Newsletter subscription
            var newsletterLabel = new Label
            {
                Style = (Style)FindResource("SanaSansLabel"),
                Margin = new Thickness(8, 4),
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                Text = Translate("RegisterNewsletterSubscribeText")
            };
            Grid.SetColumn(newsletterLabel, 1);

            var newsletterGrid = new Grid
            {
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = GridLength.Auto },
                    new ColumnDefinition { Width = GridLength.Star }
                }
            };
            newsletterGrid.Children.Add(CreateCheckBoxImage("NewsLetterCheckBoxCommand", "NewsLetterAccepted"));
            newsletterGrid.Children.Add(newsletterLabel);

            var versionLabel = new Label
            {
                Margin = new Thickness(-10, 10, 0, 10),
                VerticalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Style = (Style)FindResource("OnboardingVersionLabel")
            };
            versionLabel.SetBinding(Label.TextProperty, "AppVersionText");

            var formStack = new StackLayout
            {
                Padding = new Thickness(20, 20, 20, 0),
                VerticalOptions = LayoutOptions.EndAndExpand
            };
            formStack.Children.Add(headlineLabel);
            formStack.Children.Add(emailLabel);
            formStack.Children.Add((View)emailInput);
            formStack.Children.Add(wrongEmailLabel);
            formStack.Children.Add(passwordLabel);
            formStack.Children.Add(PasswordEntry);
            formStack.Children.Add(PasswordRepeatEntry);
            formStack.Children.Add(passwordSecurityLabel);
            formStack.Children.Add(termsGrid);
            formStack.Children.Add(consentGrid);
            formStack.Children.Add(newsletterGrid);
            formStack.Children.Add(RegisterButton);
            formStack.Children.Add(versionLabel);

            var scrollView = new ScrollView
            {
                VerticalOptions = LayoutOptions.EndAndExpand,
                Content = formStack
            };

            var mainStack = new StackLayout
            {
                Spacing = 0,
                Margin = new Thickness(0),
                Padding = new Thickness(0),
                BackgroundColor = (Color)FindResource("LightBlue30")
            };
            mainStack.Children.Add(tabGrid);
            mainStack.Children.Add(scrollView);

            // Loading overlay
            var busyIndicator = new ActivityIndicator
            {
                IsRunning = true,
                Color = Color.FromHex("#9AD1DC"),
                HeightRequest = 50,
                WidthRequest = 50,
                HorizontalOptions = LayoutOptions.Center
            };

            var busyLabel = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Center
            };
            busyLabel.SetBinding(Label.TextProperty, "BusyText");
            busyLabel.SetBinding(VisualElement.IsVisibleProperty, "IsBusy");

            var busyStack = new StackLayout();
            busyStack.Children.Add(busyIndicator);
            busyStack.Children.Add(busyLabel);

            var loadingOverlay = new ContentView
            {
                BackgroundColor = (Color)FindResource("Gray50Transparent"),
                Content = new Frame
                {
                    CornerRadius = 16,
                    VerticalOptions = LayoutOptions.Center,
                    HorizontalOptions = LayoutOptions.Center,
                    Content = busyStack
                }
            };
            loadingOverlay.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");

            var rootGrid = new Grid();
            rootGrid.Children.Add(mainStack);
            rootGrid.Children.Add(loadingOverlay);

            Content = rootGrid;
        }

        /// <summary>
        /// Makes a tappable 20x20 checkbox for column 0 of a two-column row. A tap runs the command
        /// at commandPath, and the boolean at acceptedPath picks the checked or empty image.
        /// </summary>
        private Image CreateCheckBoxImage(string commandPath, string acceptedPath)
        {
            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);

            var image = new Image
            {
                WidthRequest = 20,
                HeightRequest = 20
            };
            Grid.SetColumn(image, 0);
            image.GestureRecognizers.Add(tapGesture);
            image.Triggers.Add(CreateTrigger(typeof(Image), acceptedPath, "true",
                new Setter { Property = Image.SourceProperty, Value = FindResource("CheckBoxCheckedImagePath") }));
            image.Triggers.Add(CreateTrigger(typeof(Image), acceptedPath, "false",
                new Setter { Property = Image.SourceProperty, Value = FindResource("CheckBoxEmptyImagePath") }));
            return image;
        }

        /// <summary>
        /// Makes the column-1 label whose highlighted parts come from the bound item list.
        /// </summary>
        private MultiHighlightLabel CreateHighlightLabel(string itemsPath, string textKey)
        {
            var label = new MultiHighlightLabel
            {
                Style = (Style)FindResource("SanaSansLabel"),
                Margin = new Thickness(8, 4),
                VerticalOptions = LayoutOptions.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                HighlightedText = Translate(textKey)
            };
            Grid.SetColumn(label, 1);
            label.SetBinding(MultiHighlightLabel.HighlightedItemsProperty, itemsPath);
            return label;
        }

        /// <summary>
        /// The trigger fires when the bound value's text equals the given value, so callers pass
        /// "true" or "false" for boolean properties.
        /// </summary>
        private static DataTrigger CreateTrigger(Type targetType, string path, string value, params Setter[] setters)
        {
            var trigger = new DataTrigger(targetType)
            {
                Binding = new Binding(path),
                Value = value
            };
            foreach (var setter in setters)
            {
                trigger.Setters.Add(setter);
            }
            return trigger;
        }

        /// <summary>
        /// Looks in the page resources (merged with OnboardingStyles) first, then the
        /// application's. It returns null if neither has the key.
        /// </summary>
        private object FindResource(string key)
        {
            if (Resources != null && Resources.TryGetValue(key, out var value))
            {
                return value;
            }
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Resolves the key through TranslateExtension with no service provider.
        /// </summary>
        private static string Translate(string key)
        {
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }
    }
}
