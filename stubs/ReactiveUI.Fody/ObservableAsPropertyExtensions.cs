// Stand-in for ReactiveUI.Fody's ToPropertyEx: stores the ObservableAsPropertyHelper in the field the weaver added for an [ObservableAsProperty].
using System;
using System.Linq.Expressions;
using System.Reflection;

namespace ReactiveUI.Fody.Helpers
{
    public static class ObservableAsPropertyExtensions
    {
        /// <summary>
        /// Name of the helper field the weaver adds for an [ObservableAsProperty] named
        /// <paramref name="propertyName"/>; '$' keeps it apart from any field C# can declare.
        /// </summary>
        public static string HelperFieldName(string propertyName) => "$" + propertyName;

        /// <summary>
        /// Turns the observable into an ObservableAsPropertyHelper that raises change
        /// notifications for the property, and hands it to the woven getter of that property.
        /// </summary>
        public static ObservableAsPropertyHelper<TRet> ToPropertyEx<TObj, TRet>(this IObservable<TRet> item, TObj source, Expression<Func<TObj, TRet>> property, TRet initialValue = default)
            where TObj : ReactiveObject
        {
            var helper = item.ToProperty(source, property, initialValue: initialValue);

            var propertyName = ((MemberExpression)property.Body).Member.Name;
            FieldInfo field = null;
            for (var type = source.GetType(); field == null && type != null; type = type.BaseType)
            {
                field = type.GetField(HelperFieldName(propertyName), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            }

            if (field == null)
            {
                throw new InvalidOperationException($"{source.GetType().Name}.{propertyName} is not woven as an [ObservableAsProperty].");
            }

            field.SetValue(source, helper);
            return helper;
        }
    }
}
