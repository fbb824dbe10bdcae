/*
 * Defines the page for the introduction step of the fall-asleep session; it is registered for root
 * navigation through the attribute and takes its view model type from the generic base class, so
 * its own code only builds the XAML layout.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using System.Runtime.CompilerServices;
using De.ZalriTix.Jalbevik.Core.Introduction.Interfaces;
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages
{
    /// <summary>
    /// This page describes the "Introduction" of the "Fall a sleep" session
    /// </summary>
    [De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes.PageNavigation(Core.Navigation.Enums.NavigationType.Root, true)]
    public partial class IntroductionFallAsleep1Page : BaseIntroductionTemplatedPage<IntroductionFallAsleep1ViewModel>
    {
        public IntroductionFallAsleep1Page() : base()
        {
            // Builds the controls declared in the paired XAML markup, after the base constructor
            // has already run.
            InitializeComponent();
        }
    }
}
