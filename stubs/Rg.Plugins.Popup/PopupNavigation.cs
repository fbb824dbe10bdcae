// Stand-in for Rg.Plugins.Popup's PopupNavigation (a phone package): keeps the popup stack and sends each popup's Appearing and Disappearing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;

[assembly: InternalsVisibleTo("Host")]

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        internal static readonly PopupStackNavigation Stack = new PopupStackNavigation();

        public static IPopupNavigation Instance => Stack;

        public static Task PushAsync(PopupPage page, bool animate = true) => Instance.PushAsync(page, animate);

        public static Task PopAsync(bool animate = true) => Instance.PopAsync(animate);

        public static Task PopAllAsync(bool animate = true) => Instance.PopAllAsync(animate);

        /// <summary>
        /// The app's process ends: its popups are gone, and none of them is told.
        /// </summary>
        internal static void Clear() => Stack.Clear();
    }

    /// <summary>
    /// A popup gets Appearing when it is pushed and Disappearing when it leaves the stack, the top
    /// one first; the pages below are not told. Nothing is animated here.
    /// </summary>
    internal class PopupStackNavigation : IPopupNavigation
    {
        private readonly List<PopupPage> _pages = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack
        {
            get
            {
                lock (_pages)
                {
                    return _pages.ToArray();
                }
            }
        }

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            lock (_pages)
            {
                _pages.Add(page);
            }

            page.SendAppearing();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Fails when no popup is open.
        /// </summary>
        public Task PopAsync(bool animate = true)
        {
            PopupPage page;
            lock (_pages)
            {
                if (_pages.Count == 0)
                {
                    return Task.FromException(new InvalidOperationException("No popup is open."));
                }

                page = _pages[_pages.Count - 1];
            }

            Remove(page);
            return Task.CompletedTask;
        }

        public Task PopAllAsync(bool animate = true)
        {
            foreach (var page in PopupStack.Reverse())
            {
                Remove(page);
            }

            return Task.CompletedTask;
        }

        internal void Clear()
        {
            lock (_pages)
            {
                _pages.Clear();
            }
        }

        internal void Remove(PopupPage page)
        {
            lock (_pages)
            {
                if (!_pages.Remove(page))
                {
                    return;
                }
            }

            page.SendDisappearing();
        }
    }
}
