/*
 * Uses reflection to check that the IronSource and Vungle traceback integrations each expose a
 * non-public static Instance that returns the same object twice, along with fixed names, a
 * version, native library paths for iOS and Android, and empty class names.
 */
using System;
using System.Reflection;
using Soomla.Traceback.Integrations;
using Xunit;

public class TracebackIntegrationTests
{
    [Theory]
    [InlineData(typeof(IronSourceTracebackIntegration), "supersonic", "IronSource", "3.3.3", "IronSource")]
    [InlineData(typeof(VungleTracebackIntegration), "vungle", "Vungle", "3.5.3", "Vungle")]
    public void ToolkitReadsEachIntegrationThroughItsInstance(Type type, string name, string displayName, string version, string files)
    {
        PropertyInfo instance = type.GetProperty("Instance", BindingFlags.NonPublic | BindingFlags.Static);
        var integration = (NativeTracebackIntegration)instance.GetValue(null);

        Assert.Same(integration, instance.GetValue(null));
        Assert.Equal(name, integration.GetIntegrationName());
        Assert.Equal(displayName, integration.GetIntegrationDisplayName());
        Assert.Equal(version, integration.GetIntegrationVersion());
        // The files argument builds both paths, e.g. "Vungle" gives
        // Plugins/iOS/SoomlaTraceback/libVungleTracebackIntegration.a.
        Assert.Equal(new[]
        {
            "Plugins/iOS/SoomlaTraceback/lib" + files + "TracebackIntegration.a",
            "Plugins/Android/SoomlaTraceback/libs/" + files + "TracebackIntegration.jar"
        }, integration.GetDependencies());
        Assert.Equal("", integration.GetiOSClassName());
        Assert.Equal("", integration.GetAndroidClassName());
    }
}
