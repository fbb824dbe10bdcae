/*
 * Loads the XAML-defined dictionary and copies four button styles into static fields, which stay
 * null until an instance is constructed and are overwritten by each later one.
 */
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Styles
{
	public partial class SharedStyles : ResourceDictionary
	{
		public static Style RaisedButton;
        public static Style DisabledRaisedButton;
        public static Style FlatButton;
        public static Style DisabledFlatButton;

        public SharedStyles()
		{
			InitializeComponent();


			// These lookups depend on InitializeComponent having loaded the entries first.
			RaisedButton = (Style)this["RaisedButton"];
            DisabledRaisedButton = (Style)this["DisabledRaisedButton"];
            
            FlatButton = (Style)this["FlatButton"];
            DisabledFlatButton = (Style)this["DisabledFlatButton"];
        }
	}
}
