/*
 * Overview item that shows one introduction's progress. It holds the progress text, the current
 * value, the completed and enabled flags, and icon placement, and it dims itself while disabled.
 */
using System;
using System.Reactive.Linq;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels.Base;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels
{
    public class IntroductionExerciseOverviewProgressItemViewModel :
        BaseIntroductionExerciseOverviewItemViewModel
    {
        public IntroductionExerciseOverviewProgressItemViewModel()
        {
            // WhenAnyValue emits the current value at once, so a new item starts with IsEnabled
            // false and Opacity 0.4, then follows every change.
            this.WhenAnyValue(x => x.IsEnabled)
                .Subscribe(this.OnIsEnabledChanged);
        }

        private void OnIsEnabledChanged(bool newValue)
        {
            // Enabled items are fully opaque and disabled ones use 0.4.
            this.Opacity = newValue ? 1d : 0.4d;
        }

        /// <summary>
        /// Plain property without change notification, so it must be set before the item is bound.
        /// </summary>
        public bool IconIsOnTheLeft { get; set; }

        /// <summary>
        /// Plain property like IconIsOnTheLeft, naming which introduction progress record this item
        /// stands for.
        /// </summary>
        public IntroductionProgressKey ProgressKey { get; set; }

        private string _Progress;

        [Reactive]
        public string Progress
        {
            get => this._Progress;
            set => this.RaiseAndSetIfChanged(ref this._Progress, value);
        }

        private int _Current;

        [Reactive]
        public int Current
        {
            get => this._Current;
            set => this.RaiseAndSetIfChanged(ref this._Current, value);
        }

        private bool _IsCompleted;

        [Reactive]
        public bool IsCompleted
        {
            get => this._IsCompleted;
            set => this.RaiseAndSetIfChanged(ref this._IsCompleted, value);
        }

        private bool _IsEnabled;

        [Reactive]
        public bool IsEnabled
        {
            get => this._IsEnabled;
            set => this.RaiseAndSetIfChanged(ref this._IsEnabled, value);
        }

        private double _Opacity;

        [Reactive]
        public double Opacity
        {
            get => this._Opacity;
            set => this.RaiseAndSetIfChanged(ref this._Opacity, value);
        }
    }
}
