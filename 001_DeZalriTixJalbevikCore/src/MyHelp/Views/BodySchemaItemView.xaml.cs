/*
 * Shows one tappable position of a body schema as a Frame. It holds a bindable Position and passes
 * each tap to the one registered listener. The listener receives this view, so it can read
 * Position to tell which item was tapped.
 */
using System;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Views
{
    public partial class BodySchemaItemView : Frame
    {
        /// <summary>
        /// The default is None. TwoWay binding means a bound source is also updated when the view
        /// changes its own Position.
        /// </summary>
        public static readonly BindableProperty PositionProperty = BindableProperty.Create(
            propertyName: "Position",
            returnType: typeof(BodySchemaPosition),
            declaringType: typeof(BodySchemaItemView),
            defaultValue: BodySchemaPosition.None,
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: HandleBindingPropertyChangedDelegate);

        public BodySchemaPosition Position
        {
            get { return (BodySchemaPosition)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        /// <summary>
        /// Only one listener is kept, so each registration replaces the previous one.
        /// </summary>
        private IBodySchemaItemTapListener _tapListener { get; set; }

        public BodySchemaItemView()
        {
            InitializeComponent();
        }

        public void RegisterTapListener(IBodySchemaItemTapListener tapListener)
        {
            _tapListener = tapListener;
        }

        private void TapGestureRecognizer_OnTapped(object sender, System.EventArgs args)
        {
            // If no listener has been registered, the tap is ignored.
            _tapListener?.BodyItemTapped(this);
        }

        private static void HandleBindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue)
        {
            var bodyPosition = (BodySchemaPosition)newValue;
            var bodySchemaItemView = (BodySchemaItemView)bindable;

            bodySchemaItemView.Position = bodyPosition;
        }
    }
}
