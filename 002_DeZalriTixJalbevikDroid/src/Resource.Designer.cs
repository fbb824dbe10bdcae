#pragma warning disable 1591

namespace De.ZalriTix.Jalbevik.Droid {
	
	
	/// <summary>Aapt-generated resource class. If you change this file, your changes may disappear!</summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
#pragma warning restore 1591
