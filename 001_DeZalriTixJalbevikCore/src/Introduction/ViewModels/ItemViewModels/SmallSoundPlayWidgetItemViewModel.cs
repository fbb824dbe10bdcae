/*
 * Holds bindable state for a small sound player widget: title, description, duration, playing
 * flag, start and stop image paths, file path and a toggle command. The class has no playback
 * logic of its own. Each property, the command included, is set from outside and raises change
 * notifications, so bound views update when a caller changes the state.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels
{
    public class SmallSoundPlayWidgetItemViewModel :
        BaseItemViewModel
    {
        private string _Title;

        [Reactive]
        public string Title
        {
            get => this._Title;
            set => this.RaiseAndSetIfChanged(ref this._Title, value);
        }

        private string _Description;

        [Reactive]
        public string Description
        {
            get => this._Description;
            set => this.RaiseAndSetIfChanged(ref this._Description, value);
        }

        private long _Duration;

        [Reactive]
        public long Duration
        {
            get => this._Duration;
            set => this.RaiseAndSetIfChanged(ref this._Duration, value);
        }

        /// <summary>
        /// Nothing in this class changes the flag; the code that plays the sound sets it.
        /// </summary>
        private bool _IsPlaying;

        [Reactive]
        public bool IsPlaying
        {
            get => this._IsPlaying;
            set => this.RaiseAndSetIfChanged(ref this._IsPlaying, value);
        }

        private string _StopImagePath;

        [Reactive]
        public string StopImagePath
        {
            get => this._StopImagePath;
            set => this.RaiseAndSetIfChanged(ref this._StopImagePath, value);
        }

        private string _StartImagePath;

        [Reactive]
        public string StartImagePath
        {
            get => this._StartImagePath;
            set => this.RaiseAndSetIfChanged(ref this._StartImagePath, value);
        }

        private string _FilePath;

        [Reactive]
        public string FilePath
        {
            get => this._FilePath;
            set => this.RaiseAndSetIfChanged(ref this._FilePath, value);
        }

        /// <summary>
        /// Unlike the commands in the other view models here, this one is not built in a
        /// constructor. It stays null until a caller assigns one, and replacing it notifies
        /// bindings.
        /// </summary>
        private ICommand _TogglePlayCommand;

        [Reactive]
        public ICommand TogglePlayCommand
        {
            get => this._TogglePlayCommand;
            set => this.RaiseAndSetIfChanged(ref this._TogglePlayCommand, value);
        }
    }
}
