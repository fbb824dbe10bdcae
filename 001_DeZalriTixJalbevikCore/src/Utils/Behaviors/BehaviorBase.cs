/*
 * Generic base for Xamarin.Forms behaviors that stores the element it is attached to and mirrors
 * that element's BindingContext, so bindings on the behavior resolve against the same object.
 * Attaching subscribes to BindingContextChanged; detaching unsubscribes and clears the reference.
 */
using System;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Behaviors
{
    public abstract class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;

            // Only a non-null context is copied at attach time; later changes arrive through the
            // subscribed handler.
            if (bindable.BindingContext != null)
            {
                BindingContext = bindable.BindingContext;
            }

            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
        }

        void OnBindingContextChanged(object sender, EventArgs e)
        {
            OnBindingContextChanged();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            BindingContext = AssociatedObject.BindingContext;
        }
    }
}
