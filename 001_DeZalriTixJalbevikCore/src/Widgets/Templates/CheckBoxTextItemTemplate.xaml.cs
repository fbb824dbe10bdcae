/*
 * Defines a StackLayout item template whose children come from compiled XAML, and which exposes
 * one bindable ParentContext property that accepts any object.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Templates
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckBoxTextItemTemplate : StackLayout
    {
        #region Bindable Properties

        /// <summary>
        /// TwoWay is the default mode, so a binding that sets no mode also pushes changes made here
        /// back to its source.
        /// </summary>
        public static readonly BindableProperty ParentContextProperty =
            BindableProperty.Create(nameof(ParentContext), typeof(object), typeof(CheckBoxTextItemTemplate),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: OnParentContextPropertyChanged);

        public object ParentContext
        {
            get => base.GetValue(ParentContextProperty);
            set => base.SetValue(ParentContextProperty, value);
        }

        #endregion

        #region Property Changed Delegates

        private static void OnParentContextPropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            // Null values and unchanged references are ignored; otherwise the value is written
            // back through the ParentContext setter.
            if ((newValue != oldValue) && (newValue != null))
            {
                (bindable as CheckBoxTextItemTemplate).ParentContext = newValue;
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent builds the XAML-declared children, so they exist only after it runs.
        /// </summary>
        public CheckBoxTextItemTemplate()
        {
            InitializeComponent();
        }
    }
}
