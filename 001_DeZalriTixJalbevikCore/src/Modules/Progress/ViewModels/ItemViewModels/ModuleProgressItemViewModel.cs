/*
 * Holds the display state of one row in a progress list and keeps its colours in step with that
 * state. The constructor reads two colours from the application resources. It then wires reactive
 * subscriptions so that IsDone and IsCurrent each repaint BackgroundColor and, unless turned off,
 * together drive TextColor.
 */
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System;
using System.Reactive;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels.ItemViewModels
{
    public class ModuleProgressItemViewModel : ReactiveObject
    {
        [Reactive]
        public bool IsDone { get; set; }

        [Reactive]
        public bool IsCurrent { get; set; }

        [Reactive]
        public Color TextColor { get; set; }

        [Reactive]
        public Color BackgroundColor { get; set; }

        [Reactive]
        public bool IsLast { get; set; }

        [Reactive]
        public string Text { get; set; }

        [Reactive]
        public int Level { get; set; }

        [Reactive]
        public string TextInImage { get; set; }

        public Color ActiveColor { get; set; }

        public Color InActiveColor { get; set; }

        public ModuleProgressItemViewModel(bool shouldSetTextColor = true)
        {
            // A key missing from the resources leaves the matching colour at default(Color),
            // because the casts below are then skipped.
            Application.Current.Resources.TryGetValue("MiddleBlue2", out var activeColor);
            Application.Current.Resources.TryGetValue("Gray30", out var inActiveColor);

            if(activeColor != null)
            {
                ActiveColor = (Color)activeColor;
            }

            if (inActiveColor != null)
            {
                InActiveColor = (Color)inActiveColor;
            }

            // WhenAnyValue emits the current value at once, so a new item starts with the inactive
            // background. IsDone and IsCurrent both write BackgroundColor, so whichever of them
            // changed last decides it.
            this.WhenAnyValue(x => x.IsDone)
                .InvokeCommand(ReactiveCommand.Create<bool>(isDone =>
                {
                    BackgroundColor = isDone ? ActiveColor : InActiveColor;
                }));

            this.WhenAnyValue(x => x.IsCurrent)
                .InvokeCommand(ReactiveCommand.Create<bool>(isCurrent =>
                {
                    BackgroundColor = isCurrent ? ActiveColor : InActiveColor;
                }));

            // With false, TextColor is never assigned here and keeps its default value.
            if (!shouldSetTextColor)
            {
                return;
            }

            // TextColor turns active when either flag is true, so a done row and the current row
            // share the same text colour.
            this.WhenAnyValue(x => x.IsDone, x => x.IsCurrent, (isDone, isCurrent) => (isDone || isCurrent))
                .Subscribe(isDoneOrCurrent =>
                {
                    TextColor = isDoneOrCurrent ? ActiveColor : InActiveColor;
                });
        }
    }
}
