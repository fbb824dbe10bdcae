/*
 * Builds a Xamarin.Forms resource dictionary, filling it through the partial class's
 * InitializeComponent call.
 */
namespace De.ZalriTix.Jalbevik.Core.MyAccount.Styles {
    
    
    public partial class MyAccountStyles : global::Xamarin.Forms.ResourceDictionary {
        public MyAccountStyles() {
            this.InitializeComponent();
        }
    }
}
