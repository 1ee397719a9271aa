/*
 * Lets managed code ask a process-wide native mill machine plugin manager to release its mill
 * machine plugin or to try to unload it. The static helpers fetch the native instance on each call
 * and do nothing when it is null. Instances of the class hold no state of their own.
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
    public sealed class MillMachinePluginManager: IDisposable
    {
        public MillMachinePluginManager()
        {
        } //--- Create

        void CreateContainer()
        {
        }

        void DestroyContainer()
        {

        }
        /// <summary>
        /// Returns the native singleton pointer without caching it, so each helper looks it up
        /// again.
        /// </summary>
        internal unsafe static fmdental.millMachinePluginManager* millMachinePluginManager() { return fmdental.millMachinePluginManager_get_instance(); }

        public static void Release()
        {
            unsafe
            {
                // The instance is fetched twice, once for the null check and once for the call.
                if (millMachinePluginManager() != null)
                    fmdental.millMachinePluginManager_ReleaseMillMachinePlugin(millMachinePluginManager());
            }
        }
        public static void TryUnload()
        {
            unsafe
            {
                if (millMachinePluginManager() != null)
                    fmdental.millMachinePluginManager_TryUnloadMillMachinePlugin(millMachinePluginManager());
            }
        }



        [HandleProcessCorruptedStateExceptions]
        protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (!disposing)
            {
                this.DestroyContainer();
            }
        } //--- Dispose

        public void Dispose()
        {
            // Runs the disposing path and then suppresses finalization.
            Dispose(true);
            GC.SuppressFinalize(this);
        } //--- Dispose

    } //--- MillMachinePluginManager

}
