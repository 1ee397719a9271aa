/* Stand-in for the native dental core (its 3D scene, renderer and mill machine plug-ins), which
   this machine lacks. It keeps what the managed library hands it, and prints on standard error
   what the scene would show and what the plug-in manager does. */
#include <stdio.h>
#include <stdlib.h>

typedef struct { unsigned x, y, selSize; } millBoundaryPoint;

typedef struct {
    millBoundaryPoint *points;
    unsigned count;
} millBoundaryDrawControl;

typedef struct { int pluginLoaded, pluginHeld; } millMachinePluginManager;

static millMachinePluginManager manager = { 1, 1 };

millBoundaryDrawControl *millBoundaryDrawControl_Create(void)
{
    return calloc(1, sizeof(millBoundaryDrawControl));
}

void millBoundaryDrawControl_AddPoint(millBoundaryDrawControl *control, unsigned x, unsigned y, unsigned selSize)
{
    control->points = realloc(control->points, (control->count + 1) * sizeof(millBoundaryPoint));
    control->points[control->count++] = (millBoundaryPoint){ x, y, selSize };
}

void millBoundaryDrawControl_RemoveLastPoint(millBoundaryDrawControl *control)
{
    if (control->count > 0)
        control->count--;
}

unsigned millBoundaryDrawControl_NrOfPoints(millBoundaryDrawControl *control)
{
    return control->count;
}

void millBoundaryDrawControl_ReInit(millBoundaryDrawControl *control)
{
    control->count = 0;
}

void millBoundaryDrawControl_AttachToScene(millBoundaryDrawControl *control)
{
    fprintf(stderr, "scene: shows a mill boundary of %u points\n", control->count);
}

void millBoundaryDrawControl_DetachFromScene(millBoundaryDrawControl *control)
{
    fprintf(stderr, "scene: mill boundary of %u points taken out\n", control->count);
}

millMachinePluginManager *millMachinePluginManager_get_instance(void)
{
    return &manager;
}

void millMachinePluginManager_ReleaseMillMachinePlugin(millMachinePluginManager *m)
{
    m->pluginHeld = 0;
    fprintf(stderr, "plug-in manager: mill machine plug-in let go of\n");
}

void millMachinePluginManager_TryUnloadMillMachinePlugin(millMachinePluginManager *m)
{
    if (m->pluginHeld) {
        fprintf(stderr, "plug-in manager: mill machine plug-in still held, left loaded\n");
    } else if (m->pluginLoaded) {
        m->pluginLoaded = 0;
        fprintf(stderr, "plug-in manager: mill machine plug-in unloaded\n");
    } else {
        fprintf(stderr, "plug-in manager: no mill machine plug-in loaded\n");
    }
}
