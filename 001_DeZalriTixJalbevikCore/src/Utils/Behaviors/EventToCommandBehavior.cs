/*
 * Subscribes a handler by reflection to an event of the attached element, chosen at runtime by
 * EventName, and turns each raising of it into a command call. The subscription is made on attach,
 * redone when EventName changes while attached, and removed on detach. The two fields keep the
 * event and the delegate between these calls, so the same delegate can be removed later.
 */
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Behaviors
{
    /// <summary>
    /// Runs Command when the element raises the event named EventName. The command gets
    /// CommandParameter when set, else the event args passed through Converter, else the event args.
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<VisualElement>
    {
        #region Bindable Properties

        public static readonly BindableProperty EventNameProperty = BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), propertyChanged: OnEventNameChanged);
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));
        public static readonly BindableProperty ConverterProperty = BindableProperty.Create(nameof(Converter), typeof(IValueConverter), typeof(EventToCommandBehavior));

        #endregion

        #region Fields

        /// <summary>
        /// Null whenever no handler is subscribed; DeregisterEvent checks it to know there is
        /// nothing to remove.
        /// </summary>
        EventInfo _eventInfo;
        Delegate _eventHandler;

        #endregion

        #region Properties

        public string EventName
        {
            get => (string)GetValue(EventNameProperty);
            set => SetValue(EventNameProperty, value);
        }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        public object CommandParameter
        {
            get => GetValue(CommandParameterProperty);
            set => SetValue(CommandParameterProperty, value);
        }

        public IValueConverter Converter
        {
            get => (IValueConverter)GetValue(ConverterProperty);
            set => SetValue(ConverterProperty, value);
        }

        #endregion

        #region Life Cycle

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);

            RegisterEvent(EventName);
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            DeregisterEvent();

            base.OnDetachingFrom(bindable);
        }

        #endregion

        #region Methods

        static void OnEventNameChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var behavior = (EventToCommandBehavior)bindable;

            // Before attachment there is no element to subscribe to; OnAttachedTo later registers
            // whatever EventName holds at that point.
            if (behavior.AssociatedObject == null)
            {
                return;
            }

            // The old subscription is removed first, so switching names never leaves two handlers
            // feeding the command.
            behavior.DeregisterEvent();
            behavior.RegisterEvent((string)newValue);
        }

        void RegisterEvent(string eventName)
        {
            // A null or empty name leaves the behavior subscribed to nothing instead of failing.
            if (string.IsNullOrEmpty(eventName))
            {
                return;
            }

            // A name the element's type does not expose, such as "Taped" for "Tapped", throws
            // here, either on attach or on the name change.
            _eventInfo = AssociatedObject.GetType().GetRuntimeEvent(eventName)
                         ?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: no event '{eventName}' on {AssociatedObject.GetType().Name}");

            var handlerMethod = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEvent));
            // Builds a delegate of the event's own handler type over OnEvent. This binds because
            // OnEvent's object parameters accept any reference-type sender and args through
            // parameter contravariance.
            _eventHandler = handlerMethod.CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(AssociatedObject, _eventHandler);
        }

        void DeregisterEvent()
        {
            if (_eventInfo == null)
            {
                return;
            }

            _eventInfo.RemoveEventHandler(AssociatedObject, _eventHandler);
            // Clearing both fields makes a repeated call do nothing.
            _eventInfo = null;
            _eventHandler = null;
        }

        /// <summary>
        /// Without a command the event is ignored.
        /// </summary>
        void OnEvent(object sender, object eventArgs)
        {
            if (Command == null)
            {
                return;
            }

            object parameter;

            // An explicit parameter wins even when a Converter is set; a parameter that is null
            // falls through to the converter or to the raw args.
            if (CommandParameter != null)
            {
                parameter = CommandParameter;
            }
            else if (Converter != null)
            {
                // The converter receives the raw event args, object as the target type, and null
                // for both parameter and culture.
                parameter = Converter.Convert(eventArgs, typeof(object), null, null);
            }
            else
            {
                parameter = eventArgs;
            }

            // If the command refuses the parameter, the event passes without effect.
            if (Command.CanExecute(parameter))
            {
                Command.Execute(parameter);
            }
        }

        #endregion
    }
}
