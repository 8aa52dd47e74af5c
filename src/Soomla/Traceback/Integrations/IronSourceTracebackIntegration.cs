using Soomla;

namespace Soomla.Traceback.Integrations
{
	/// <summary>
	/// Describes the IronSource ad network to the traceback toolkit: names, version and native
	/// files, with no native class names given.
	/// </summary>
	public class IronSourceTracebackIntegration : NativeTracebackIntegration
	{
		private const string TAG = "SoomlaTraceback IronSourceIntegration";

		private static IronSourceTracebackIntegration instance = null;
		/// <summary>
		/// The private constructor leaves Instance as the only way to get an object of this class.
		/// </summary>
		private IronSourceTracebackIntegration() {}
		private static IronSourceTracebackIntegration Instance 
		{
			get {
				// Lazy creation with no lock, so two threads reaching this check first could each
				// build an instance.
				if (instance == null) {
					instance = new IronSourceTracebackIntegration();
				}

				return instance;
			}
		}

		/// <summary>
		/// Gets the name of the integration. Also used to load it in native code based on its name!
		/// </summary>
		public override string GetIntegrationName()
		{
			// This differs from the display name; native code loads the integration by this
			// string, so it must match the native side.
			return "supersonic";
		}

		/// <summary>
		/// Gets the display name of the integration. To be presented to the users
		/// </summary>
		public override string GetIntegrationDisplayName()
		{
			return "IronSource";
		}
		
		/// <summary>
		/// Gets the version of the integration.
		/// </summary>
		public override string GetIntegrationVersion()
		{
			return "3.3.3";
		}
		
		/// <summary>
		/// The dependencies of this integration.
		/// Provide filenames from either the Plugins/<platform_name>/SoomlaTraceback folder or
		/// your SoomlaTraceback/Integrations/<integration_name> folder.
		/// It's assumed that these files are the full list of native code files needed by your
		/// native code to compile and run.
		/// </summary>
		public override string[] GetDependencies()
		{
			// Both platforms' files are always listed, and the paths are relative to the project's
			// Assets.
			return new string[]{"Plugins/iOS/SoomlaTraceback/libIronSourceTracebackIntegration.a",
				"Plugins/Android/SoomlaTraceback/libs/IronSourceTracebackIntegration.jar"};
		}

		/// <summary>
		/// Gets the name of the native iOS class.
		/// Assumed to be a singleton and will be called with its "SharedInstance" selector.
		/// The class is assumed to follow the interface: Integration/SoomlaTracebackIntegration.h
		/// </summary>
		/// <returns>The class name to be loaded natively.</returns>
		public override string GetiOSClassName()
		{
			return "";
		}
		
		/// <summary>
		/// Gets the name of the native Android class.
		/// Assumed to be a singleton and will be called with its "getInstance" static method.
		/// The class is assumed to be a subclass of BaseNativeIntegration.
		/// </summary>
		/// <returns>The class name to be loaded natively.</returns>
		public override string GetAndroidClassName()
		{
			return "";
		}
	}
}
