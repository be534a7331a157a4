/*
 * Native form of the matrix callback of an affine transformation meta, as native code calls it:
 * a pointer to the meta and the first of the 16 matrix elements by reference, returning a
 * gboolean that marshals as a 4-byte bool.
 */
namespace GstVideo.Internal
{
    using System;
    using System.Runtime.InteropServices;

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate bool VideoAffineTransformationGetMatrix(IntPtr meta, ref float matrix);
}
