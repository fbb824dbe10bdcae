/*
 * A StackLayout template, built from compiled XAML, that exposes a bindable ParentContext object
 * so an outside binding can hand it a value, one-way by default and null at start.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.CodeDom.Compiler;
using Xamarin.Essentials;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class TextItemBorderedTemplate : StackLayout
	{

		/// <summary>
		/// Registers OnParentContextPropertyChanged as the change callback.
		/// </summary>
		public static readonly BindableProperty ParentContextProperty = BindableProperty.Create (
	        propertyName: nameof (ParentContext),
	        returnType: typeof (object),
	        declaringType: typeof (TextItemBorderedTemplate),
	        defaultValue: default (object),
	        defaultBindingMode: BindingMode.OneWay,
	        validateValue: null,
	        propertyChanged: OnParentContextPropertyChanged,
	        propertyChanging: null,
	        coerceValue: null,
	        defaultValueCreator: null);

		public TextItemBorderedTemplate()
		{
			// Builds the XAML-defined children.
			InitializeComponent ();
		}

		/// <summary>
		/// Both accessors go through the bindable property store, so bindings and direct
		/// assignments share one value.
		/// </summary>
		public object ParentContext {
		    get { return GetValue (ParentContextProperty); }
		    set { SetValue (ParentContextProperty, value); }
		}

		static void OnParentContextPropertyChanged (BindableObject bindable, object oldValue, object newValue)
		{
			// Runs only when the new value is non-null and not the same reference as the old, then
			// writes it back through the setter; a change to null is ignored.
			if (newValue != oldValue && newValue != null) {
				(bindable as TextItemBorderedTemplate).ParentContext = newValue;
			}
		}
	}
}
