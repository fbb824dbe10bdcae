/*
 * Xamarin.Forms resource dictionary whose entries are loaded when it is constructed.
 */
namespace De.ZalriTix.Jalbevik.Core.Sample.Styles;

public partial class SampleStyles : global::Xamarin.Forms.ResourceDictionary {
    
    public SampleStyles() {
        // Fills the dictionary from its paired XAML markup.
        this.InitializeComponent();
    }
}
