/*
 * Marks a page class with the navigation type used to show it and with whether to wrap it in a
 * navigation page, which defaults to true; one per class, not inherited.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class PageNavigationAttribute : Attribute
    {
        public NavigationType NavigationType { get; }
        public bool WrapInNavigationPage { get; }

        public PageNavigationAttribute(NavigationType navigationType, bool wrapInNavigationPage = true)
        {
            NavigationType = navigationType;
            WrapInNavigationPage = wrapInNavigationPage;
        }
    }
}
