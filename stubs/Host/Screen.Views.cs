// Stands in for the device: the views on the screen a finger and the keyboard act on. They are
// numbered in screen order (toolbar, page, tabs); the rows of the lists are made from their
// templates, as a renderer makes the rows it shows. Touches go to the top popup while one is shown.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using De.ZalriTix.Jalbevik.Core.Effects;
using FFImageLoading.Forms;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using RadioMark = De.ZalriTix.Jalbevik.Core.Shared.Views.RadioButton;

namespace Jalbevik.Host
{
    internal sealed partial class Screen
    {
        /// <summary>
        /// The item views made for each CollectionView and CarouselView, in the order of its items.
        /// </summary>
        private static readonly ConditionalWeakTable<ItemsView, List<KeyValuePair<object, View>>> ItemViews =
            new ConditionalWeakTable<ItemsView, List<KeyValuePair<object, View>>>();

        /// <summary>
        /// The page touches reach: the top popup while one is shown, else the current page.
        /// </summary>
        public Page TouchedPage => (Page)PopupNavigation.Instance.PopupStack.LastOrDefault() ?? CurrentPage;

        /// <summary>
        /// Prints the views a user can act on, numbered; the views in a list's rows are indented.
        /// </summary>
        public void PrintViews()
        {
            var page = TouchedPage;
            Console.WriteLine($"[Views] {Name(page)}:");
            var number = 0;
            foreach (var view in Views(page))
            {
                var indent = view.Kind != "Item" && InRow(view.Element) ? "  " : string.Empty;
                var disabled = TakesInput(view.Element) ? string.Empty : " (disabled)";
                Console.WriteLine($"{indent}#{++number} {view.Kind}: {(string.IsNullOrEmpty(view.Shows) ? "(no text)" : view.Shows)}{disabled}");
            }
        }

        /// <summary>
        /// Acts on view n as a finger would: without text a tap, else the text typed or chosen
        /// (or "long", a long press). A view that takes no input is left alone.
        /// </summary>
        public void Act(int number, string text)
        {
            var view = Views(TouchedPage).ElementAtOrDefault(number - 1) ?? throw new ArgumentException($"No view #{number} is shown.");
            if (!TakesInput(view.Element))
            {
                Console.WriteLine($"[Host] #{number} takes no input.");
                return;
            }

            view.Act(text);
        }

        /// <summary>
        /// Taps the first button, link or tappable view that shows the text and takes input, or
        /// the one around a text showing it; returns false when there is none.
        /// </summary>
        public bool Tap(string text)
        {
            var page = TouchedPage;
            if (page == null)
            {
                return false;
            }

            foreach (var element in Visible(page))
            {
                var link = Links(element).FirstOrDefault(x => x.Shows == text && TakesInput(x.Element));
                if (link != null)
                {
                    link.Act(null);
                    return true;
                }

                if (Text(element) != text)
                {
                    continue;
                }

                for (var target = element; target != null && target != page; target = target.Parent)
                {
                    var tap = ViewsOf(target).FirstOrDefault(x => x.Tappable);
                    if (tap != null)
                    {
                        if (!TakesInput(target))
                        {
                            break;
                        }

                        tap.Act(null);
                        return true;
                    }
                }
            }

            return false;
        }

        private static string Name(Page page) =>
            string.IsNullOrEmpty(page.Title) ? page.GetType().Name : $"{page.GetType().Name} \"{page.Title}\"";

        /// <summary>
        /// The views of the page a user can act on, in screen order: the toolbar's items, the
        /// page's views and its tabs (the popup has neither toolbar nor tabs).
        /// </summary>
        private IEnumerable<Actionable> Views(Page page)
        {
            if (page == null)
            {
                return Enumerable.Empty<Actionable>();
            }

            var shown = page == CurrentPage ? _shown : new List<Page>();
            var toolbar = shown.SelectMany(x => x.ToolbarItems).Where(x => !string.IsNullOrEmpty(x.Text) || x.IconImageSource != null).Select(item => new Actionable(
                item, "ToolbarItem", string.IsNullOrEmpty(item.Text) ? File(item.IconImageSource) : item.Text, OnTap(() => ((IMenuItemController)item).Activate())));
            var tabs = shown.OfType<TabbedPage>().SelectMany(tabbed => tabbed.Children.Select(child => new Actionable(
                tabbed, "Tab", child.Title + (child == tabbed.CurrentPage ? " (shown)" : string.Empty), OnTap(() => tabbed.CurrentPage = child))));
            return toolbar.Concat(Visible(page).SelectMany(ViewsOf)).Concat(tabs).ToList();
        }

