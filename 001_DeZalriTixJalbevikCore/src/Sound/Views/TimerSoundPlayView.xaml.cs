/*
 * A content view that builds its layout in the constructor and passes Subscribe and Unsubscribe
 * calls on to LoopingView.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Localization;
using ReactiveUI;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Sound.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TimerSoundPlayView : ContentView
    {

        #region REGION - Constructors


        public TimerSoundPlayView()
        {
            InitializeComponent();
        }


        #endregion

        public void Unsubscribe()
        {
            // The null-conditional call makes this a no-op while LoopingView is null.
            LoopingView?.Unsubscribe();
        }

        public void Subscribe()
        {
            // The same null check applies here, so calling Subscribe before LoopingView exists
            // does nothing.
            LoopingView?.Subscribe();
        }

    }


}
