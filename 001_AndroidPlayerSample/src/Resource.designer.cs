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

		public partial class Id {
			// aapt resource value: 0x7F080000
			public const int videoViewElement = 2131230720;
		}

		public partial class Layout {
			// aapt resource value: 0x7F0B0000
			public const int activity_main = 2131427328;
		}
	}
}
#pragma warning restore 1591
