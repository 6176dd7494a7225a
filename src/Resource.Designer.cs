#pragma warning disable 1591

namespace DNAWallApp.Droid {
	
	
	/// <summary>
	/// Class containing all the designer generated references to resources (i.e. pictures, layout files, etc), in the format
	/// ResourceType.ResourceName. Access these references to get a reference to the resource.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}

		/// <summary>
		/// This class contains the resource ids which are generated for the android View LayoutParams subclass
		/// attributes that appeared in styleable (XML) resources.
		/// </summary>
		public partial class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}

		}

		
		public partial class Drawable {
			
			// aapt resource value: 0x7f020000
			public const int ic_launcher = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int login_logo = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int settings = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int splash = 2130837507;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		

		
		public partial class Style {
			
			// aapt resource value: 0x7f030001
			public const int CustomTheme = 2130903041;
			
			// aapt resource value: 0x7f030000
			public const int CustomThemeSplash = 2130903040;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
	}
}
#pragma warning restore 1591
