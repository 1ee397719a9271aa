/*
 * Wraps a native mill boundary drawing control: the constructor creates the native instance and
 * keeps its pointer, and each public method forwards to the matching native function with that
 * pointer. Points go in as x, y and a selection size, come off the end one at a time, can be
 * counted, and are reset through ReInit. AttachToScene and DetachFromScene link the native control
 * to the scene and unlink it.
 */
using System;
using System.Runtime;

using fmBase;
using fmGeo;
using fmGraphics;
using fmAppBase;

using System.Runtime.ExceptionServices;

using System.Runtime.InteropServices;
using Sylenix.fmGeo;

namespace Sylenix.Dental
{
    public sealed partial class MillBoundaryDrawControl: IDisposable
    {
        /// <summary>
        /// Set once in the constructor and passed unchanged to every native call this class makes.
        /// </summary>
        unsafe fmdental.millBoundaryDrawControl* mpControl;

        public MillBoundaryDrawControl()
        {
            unsafe
            {
                this.mpControl = fmdental.millBoundaryDrawControl_Create();
            }
        } //--- Create

        void CreateContainer()
        {

        }

        void DestroyContainer()
        {

        }
        /// <summary>
        /// Gives other code in the assembly the raw native pointer so it can call native functions
        /// directly.
        /// </summary>
        internal unsafe fmdental.millBoundaryDrawControl* unmanaged()
        {
            return this.mpControl;
        }

        public void AddPoint(uint x, uint y, uint selSize)
        {
            unsafe
            {
                fmdental.millBoundaryDrawControl_AddPoint(this.mpControl, x, y, selSize);
            }
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while its pointer is still in use.
            GC.KeepAlive(this);
        }
        public void RemoveLastPoint()
        {

            unsafe
            {
                fmdental.millBoundaryDrawControl_RemoveLastPoint(this.mpControl);
            }
            GC.KeepAlive(this);
        }
        public int NrOfPoints()
        {
            int nrOfPoints;
            unsafe
            {
                // The native count is cast to int before it is returned.
                nrOfPoints = (int)fmdental.millBoundaryDrawControl_NrOfPoints(this.mpControl);
            }
            GC.KeepAlive(this);
            return nrOfPoints;
        }
        public void ReInit()
        {
            unsafe
            {
                fmdental.millBoundaryDrawControl_ReInit(this.mpControl);
            }
            GC.KeepAlive(this);
        }

        public void AttachToScene()
        {
            unsafe
            {
                fmdental.millBoundaryDrawControl_AttachToScene(this.mpControl);
            }
            GC.KeepAlive(this);
        }

        public void DetachFromScene()
        {
            unsafe
            {
                fmdental.millBoundaryDrawControl_DetachFromScene(this.mpControl);
            }
            GC.KeepAlive(this);
        }

        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // DestroyContainer runs only on the disposing == false path, and the public Dispose
            // passes true.
            if (!disposing)
            {
                this.DestroyContainer();
            }
        } //--- Dispose

        public void Dispose()
        {
            Dispose(true);
            // Tells the runtime not to finalize this object after an explicit Dispose.
            GC.SuppressFinalize(this);
        } //--- Dispose

    } //--- MillBoundaryDrawControl

}
