// Stand-in for ReactiveUI.Fody's [Reactive]: marks an auto-property whose setter the weaver in Weaver/ rewrites.
using System;

namespace ReactiveUI.Fody.Helpers
{
    /// <summary>
    /// Marks a property of a ReactiveObject whose auto-implemented setter is woven at build time to
    /// raise PropertyChanging and PropertyChanged through RaiseAndSetIfChanged when the value
    /// changes. Properties with a hand-written body are left as written.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ReactiveAttribute : Attribute
    {
    }
}
