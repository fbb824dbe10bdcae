/*
 * Maps the main tab positions 0 to 3 to names of colour resources for tab text and for the status
 * bar. A name is resolved to a Color from the current application's resources. Both public getters
 * share one lookup, which first rejects positions outside 0 to 3.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Navigation.Helper
{
    public class TabbedMainPageTabStyleHelper
    {
        private const int MyJalbevikTabPosition = 0;
        private const int RelaxationTabPosition = 1;
        private const int SoundTabPosition = 2;
        private const int KnowledgeTabPosition = 3;

        /// <summary>
        /// Keys are tab positions, and values name entries in Application.Current.Resources rather
        /// than holding colours.
        /// </summary>
        private readonly Dictionary<int, string> _tabTextColorKeys;
        private readonly Dictionary<int, string> _tabStatusBarColorKeys;

        public TabbedMainPageTabStyleHelper()
        {
            _tabTextColorKeys = new Dictionary<int, string>
            {
                {MyJalbevikTabPosition, "Primary"},
                {RelaxationTabPosition, "MiddleBlue"},
                {SoundTabPosition, "Sound2"},
                {KnowledgeTabPosition, "Wissen2"}
            };

            _tabStatusBarColorKeys = new Dictionary<int, string>
            {
                {MyJalbevikTabPosition, "Jalbevik"},
                {RelaxationTabPosition, "Entspannung"},
                {SoundTabPosition, "Sound2"},
                {KnowledgeTabPosition, "Wissen2"}
            };
        }

        public Color GetTextColorForTab(int tabPosition)
        {
            return GetColorForPositionInDictionary(tabPosition, _tabTextColorKeys);
        }

        public Color GetStatusBarColorForTab(int tabPosition)
        {
            return GetColorForPositionInDictionary(tabPosition, _tabStatusBarColorKeys);
        }

        /// <summary>
        /// For example, GetTextColorForTab(1) looks up the MiddleBlue resource, while
        /// GetStatusBarColorForTab(1) looks up Entspannung.
        /// </summary>
        private Color GetColorForPositionInDictionary(int tabPosition, Dictionary<int, string> keyDictionary)
        {
            ThrowIfTabPositionIsInvalid(tabPosition);
            
            Application.Current.Resources.TryGetValue(keyDictionary[tabPosition], out var colorObj);
            // If the resource name is missing, TryGetValue leaves colorObj null and this unboxing
            // cast throws; a resource that is not a Color also makes the cast throw.
            return (Color) colorObj;
        }

        private void ThrowIfTabPositionIsInvalid(int tabPosition)
        {
            // The bound of 3 matches the highest position constant, so it must change together
            // with both dictionaries if a tab is added.
            if (tabPosition < 0 || tabPosition > 3)
            {
                throw new ArgumentException($"Unknown Tab at Position {tabPosition}");
            }
        }
    }
}
