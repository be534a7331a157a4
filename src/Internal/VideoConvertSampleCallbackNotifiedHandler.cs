/*
 * Adapts a managed sample-conversion callback for native code and keeps it reachable until
 * GLib calls DestroyNotify, like the notified handlers in GeneratedWrappers.cs. The sample and
 * error are borrowed from native code, so the managed side gets its own reference to the
 * sample and its own copy of the error; a null pointer becomes null.
 */
namespace GstVideo.Internal {
    using System;

    public class VideoConvertSampleCallbackNotifiedHandler {
        private GstVideo.VideoConvertSampleCallback managedCallback;
        private System.Runtime.InteropServices.GCHandle gch;
        public VideoConvertSampleCallback NativeCallback;
        public GLib.Internal.DestroyNotify DestroyNotify;
        public VideoConvertSampleCallbackNotifiedHandler(GstVideo.VideoConvertSampleCallback managed) {
            this.DestroyNotify = new GLib.Internal.DestroyNotify(DestroyCallback);
            this.managedCallback = managed;
            // A null managed callback gives null delegates and no GCHandle, so native code gets
            // null pointers.
            if (this.managedCallback == null) {
                this.NativeCallback = null;
                this.DestroyNotify = null;
                return;
            }
            this.gch = System.Runtime.InteropServices.GCHandle.Alloc(this);
            this.NativeCallback = new VideoConvertSampleCallback(CallbackInvoker);
        }

        /// <summary>
        /// Called by GLib when native code drops the callback; after this the handler may be
        /// collected, so NativeCallback must not be called again.
        /// </summary>
        private void DestroyCallback(IntPtr userData) {
            gch.Free();
        }

        private void CallbackInvoker(IntPtr sample, IntPtr error, IntPtr userData) {
            // Both pointers are borrowed (transfer none): the sample gets an added reference and
            // the error is copied, so the managed objects outlive the native call.
            var managedsample = (sample == IntPtr.Zero) ? null : new Gst.Sample(new Gst.Internal.SampleUnownedHandle(sample).OwnedCopy());
            var managederror = (error == IntPtr.Zero) ? null : new GLib.GException(new GLib.Internal.ErrorUnownedHandle(error).OwnedCopy());
            this.managedCallback(managedsample, managederror);
        }
    }
}
