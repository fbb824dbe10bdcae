/*
 * A list cell for exercise items whose layout is loaded from compiled XAML. It exposes two
 * bindable boolean flags, defaulting to true and false, that a list can set per cell or through
 * bindings.
 */
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ExerciseItemViewCell : ViewCell
    {
        /// <summary>
        /// Defaults to true, so the flag stays on unless a list sets it to false.
        /// </summary>
        public static readonly BindableProperty IsFavoritesVisiblesProperty = BindableProperty.Create(nameof(IsFavoritesVisibles), typeof(bool), typeof(ExerciseItemViewCell), true);

        public bool IsFavoritesVisibles
        {
            get { return (bool)GetValue(IsFavoritesVisiblesProperty); }
            set { SetValue(IsFavoritesVisiblesProperty, value); }
        }

        /// <summary>
        /// Defaults to false, so the flag is off unless set.
        /// </summary>
        public static readonly BindableProperty IsPrivateListProperty = BindableProperty.Create(nameof(IsPrivateList), typeof(bool), typeof(ExerciseItemViewCell), false);

        public bool IsPrivateList
        {
            get { return (bool)GetValue(IsPrivateListProperty); }
            set { SetValue(IsPrivateListProperty, value); }
        }

        /// <summary>
        /// InitializeComponent builds the elements declared in the XAML, so they do not exist until
        /// it has run.
        /// </summary>
        public ExerciseItemViewCell()
        {
            InitializeComponent();
        }
    }
}
