/*
 * Lets each page in the stack choose the navigation bar colour through an attached property, with
 * a page-wide default as fallback. Colour is reapplied when a page is added, when one is removed
 * (from the new top page), when the page appears, and when a child page changes the attached
 * property. While the page is on screen, it tells popped pages that derive from BasePage that they
 * have left the stack. An Android up press is passed to the view model of the innermost visible
 * page, looking through tabs and modals.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class CustomNavigationPage : NavigationPage
{
	/// <summary>
	/// Set on individual pages. Color.Default means the page has not chosen a colour, so the bar
	/// falls back to DefaultNavigationBarBackgroundColor.
	/// </summary>
	public static readonly BindableProperty NavigationBarBackgroundColorProperty =
		BindableProperty.CreateAttached(
			propertyName: "NavigationBarBackgroundColor",
			returnType: typeof(Color),
			declaringType: typeof(CustomNavigationPage),
			defaultValue: Color.Default,
			defaultBindingMode: BindingMode.OneWay);

	public static readonly BindableProperty DefaultNavigationBarBackgroundColorProperty =
		BindableProperty.Create(
			propertyName: nameof(DefaultNavigationBarBackgroundColor),
			returnType: typeof(Color),
			declaringType: typeof(CustomNavigationPage),
			defaultValue: Color.Default,
			defaultBindingMode: BindingMode.OneWay);

	public static void SetNavigationBarBackgroundColor(BindableObject view, Color value)
	{
		view?.SetValue(NavigationBarBackgroundColorProperty, value);
	}

	public static Color GetNavigationBarBackgroundColor(BindableObject view)
	{
		// A null page reads as Color.Default, so it falls through to the default colour.
		if (view == null)
		{
			return Color.Default;
		}

		return (Color)view.GetValue(NavigationBarBackgroundColorProperty);
	}

	public Color DefaultNavigationBarBackgroundColor
	{
		get => (Color)GetValue(DefaultNavigationBarBackgroundColorProperty);
		set => SetValue(DefaultNavigationBarBackgroundColorProperty, value);
	}

	public CustomNavigationPage(Page rootPage) : base(rootPage)
	{
		this.InitializeComponent();
	}

	public CustomNavigationPage()
	{
		this.InitializeComponent();
	}

	protected override void OnAppearing()
	{
		base.OnAppearing();
		// Handlers are added on appearing and removed on disappearing, so each pair adds and then
		// removes exactly one subscription.
		this.Popped += this.OnPopped;
		this.PoppedToRoot += this.OnPoppedToRoot;
		// Reapplies the colour of the page that is already on top when this page reappears.
		this.TrySetBarBackgroundColor(this.CurrentPage);
	}

	protected override void OnDisappearing()
	{
		this.Popped -= this.OnPopped;
		this.PoppedToRoot -= this.OnPoppedToRoot;
		base.OnDisappearing();
	}

	private void OnPopped(object sender, NavigationEventArgs args)
	{
		if (args.Page is BasePage basePage)
		{
			basePage.OnRemovedFromNavigationStack();
		}
	}

	private void OnPoppedToRoot(object sender, NavigationEventArgs e)
	{
		if (e is PoppedToRootEventArgs args)
		{
			foreach (Page poppedPage in args.PoppedPages)
			{
				if (poppedPage is BasePage basePage && basePage != null)
				{
					basePage.OnRemovedFromNavigationStack();
				}
			}
		}
	}

	protected override void OnChildAdded(Element child)
	{
		base.OnChildAdded(child);

		if (child is not Page page)
		{
			return;
		}

		this.TrySetBarBackgroundColor(page);
		// Listens for later changes to the attached property on the child. The subscription is
		// removed in OnChildRemoved.
		page.PropertyChanged += this.PageOnPropertyChanged;
	}

	protected override void OnChildRemoved(Element child)
	{
		base.OnChildRemoved(child);

		if (child is not Page page)
		{
			return;
		}

		// After removal, Peek(0) is the new top page, so the bar takes that page's colour.
		var topPage = this.Peek(0);
		this.TrySetBarBackgroundColor(topPage);

		page.PropertyChanged -= this.PageOnPropertyChanged;
	}

	private void PageOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
	{
		if (args.PropertyName == NavigationBarBackgroundColorProperty.PropertyName)
		{
			this.TrySetBarBackgroundColor(sender as Page);
		}
	}

	private void TrySetBarBackgroundColor(Page page)
	{
		var backgroundColor = GetNavigationBarBackgroundColor(page);

		// If the page sets Red, the bar becomes Red. If the page is unset and the default is Blue,
		// it becomes Blue. If both are Default, the bar keeps its previous colour.
		if (!backgroundColor.IsDefault)
		{
			this.BarBackgroundColor = backgroundColor;
			return;
		}

		if (!this.DefaultNavigationBarBackgroundColor.IsDefault)
		{
			this.BarBackgroundColor = this.DefaultNavigationBarBackgroundColor;
		}
	}

	public void OnAndroidUpPressed()
	{
		var currentPage = this.GetCurrentPage(this.CurrentPage);

		// The last modal is the topmost one. It is resolved again in case it is itself tabbed or a
		// navigation page.
		if (currentPage?.Navigation?.ModalStack.Count > 0)
		{
			var lastModal = currentPage.Navigation.ModalStack.LastOrDefault();
			currentPage = this.GetCurrentPage(lastModal);
		}

		(currentPage as IViewModelDataContext)?.ViewModel?.OnAndroidUpPressed();
	}

	private Page GetCurrentPage(Page rootPage)
	{
		// For a TabbedMainPage, the selected tab must be a NavigationPage. Otherwise the result is
		// null and no view model is notified.
		return rootPage switch
		{
			TabbedMainPage tabbedMainPage => (tabbedMainPage.CurrentPage as NavigationPage)?.CurrentPage,
			NavigationPage navigationPage => navigationPage.CurrentPage,
			_ => rootPage
		};
	}
}
