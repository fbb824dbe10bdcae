/*
 * Holds the bindable data for one entry in a modules overview list. Properties marked [Reactive]
 * raise change notifications through ReactiveUI.Fody, so the view updates when they change. The
 * five plain auto-properties at the end raise no notifications, so the view only sees the values
 * they hold when it reads them.
 */
using System;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels.ItemViewModels
{
    public class ModulesOverviewItemViewModel : BaseItemViewModel
    {
        [Reactive]
        public string Headline { get; set; }

        [Reactive]
        public string Progress { get; set; }

        [Reactive]
        public string Worktime { get; set; }

        [Reactive]
        public bool IsCompleted { get; set; }

        [Reactive]
        public bool IsEnabled { get; set; }

        [Reactive]
        public bool IsPreviewView { get; set; }

        [Reactive]
        public ImageSource ImageSource { get; set; }

        public ICommand NavigationCommand { get; set; }

        public bool IconIsOnTheLeft { get; set; }

        public int StageNumber { get; set; }

        public int LevelNumber { get; set; }

        public TimeSpan TimeToUnlock { get; set; }
    }
}
