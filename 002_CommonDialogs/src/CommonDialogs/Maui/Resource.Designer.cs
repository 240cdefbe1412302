#pragma warning disable 1591

#region Designer generated code

using Android.Runtime;

namespace CommonDialogs.Maui {
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Android.Build.Tasks", "12.3.99.85")]
	public partial class Resource
	{

		public partial class Styleable
		{

			private Styleable()
			{
			}
		}

		public partial class Xml
		{
			
			// aapt resource value: 0x7f110000
			public static int image_share_filepaths;
			
			// aapt resource value: 0x7f110001
			public static int microsoft_maui_essentials_fileprovider_file_paths;
			
			// aapt resource value: 0x7f110002
			public static int standalone_badge;
			
			// aapt resource value: 0x7f110003
			public static int standalone_badge_gravity_bottom_end;
			
			// aapt resource value: 0x7f110004
			public static int standalone_badge_gravity_bottom_start;
			
			// aapt resource value: 0x7f110005
			public static int standalone_badge_gravity_top_start;
			
			// aapt resource value: 0x7f110006
			public static int standalone_badge_offset;
			
			static Xml()
			{
				image_share_filepaths = 2131820544;
				microsoft_maui_essentials_fileprovider_file_paths = 2131820545;
				standalone_badge = 2131820546;
				standalone_badge_gravity_bottom_end = 2131820547;
				standalone_badge_gravity_bottom_start = 2131820548;
				standalone_badge_gravity_top_start = 2131820549;
				standalone_badge_offset = 2131820550;
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
	}
}

#endregion

#pragma warning restore 1591
