/*
 * Tags a page class with its tab type; a class may carry it at most once, and subclasses do not
 * inherit it.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes
{
    [AttributeUsage(AttributeTargets.Class, Inherited = false, AllowMultiple = false)]
    public sealed class PageTabAttribute : Attribute
    {
        public TabType TabType { get; }

        public PageTabAttribute(TabType tabType)
        {
            TabType = tabType;
        }
    }
}
