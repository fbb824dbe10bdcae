/*
 * Builds the sound style resources by loading this dictionary's paired markup.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Sound.Styles
{
    public partial class SoundStyles : ResourceDictionary
    {
        public SoundStyles()
        {
            InitializeComponent();
        }
    }
}
