#pragma warning disable 1591

namespace AndroidPlayerSample {
	// Note: Generated code may be moved with the 'EnsureAppResourcesContainerStructure' feature.
	// The target namespace can be defined by setting the 'MonoDevelopResourceDesignerNamespace'
	// property in your project options, i.e:
	// <PropertyGroup>
	// 	<MonoDevelopResourceDesignerNamespace>MyNamespace</MonoDevelopResourceDesignerNamespace>
	// </PropertyGroup>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "13.0.99.3")]
	public partial class Resource {
		static Resource () {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues ();
		}
	}
}
#pragma warning restore 1591
