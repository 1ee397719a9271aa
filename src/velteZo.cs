/*
 * Three wrappers each hold one native veltezo object: the constructor gets it from the matching
 * create function, and Dispose hands it to the matching release function. Each keeps the pointer
 * in a private field and sets it to null before releasing, so calling Dispose again does nothing.
 */
using System;
using System.Runtime.InteropServices;
using Sylenix;


namespace Sylenix.Dental
{
public sealed class BlankGeometrySet : IDisposable
{
	/// <summary>
	/// Holds the pointer from fmBlankGeometrySet_create; set to null once released.
	/// </summary>
	private unsafe veltezo.blankGeometrySet* mpInstance;

	public unsafe BlankGeometrySet()
	{
		mpInstance = veltezo.fmBlankGeometrySet_create();
	}

	private unsafe void ReleaseInstance()
	{
		if (mpInstance != null)
		{
			// The field is cleared before release is called, so a repeated call sees null and the
			// native object is released at most once.
			veltezo.blankGeometrySet* instance = mpInstance;
			mpInstance = null;
			veltezo.fmBlankGeometrySet_release(instance);
		}
		// Keeps this wrapper reachable until the native release call has returned.
		GC.KeepAlive(this);
	}

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Only the true path releases; false leaves the native object alone.
		if (disposing)
		{
			ReleaseInstance();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public sealed class BlankGeometryGroupSet : IDisposable
{
	private unsafe veltezo.blankGeometryGroupSet* mpInstance;

	public unsafe BlankGeometryGroupSet()
	{
		mpInstance = veltezo.fmBlankGeometryGroupSet_create();
	}

	private unsafe void ReleaseInstance()
	{
		if (mpInstance != null)
		{
			// Same clear-then-release order as in BlankGeometrySet.
			veltezo.blankGeometryGroupSet* instance = mpInstance;
			mpInstance = null;
			veltezo.fmBlankGeometryGroupSet_release(instance);
		}
		GC.KeepAlive(this);
	}

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseInstance();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

public sealed class BlankTypeSet : IDisposable
{
	private unsafe veltezo.blankTypeSet* mpInstance;

	public unsafe BlankTypeSet()
	{
		mpInstance = veltezo.fmBlankTypeSet_create();
	}

	private unsafe void ReleaseInstance()
	{
		if (mpInstance != null)
		{
			// Same clear-then-release order, for the type set.
			veltezo.blankTypeSet* instance = mpInstance;
			mpInstance = null;
			veltezo.fmBlankTypeSet_release(instance);
		}
		GC.KeepAlive(this);
	}

	protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			ReleaseInstance();
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}

}
