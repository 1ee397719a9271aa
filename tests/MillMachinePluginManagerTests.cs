/*
 * Calls Release then TryUnload once each; with no asserts, the test passes when neither call
 * throws.
 */
using Xunit;

namespace Sylenix.Dental.Tests
{
    public class MillMachinePluginManagerTests
    {
        [Fact]
        public void ReleaseAndTryUnloadReachTheNativeManager()
        {
            MillMachinePluginManager.Release();
            MillMachinePluginManager.TryUnload();
        }
    }
}
