// Stands in for the device: the window (its status bar printed on the console) and the views 002's
// drag adapter names; the host draws no native views, so none is ever on screen to be dragged.
using System;
using Android.Content;
using Xamarin.Forms;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 0x400
    }

    public class Window : Java.Lang.Object
    {
        public void SetStatusBarColor(Android.Graphics.Color color) => Console.WriteLine($"[Device] Status bar colour: {color}");

        public void AddFlags(WindowManagerFlags flags) => Console.WriteLine($"[Device] Window flags set: {flags}");

        public void ClearFlags(WindowManagerFlags flags) => Console.WriteLine($"[Device] Window flags cleared: {flags}");
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4
    }

    [Flags]
    public enum DragFlags
    {
        Opaque = 0x200
    }

    public enum DragAction
    {
        Started = 1,
        Location = 2,
        Drop = 3,
        Ended = 4,
        Entered = 5,
        Exited = 6
    }

    public class DragEvent : Java.Lang.Object
    {
        public DragAction Action { get; }

        public Java.Lang.Object LocalState { get; }
    }

    public class View : Java.Lang.Object
    {
        public ViewStates Visibility { get; set; }

        public float TranslationY { get; set; }

        public int Height { get; }

        public void SetOnDragListener(IOnDragListener listener)
        {
        }

        /// <summary>
        /// Returns false: a view off screen cannot be dragged.
        /// </summary>
        public bool StartDragAndDrop(ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags) => false;

        public bool StartDrag(ClipData data, DragShadowBuilder shadowBuilder, Java.Lang.Object myLocalState, int flags) =>
            StartDragAndDrop(data, shadowBuilder, myLocalState, flags);

        /// <summary>
        /// Runs the action on the main thread, after what is queued there.
        /// </summary>
        public bool Post(Action action)
        {
            Device.BeginInvokeOnMainThread(action);
            return true;
        }

        public interface IOnDragListener
        {
            bool OnDrag(View v, DragEvent e);
        }

        public class DragShadowBuilder : Java.Lang.Object
        {
            public DragShadowBuilder(View view)
            {
            }
        }
    }

    public class ViewGroup : View
    {
    }
}
