/*
 * Holds the text and image path for a popup that displays an image, and hands the closing of the
 * popup to a callback supplied by whoever opened it.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.PopUps.ViewModels
{
    public class ImageDisplayPopupViewModel : BaseViewModel
    {
        private readonly Action _onCloseCallback;

        public ImageDisplayPopupViewModel(string text, string imagePath, Action closeCallback)
        {
            Text               = text;
            ImagePath          = imagePath;
            _onCloseCallback   = closeCallback;
        }

        public string Text           { get; }
        public string ImagePath      { get; }

        public void OnClosePopUp()
        {
            // With a null callback, closing does nothing.
            _onCloseCallback?.Invoke();
        }
    }
}