        /// <summary>
        /// What the element offers a finger and the keyboard, by its kind.
        /// </summary>
        private static IEnumerable<Actionable> ViewsOf(Element element)
        {
            if (IsRow(element))
            {
                yield return new Actionable(element, "Item", Shows(element), OnTap(() => TapRow(element)), true);
            }

            switch (element)
            {
                case Entry entry:
                    yield return new Actionable(entry, "Entry", $"\"{entry.Placeholder}\": {(entry.IsPassword ? new string('•', entry.Text?.Length ?? 0) : entry.Text)}",
                        Type(entry, Entry.TextProperty, () => ((IEntryController)entry).SendCompleted()));
                    break;
                case Editor editor:
                    yield return new Actionable(editor, "Editor", $"\"{editor.Placeholder}\": {editor.Text}",
                        Type(editor, Editor.TextProperty, () => ((IEditorController)editor).SendCompleted()));
                    break;
                case SearchBar search:
                    yield return new Actionable(search, "SearchBar", $"\"{search.Placeholder}\": {search.Text}",
                        Type(search, SearchBar.TextProperty, () => ((ISearchBarController)search).OnSearchButtonPressed()));
                    break;
                case Switch toggle:
                    yield return new Actionable(toggle, "Switch", OnOff(toggle.IsToggled), OnTap(() => toggle.SetValueFromRenderer(Switch.IsToggledProperty, !toggle.IsToggled)));
                    break;
                case CheckBox box:
                    yield return new Actionable(box, "CheckBox", OnOff(box.IsChecked), OnTap(() => box.SetValueFromRenderer(CheckBox.IsCheckedProperty, !box.IsChecked)), true);
                    break;
                case RadioButton radio:
                    yield return new Actionable(radio, "RadioButton", $"{radio.Content}: {OnOff(radio.IsChecked)}", OnTap(() => radio.SetValueFromRenderer(RadioButton.IsCheckedProperty, true)), true);
                    break;
                case Slider slider:
                    yield return new Actionable(slider, "Slider", $"{slider.Value} ({slider.Minimum}–{slider.Maximum})", Number(slider, Slider.ValueProperty));
                    break;
                case Stepper stepper:
                    yield return new Actionable(stepper, "Stepper", $"{stepper.Value} ({stepper.Minimum}–{stepper.Maximum})", Number(stepper, Stepper.ValueProperty));
                    break;
                case Picker picker:
                    yield return new Actionable(picker, "Picker", $"\"{picker.Title}\"{string.Concat(picker.Items.Select(x => $" [{x}]"))} chosen: {(picker.SelectedIndex < 0 ? "none" : picker.Items[picker.SelectedIndex])}",
                        Choose(text => picker.Items.IndexOf(text) is var index && index >= 0
                            ? () => picker.SetValueFromRenderer(Picker.SelectedIndexProperty, index)
                            : throw new ArgumentException($"\"{text}\" is none of the picker's items.")));
                    break;
                case DatePicker date:
                    yield return new Actionable(date, "DatePicker", date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                        Choose(text => () => date.SetValueFromRenderer(DatePicker.DateProperty, DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture))));
                    break;
                case TimePicker time:
                    yield return new Actionable(time, "TimePicker", time.Time.ToString(@"hh\:mm", CultureInfo.InvariantCulture),
                        Choose(text => () => time.SetValueFromRenderer(TimePicker.TimeProperty, TimeSpan.ParseExact(text, @"hh\:mm", CultureInfo.InvariantCulture))));
                    break;
                case Button button:
                    yield return new Actionable(button, "Button", string.IsNullOrEmpty(button.Text) ? File(button.ImageSource) : button.Text, OnTap(() => ((IButtonController)button).SendClicked()), true);
                    break;
                case ImageButton imageButton:
                    yield return new Actionable(imageButton, "ImageButton", File(imageButton.Source), OnTap(() => ((IButtonController)imageButton).SendClicked()), true);
                    break;
            }

            // A radio button with a template takes its tap through a gesture of its own.
            var tap = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (tap != null && !(element is RadioButton))
            {
                yield return new Actionable(element, "Tap", Shows(element), OnTap(() => tap.SendTapped((View)element)), true);
            }

