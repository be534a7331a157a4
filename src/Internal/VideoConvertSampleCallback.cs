/*
 * Native form of the callback an asynchronous sample conversion calls: raw pointers to the
 * converted sample and to the error, both borrowed for the length of the call, and the user data
 * given when the conversion was started.
 */
namespace GstVideo.Internal
{
    using System;
    using System.Runtime.InteropServices;

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void VideoConvertSampleCallback(IntPtr sample, IntPtr error, IntPtr userData);
}
