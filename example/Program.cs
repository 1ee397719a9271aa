/*
 * Drives each wrapper once: attaches the draw control, adds three boundary points, removes one and
 * prints the count, clears with ReInit and prints again, then runs the plugin manager calls and
 * the blank sets.
 */
using System;
using Sylenix.Dental;

var control = new MillBoundaryDrawControl();
control.AttachToScene();
control.AddPoint(10, 20, 3);
control.AddPoint(30, 40, 3);
control.AddPoint(50, 60, 3);
control.RemoveLastPoint();
Console.WriteLine($"boundary points: {control.NrOfPoints()}");
control.ReInit();
Console.WriteLine($"boundary points after ReInit: {control.NrOfPoints()}");
control.DetachFromScene();
control.Dispose();

MillMachinePluginManager.TryUnload();
MillMachinePluginManager.Release();
MillMachinePluginManager.TryUnload();

new BlankGeometrySet().Dispose();
new BlankGeometryGroupSet().Dispose();
new BlankTypeSet().Dispose();
