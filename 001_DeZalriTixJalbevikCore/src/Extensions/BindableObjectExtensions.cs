/*
 * Checks at runtime that a Xamarin.Forms view's BindingContext has exactly the expected view-model
 * type, and throws ArgumentException if it does not.
 */
using System;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class BindableObjectExtensions
    {
        public static void ThrowIfMismatchingBindingContext<TViewModel>(this Xamarin.Forms.BindableObject view)
        {
            var viewModel = view?.BindingContext;
            var expected = typeof(TViewModel);
            // A null view or an unset context passes, but a subclass of TViewModel fails because
            // the types must match exactly.
            if (viewModel != null && viewModel.GetType() != expected)
                throw new ArgumentException(
                    $"{view.GetType()} - {nameof(BindableObject.BindingContext)} - ViewModel must be of type: {expected}. Got {viewModel.GetType()} instead.");
        }
    }
}
