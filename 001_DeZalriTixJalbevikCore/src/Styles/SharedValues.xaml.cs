/*
 * Loads a XAML resource dictionary and copies its colors, margins, font and image paths into
 * public static fields, so C# code can use the same values without a resource lookup. The
 * constructor first runs InitializeComponent to fill the dictionary. It then reads each entry by
 * key and casts it to the field's type. Tab bar icon paths go the other way: they are built in
 * code from a platform-dependent prefix and written into both the static fields and the
 * dictionary. The static fields keep their default values until an instance has been constructed,
 * and every later construction overwrites them.
 */
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Styles
{
    public partial class SharedValues : ResourceDictionary
    {
        public static string SoundStartIconSmallImagePath;
        public static string SoundPauseIconSmallImagePath;

        public static string SoundPauseIconLargeImagePath;
        public static string SoundStartIconLargeImagePath;

        public static string CheckBoxEmptyImagePath;
        public static string CheckBoxCheckedImagePath;

        public static string PasswordEyeShowImagePath;
        public static string PasswordEyeHideImagePath;

        public static string PlayCircleBackgroundLargeImagePath;
        public static string PlayCircleBackgroundSmallImagePath;

        public static string PositiveSmileyImagePath;
        public static string NegativeSmileyImagePath;

        /// <summary>
        /// Holds the OnPlatform&lt;string&gt; object itself, not a string already picked for the
        /// running platform; a reader gets the per-platform value through OnPlatform's conversion
        /// to string.
        /// </summary>
        public static OnPlatform<string> ActionBarFont;

        public static string FavoritesIconActiveImagePath;
        public static string FavoritesIconInactiveImagePath;

        public static string SliderBlueImagePath;

        public static string RecommendationStarActiveImagePath;
        public static string RecommendationStarInactiveImagePath;

        public static string PlusIconImagePath;

        public static string MyExercisesIconImagePath;

        public static string MyHelpIconImagePath;
        public static string MyGoalsIconImagePath;
        public static string MyProgressIconImagePath;

        public static string QuestionMarkRedImagePath;

        public static string IconSoundImagePath;

        public static string MyJalbevikKnowledgeCardImagePath;

        public static string MyImagesImagePath;
        public static string MyAttitudesImagePath;
        public static string MyWishesImagePath;
        public static string MyStrengthsImagePath;
        public static string MySuccessesImagePath;
        public static string MyPrimerImagePath;
        public static string MyMovementHabitsImagePath;

        public static string MyHelpersImagePath;
        public static string MyRelaxationSituationsImagePath;
        public static string MyAttentionDrawersImagePath;
        public static string MyMotivesImagePath;

        /// <summary>
        /// These eight are not read from the XAML; the constructor composes them and also adds them
        /// to the dictionary under keys equal to the field names.
        /// </summary>
        public static string MyJalbevikTabbarImagePath;
        public static string MyJalbevikTabbarInactiveImagePath;
        public static string RelaxationTabbarImagePath;
        public static string RelaxationTabbarInactiveImagePath;
        public static string SoundTabbarImagePath;
        public static string SoundTabbarInactiveImagePath;
        public static string KnowledgeTabbarImagePath;
        public static string KnowledgeTabbarInactiveImagePath;

        /// <summary>
        /// Colors and margins are unboxed with direct casts, so each key must exist and hold a
        /// Color or a Thickness respectively.
        /// </summary>
        public static Color Gray12;
        public static Color Gray30;
        public static Color Black;
        public static Color White;

        public static Color Primary;
        public static Color DarkBlue;
        public static Color MiddleBlue2;
        public static Color Entspannung;
        public static Color Sound;
        public static Color Wissen;

        public static Thickness DefaultContentViewMargin;
        public static Thickness DefaultContentHorizontalMargin;


        public SharedValues()
        {
            // Must run first: it loads the XAML entries into this dictionary, and every this[...]
            // read below depends on them.
            InitializeComponent();

            // A key missing from the XAML, or one holding a different type, makes the constructor
            // throw here rather than leave a default value in the field.
            Gray12 = (Color)this["Gray12"];
            Gray30 = (Color)this["Gray30"];
            Black = (Color)this["Black"];
            White = (Color)this["White"];
            Primary = (Color)this["Primary"];
            DarkBlue = (Color)this["DarkBlue"];
            MiddleBlue2 = (Color)this["MiddleBlue2"];
            Entspannung = (Color)this["Entspannung"];
            Sound = (Color)this["Sound"];
            Wissen = (Color)this["Wissen"];
            DefaultContentViewMargin = (Thickness)this["DefaultContentViewMargin"];
            DefaultContentHorizontalMargin = (Thickness)this["DefaultContentHorizontalMargin"];

            PositiveSmileyImagePath = (string)this["PositiveSmileyImagePath"];
            NegativeSmileyImagePath = (string)this["NegativeSmileyImagePath"];

            FavoritesIconActiveImagePath = (string)this["FavoritesIconActiveImagePath"];
            FavoritesIconInactiveImagePath = (string)this["FavoritesIconInactiveImagePath"];

            CheckBoxEmptyImagePath = (string)this["CheckBoxEmptyImagePath"];
            CheckBoxCheckedImagePath = (string)this["CheckBoxCheckedImagePath"];

            PasswordEyeShowImagePath = (string)this["PasswordEyeShowImagePath"];
            PasswordEyeHideImagePath = (string)this["PasswordEyeHideImagePath"];

            // These six are not read from the dictionary; each is assigned an empty string on
            // every construction.
            SoundStartIconSmallImagePath = "";
            SoundPauseIconSmallImagePath = "";

            SoundStartIconLargeImagePath = "";
            SoundPauseIconLargeImagePath = "";

            PlayCircleBackgroundLargeImagePath = "";
            PlayCircleBackgroundSmallImagePath = "";

            SliderBlueImagePath = (string)this["SliderBlueImagePath"];

            RecommendationStarActiveImagePath = (string)this["RecommendationStarActiveImagePath"];
            RecommendationStarInactiveImagePath = (string)this["RecommendationStarInactiveImagePath"];

            PlusIconImagePath = (string)this["PlusIconImagePath"];

            MyExercisesIconImagePath = (string)this["MyExercisesIconImagePath"];

            MyHelpIconImagePath = (string)this["MyHelpIconImagePath"];
            MyGoalsIconImagePath = (string)this["MyGoalsIconImagePath"];
            MyProgressIconImagePath = (string)this["MyProgressIconImagePath"];

            QuestionMarkRedImagePath = (string)this["QuestionMarkRedImagePath"];

            IconSoundImagePath = (string)this["IconSoundImagePath"];

            // Read from the key KnowledgeCardImagePath, whose name differs from this field's name,
            // so renaming either side must keep them matched.
            MyJalbevikKnowledgeCardImagePath = (string)this["KnowledgeCardImagePath"];

            // Cast to OnPlatform<string> rather than string, so the XAML entry must be an
            // OnPlatform element and not a plain string resource.
            ActionBarFont = (OnPlatform<string>)this["ActionBarFont"];

            MyImagesImagePath = (string)this["MyImagesImagePath"];
            MyAttitudesImagePath = (string)this["MyAttitudesImagePath"];
            MyWishesImagePath = (string)this["MyWishesImagePath"];
            MyStrengthsImagePath = (string)this["MyStrengthsImagePath"];
            MySuccessesImagePath = (string)this["MySuccessesImagePath"];
            MyPrimerImagePath = (string)this["MyPrimerImagePath"];
            MyMovementHabitsImagePath = (string)this["MyMovementHabitsImagePath"];

            MyHelpersImagePath = (string)this["MyHelpersImagePath"];
            MyRelaxationSituationsImagePath = (string)this["MyRelaxationSituationsImagePath"];
            MyAttentionDrawersImagePath = (string)this["MyAttentionDrawersImagePath"];
            MyMotivesImagePath = (string)this["MyMotivesImagePath"];

            // On iOS the icons are addressed under an Images/ folder prefix, on other platforms by
            // bare name; for example, the first path below becomes
            // "Images/MeinJalbevik_tabbar_aktiv" on iOS and "MeinJalbevik_tabbar_aktiv" on
            // Android.
            string imagePrefix = DeviceInfo.Platform == DevicePlatform.iOS ? "Images/" : "";

            MyJalbevikTabbarImagePath = imagePrefix + "MeinJalbevik_tabbar_aktiv";
            // Writing the composed path back under the field's name lets XAML resource lookups
            // find it; because this happens after InitializeComponent, only lookups made after
            // this constructor returns can see these entries.
            this["MyJalbevikTabbarImagePath"] = MyJalbevikTabbarImagePath;

            MyJalbevikTabbarInactiveImagePath = imagePrefix + "MeinJalbevik_tabbar";
            this["MyJalbevikTabbarInactiveImagePath"] = MyJalbevikTabbarInactiveImagePath;

            RelaxationTabbarImagePath = imagePrefix + "Entspannung_tabbar_aktiv";
            this["RelaxationTabbarImagePath"] = RelaxationTabbarImagePath;

            RelaxationTabbarInactiveImagePath = imagePrefix + "Entspannung_tabbar";
            this["RelaxationTabbarInactiveImagePath"] = RelaxationTabbarInactiveImagePath;

            SoundTabbarImagePath = imagePrefix + "Sound_tabbar_aktiv";
            this["SoundTabbarImagePath"] = SoundTabbarImagePath;

            SoundTabbarInactiveImagePath = imagePrefix + "Sound_tabbar";
            this["SoundTabbarInactiveImagePath"] = SoundTabbarInactiveImagePath;

            // The knowledge pair uses the names Wissen_aktiv and Wissen, without the _tabbar part
            // that the other three pairs carry, so the image files must be named to match.
            KnowledgeTabbarImagePath = imagePrefix + "Wissen_aktiv";
            this["KnowledgeTabbarImagePath"] = KnowledgeTabbarImagePath;

            KnowledgeTabbarInactiveImagePath = imagePrefix + "Wissen";
            this["KnowledgeTabbarInactiveImagePath"] = KnowledgeTabbarInactiveImagePath;
        }
    }
}