            if (element is View view && view.Effects.OfType<LongPressedEffect>().Any())
            {
                yield return new Actionable(view, "Tap, long press", Shows(view), text =>
                {
                    var command = text == null ? LongPressedEffect.GetCommand(view)
                        : text == "long" ? LongPressedEffect.GetLongPressCommand(view)
                        : throw new ArgumentException("Type #n for a tap, #n long for a long press.");
                    var parameter = LongPressedEffect.GetCommandParameter(view);
                    if (command?.CanExecute(parameter) ?? false)
                    {
                        command.Execute(parameter);
                    }
                }, true);
            }

            foreach (var link in Links(element))
            {
                yield return link;
            }
        }

        /// <summary>
        /// The spans of a label that take a tap, each a link of its own.
        /// </summary>
        private static IEnumerable<Actionable> Links(Element element) =>
            ((element as Label)?.FormattedText?.Spans ?? Enumerable.Empty<Span>())
            .Select(span => (span, tap: span.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault()))
            .Where(x => x.tap != null)
            .Select(x => new Actionable(element, "Link", x.span.Text, OnTap(() => x.tap.SendTapped((View)element))));

        /// <summary>
        /// A finger reaches the element unless it, or a view around it, is disabled or lets
        /// touches through (a view around it only when it does so for its children too).
        /// </summary>
        private static bool TakesInput(Element element)
        {
            for (var target = element; target != null; target = target.Parent)
            {
                if (target is VisualElement visual && (!visual.IsEnabled || visual.InputTransparent && (target == element || !(visual is Layout layout) || layout.CascadeInputTransparent))
                    || target is Cell cell && !cell.IsEnabled
                    || target is MenuItem item && !item.IsEnabled)
                {
                    return false;
                }
            }

            return true;
        }

        #region rows of lists

