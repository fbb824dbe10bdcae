// Stand-in for ReactiveUI.Fody's [ObservableAsProperty]: marks a get-only property the weaver backs with an ObservableAsPropertyHelper.
using System;

namespace ReactiveUI.Fody.Helpers
{
    /// <summary>
    /// Marks a get-only property of a ReactiveObject whose getter is woven at build time to read
    /// the ObservableAsPropertyHelper that <see cref="ObservableAsPropertyExtensions.ToPropertyEx"/>
    /// stores for it (default value until then).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class ObservableAsPropertyAttribute : Attribute
    {
    }
}
