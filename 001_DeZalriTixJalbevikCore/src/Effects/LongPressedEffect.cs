/*
 * Routes a tap command, a long-press command and one shared parameter to a platform effect. The
 * three attached properties store these values on any bindable view, and the static Get and Set
 * helpers only read and write them. The effect finds its platform implementation by the full
 * effect path built from the class name.
 */
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Effects
{
    /// <summary>
    /// Lets a view run one command on a tap and another on a long press; the platform effect reads
    /// the commands attached to the view.
    /// </summary>
    public class LongPressedEffect : RoutingEffect
    {
        /// <summary>
        /// Null by default, so GetCommand returns null for a view that never had a tap command set.
        /// </summary>
        public static readonly BindableProperty CommandProperty =
            BindableProperty.CreateAttached("Command", typeof(ICommand), typeof(LongPressedEffect), null);

        /// <summary>
        /// Kept apart from Command, so a view may set either command, both or neither.
        /// </summary>
        public static readonly BindableProperty LongPressCommandProperty =
            BindableProperty.CreateAttached("LongPressCommand", typeof(ICommand), typeof(LongPressedEffect), null);

        /// <summary>
        /// Passed to both commands.
        /// </summary>
        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.CreateAttached("CommandParameter", typeof(object), typeof(LongPressedEffect), null);

        /// <summary>
        /// The class name goes to AppConstants.GetFullEffectPath, so renaming the class changes the
        /// name under which the platform effect is looked up.
        /// </summary>
        public LongPressedEffect() : base(AppConstants.GetFullEffectPath(nameof(LongPressedEffect)))
        {
        }

        public static ICommand GetCommand(BindableObject view)
        {
            return (ICommand)view.GetValue(CommandProperty);
        }

        public static void SetCommand(BindableObject view, ICommand value)
        {
            view.SetValue(CommandProperty, value);
        }

        public static ICommand GetLongPressCommand(BindableObject view)
        {
            return (ICommand)view.GetValue(LongPressCommandProperty);
        }

        public static void SetLongPressCommand(BindableObject view, ICommand value)
        {
            view.SetValue(LongPressCommandProperty, value);
        }

        public static object GetCommandParameter(BindableObject view)
        {
            return view.GetValue(CommandParameterProperty);
        }

        public static void SetCommandParameter(BindableObject view, object value)
        {
            view.SetValue(CommandParameterProperty, value);
        }
    }
}
