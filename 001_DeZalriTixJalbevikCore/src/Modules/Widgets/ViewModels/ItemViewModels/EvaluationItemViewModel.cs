/*
 * Keeps one rating star whose on/off state is stored only as its image path.
 */
using ReactiveUI.Fody.Helpers;

using De.ZalriTix.Jalbevik.Core.Styles;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.ItemViewModels
{
    public class EvaluationItemViewModel : ReactiveUI.ReactiveObject
    {
        [Reactive] public string ImagePath { get; set; }

        /// <summary>
        /// Derived from ImagePath, so it raises no change notification of its own; views watch
        /// ImagePath to see a star switch.
        /// </summary>
        public bool Active
        {
            get => ImagePath == SharedValues.RecommendationStarActiveImagePath;
            set => ImagePath = value ? SharedValues.RecommendationStarActiveImagePath : SharedValues.RecommendationStarInactiveImagePath;
        }

        public EvaluationItemViewModel()
        {
            // Every star starts inactive.
            ImagePath = SharedValues.RecommendationStarInactiveImagePath;
        }
    }
}
