using System.Runtime.InteropServices;

// Namespaces of the native core's other managed parts; this library uses none of their types.
namespace fmBase { }
namespace fmGeo { }
namespace fmGraphics { }
namespace fmAppBase { }
namespace Sylenix.fmGeo { }

namespace Sylenix.Dental
{
    /// <summary>
    /// Entry points of the native dental core; its objects are opaque and only passed back to it.
    /// </summary>
    internal static unsafe class fmdental
    {
        internal struct millBoundaryDrawControl { }
        internal struct millMachinePluginManager { }

        [DllImport("fmdental")] internal static extern millBoundaryDrawControl* millBoundaryDrawControl_Create();
        [DllImport("fmdental")] internal static extern void millBoundaryDrawControl_AddPoint(millBoundaryDrawControl* control, uint x, uint y, uint selSize);
        [DllImport("fmdental")] internal static extern void millBoundaryDrawControl_RemoveLastPoint(millBoundaryDrawControl* control);
        [DllImport("fmdental")] internal static extern uint millBoundaryDrawControl_NrOfPoints(millBoundaryDrawControl* control);
        [DllImport("fmdental")] internal static extern void millBoundaryDrawControl_ReInit(millBoundaryDrawControl* control);
        [DllImport("fmdental")] internal static extern void millBoundaryDrawControl_AttachToScene(millBoundaryDrawControl* control);
        [DllImport("fmdental")] internal static extern void millBoundaryDrawControl_DetachFromScene(millBoundaryDrawControl* control);

        [DllImport("fmdental")] internal static extern millMachinePluginManager* millMachinePluginManager_get_instance();
        [DllImport("fmdental")] internal static extern void millMachinePluginManager_ReleaseMillMachinePlugin(millMachinePluginManager* manager);
        [DllImport("fmdental")] internal static extern void millMachinePluginManager_TryUnloadMillMachinePlugin(millMachinePluginManager* manager);
    }

    /// <summary>
    /// Entry points of the native blank library: sets of blank geometries, blank geometry groups and blank types.
    /// </summary>
    internal static unsafe class veltezo
    {
        internal struct blankGeometrySet { }
        internal struct blankGeometryGroupSet { }
        internal struct blankTypeSet { }

        [DllImport("veltezo")] internal static extern blankGeometrySet* fmBlankGeometrySet_create();
        [DllImport("veltezo")] internal static extern void fmBlankGeometrySet_release(blankGeometrySet* instance);
        [DllImport("veltezo")] internal static extern blankGeometryGroupSet* fmBlankGeometryGroupSet_create();
        [DllImport("veltezo")] internal static extern void fmBlankGeometryGroupSet_release(blankGeometryGroupSet* instance);
        [DllImport("veltezo")] internal static extern blankTypeSet* fmBlankTypeSet_create();
        [DllImport("veltezo")] internal static extern void fmBlankTypeSet_release(blankTypeSet* instance);
    }
}
