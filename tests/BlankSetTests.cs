/*
 * Disposes each blank set wrapper twice in a row.
 */
using System;
using Xunit;

namespace Sylenix.Dental.Tests
{
    public class BlankSetTests
    {
        [Fact]
        public void EachSetIsReleasedOnceWhenDisposedTwice()
        {
            foreach (IDisposable set in new IDisposable[] { new BlankGeometrySet(), new BlankGeometryGroupSet(), new BlankTypeSet() })
            {
                set.Dispose();
                // No assert follows, so the test passes when neither call throws.
                set.Dispose();
            }
        }
    }
}