        /// <summary>
        /// The views a list shows, as a renderer makes them: a ListView's header, the cells of its
        /// items (by group, each after its group's header) and footer; the item views of a
        /// CollectionView or CarouselView.
        /// </summary>
        private static IEnumerable<Element> Rows(Element element)
        {
            switch (element)
            {
                case ListView list:
                    var rows = new List<Element> { list.HeaderElement };
                    ITemplatedItemsList<Cell> items = list.TemplatedItems;
                    if (list.IsGroupingEnabled)
                    {
                        for (var group = 0; group < items.Count; group++)
                        {
                            var cells = items.GetGroup(group);
                            rows.Add(cells.HeaderContent);
                            rows.AddRange(Enumerable.Range(0, cells.Count).Select(x => cells[x]));
                        }
                    }
                    else
                    {
                        rows.AddRange(Enumerable.Range(0, items.Count).Select(x => items[x]));
                    }

                    rows.Add(list.FooterElement);
                    return rows.Where(x => x != null);
                case ItemsView itemsView:
                    return ItemViewsOf(itemsView).Select(x => x.Value);
                case ViewCell cell:
                    return new[] { cell.View }.Where(x => x != null);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The views of the items, each made once from the item template for its item.
        /// </summary>
        private static List<KeyValuePair<object, View>> ItemViewsOf(ItemsView itemsView)
        {
            var made = ItemViews.GetOrCreateValue(itemsView);
            var views = (itemsView.ItemsSource ?? Enumerable.Empty<object>()).Cast<object>().Select(item =>
            {
                var view = made.FirstOrDefault(x => Equals(x.Key, item)).Value;
                if (view == null)
                {
                    view = itemsView.ItemTemplate?.SelectDataTemplate(item, itemsView).CreateContent() as View ?? new Label { Text = item?.ToString() };
                    view.BindingContext = item;
                    itemsView.AddLogicalChild(view);
                }

                return new KeyValuePair<object, View>(item, view);
            }).ToList();

            foreach (var gone in made.Where(x => !views.Any(y => y.Value == x.Value)))
            {
                itemsView.RemoveLogicalChild(gone.Value);
            }

            made.Clear();
            made.AddRange(views);
            return views;
        }

        /// <summary>
        /// A row of a list: a ListView item's cell (not a group's header), an item's view.
        /// </summary>
        private static bool IsRow(Element element) =>
            element is Cell cell && cell.Parent is ListView && !cell.GetIsGroupHeader<ItemsView<Cell>, Cell>()
            || element is View && element.Parent is ItemsView;

        private static bool InRow(Element element)
        {
            for (var target = element; target != null; target = target.Parent)
            {
                if (IsRow(target))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// A tap on a row: a ListView is told of it as its renderer tells it; a CollectionView
        /// selects the item as its selection mode allows; a CarouselView scrolls to it.
        /// </summary>
        private static void TapRow(Element row)
        {
            switch (row.Parent)
            {
                case ListView list when list.IsGroupingEnabled:
                    ITemplatedItemsList<Cell> groups = list.TemplatedItems;
                    for (var group = 0; group < groups.Count; group++)
                    {
                        var index = groups.GetGroup(group).IndexOf((Cell)row);
                        if (index >= 0)
                        {
                            list.NotifyRowTapped(group, index, (Cell)row);
                        }
                    }

                    break;
                case ListView list:
                    list.NotifyRowTapped(list.TemplatedItems.IndexOf((Cell)row), (Cell)row);
                    break;
                case CarouselView carousel:
                    carousel.SetValueFromRenderer(CarouselView.PositionProperty, ItemViewsOf(carousel).FindIndex(x => x.Value == row));
                    carousel.SetValueFromRenderer(CarouselView.CurrentItemProperty, row.BindingContext);
                    break;
                case SelectableItemsView selectable when selectable.SelectionMode == SelectionMode.Single:
                    selectable.SetValueFromRenderer(SelectableItemsView.SelectedItemProperty, row.BindingContext);
                    break;
                case SelectableItemsView selectable when selectable.SelectionMode == SelectionMode.Multiple:
                    var selected = selectable.SelectedItems.ToList();
                    if (!selected.Remove(row.BindingContext))
                    {
                        selected.Add(row.BindingContext);
                    }

                    selectable.UpdateSelectedItems(selected);
                    break;
            }
        }

        #endregion

        #region what a view shows

        /// <summary>
        /// The texts in the view, the files of the images it shows and its radio marks, in screen
        /// order.
        /// </summary>
        private static string Shows(Element element) =>
            string.Join(" | ", Visible(element).Select(x => OneLine(x) ?? File(Image(x)) ?? Mark(x)).Where(x => x != null));

        /// <summary>
        /// The app's radio mark: its dot shows while it is checked.
        /// </summary>
        private static string Mark(Element element) =>
            element is RadioMark radio ? "radio " + OnOff(radio.Content.IsVisible) : null;

        private static ImageSource Image(Element element)
        {
            switch (element)
            {
                case Image image:
                    return image.Source;
                case ImageButton button:
                    return button.Source;
                case CachedImage cached:
                    return cached.Source;
                default:
                    return null;
            }
        }

        private static string File(ImageSource source) =>
            (source as FileImageSource)?.File ?? (source as UriImageSource)?.Uri?.ToString();

        private static string OnOff(bool on) => on ? "on" : "off";

        #endregion

        #region acting

        private static Action<string> OnTap(Action tap) => text =>
        {
            if (text != null)
            {
                throw new ArgumentException("This view takes a tap, no text.");
            }

            tap();
        };

        /// <summary>
        /// A choice typed in: the text decides what is set.
        /// </summary>
        private static Action<string> Choose(Func<string, Action> choice) => text =>
        {
            Action set;
            try
            {
                set = choice(text ?? throw new ArgumentException("Type the value after the number."));
            }
            catch (FormatException ex)
            {
                throw new ArgumentException(ex.Message);
            }

            set();
        };

        private static Action<string> Number(VisualElement view, BindableProperty property) =>
            Choose(text => double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value)
                ? () => view.SetValueFromRenderer(property, value)
                : throw new ArgumentException($"\"{text}\" is no number."));

        /// <summary>
        /// Types the text as the keyboard does: the view takes the focus, gets the text, and the
        /// return key sends it and lets go of the focus.
        /// </summary>
        private static Action<string> Type(VisualElement view, BindableProperty property, Action returnKey) =>
            Choose(text => () =>
            {
                view.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, true);
                view.SetValueFromRenderer(property, text == "\"\"" ? string.Empty : text);
                returnKey();
                view.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, false);
            });

        #endregion

        /// <summary>
        /// A view a user can act on: its kind, what it shows, and what a finger does to it.
        /// </summary>
        private sealed class Actionable
        {
            public Actionable(Element element, string kind, string shows, Action<string> act, bool tappable = false)
            {
                Element = element;
                Kind = kind;
                Shows = shows;
                Act = act;
                Tappable = tappable;
            }

            public Element Element { get; }

            public string Kind { get; }

            public string Shows { get; }

            /// <summary>
            /// Acts on the view: null is a tap, else the text typed in.
            /// </summary>
            public Action<string> Act { get; }

            /// <summary>
            /// A tap on a text in it, or on the view, acts on it.
            /// </summary>
            public bool Tappable { get; }
        }
    }
}
