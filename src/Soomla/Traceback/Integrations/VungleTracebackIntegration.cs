/*
 * Supplies the traceback layer with fixed details of the Vungle integration: a lowercase name, a
 * display name, a version string and the native library paths it depends on. A single instance is
 * kept behind a private property.
 */
using UnityEngine;

using Soomla.Traceback.Integrations;

namespace Soomla.Traceback.Integrations
{
	public class VungleTracebackIntegration : NativeTracebackIntegration {
		private const string TAG = "SoomlaTraceback VungleIntegration";
		
		
		private static VungleTracebackIntegration instance = null;
		
		private VungleTracebackIntegration() {
		}
		
		/// <summary>
		/// Builds the instance on first read and returns that same object on every later read.
		/// </summary>
		private static VungleTracebackIntegration Instance {
			get {
				if(instance == null) {
					instance = new VungleTracebackIntegration();
				}
				
				return instance;
			}
		}

		public override string GetIntegrationName ()
		{
			return "vungle";
		}
		
		public override string GetIntegrationDisplayName ()
		{
			return "Vungle";
		}

		public override string GetIntegrationVersion ()
		{
			return "3.5.3";
		}
		
		/// <summary>
		/// One relative path per platform: the iOS static library first, then the Android jar.
		/// </summary>
		public override string[] GetDependencies() {
			return new string[] {
				"Plugins/iOS/SoomlaTraceback/libVungleTracebackIntegration.a",
				"Plugins/Android/SoomlaTraceback/libs/VungleTracebackIntegration.jar",
			};
		}
		
		public override string GetiOSClassName() {
			return "";
		}
		public override string GetAndroidClassName() {
			return "";
		}
	}
}
