/*
 * Checks the draw control's point count: it follows adds and removes, falls to zero on ReInit, and
 * keeps its points across attaching and detaching the scene.
 */
using Xunit;

namespace Sylenix.Dental.Tests
{
    public class MillBoundaryDrawControlTests
    {
        [Fact]
        public void CountFollowsThePointsCollected()
        {
            using var control = new MillBoundaryDrawControl();
            control.AddPoint(10, 20, 3);
            control.AddPoint(30, 40, 3);
            control.AddPoint(50, 60, 3);
            Assert.Equal(3, control.NrOfPoints());
            control.RemoveLastPoint();
            Assert.Equal(2, control.NrOfPoints());
            control.ReInit();
            Assert.Equal(0, control.NrOfPoints());
            // Removing from an empty boundary must leave the count at zero and not throw.
            control.RemoveLastPoint();
            Assert.Equal(0, control.NrOfPoints());
        }

        [Fact]
        public void AttachAndDetachKeepThePoints()
        {
            using var control = new MillBoundaryDrawControl();
            control.AddPoint(10, 20, 3);
            control.AddPoint(30, 40, 3);
            // The points go in before attaching, so the count after detaching shows they were
            // kept.
            control.AttachToScene();
            control.DetachFromScene();
            Assert.Equal(2, control.NrOfPoints());
        }
    }
}
