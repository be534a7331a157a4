/*
 * Adapts a managed sample-conversion callback for native code and keeps it reachable until
 * GLib calls DestroyNotify, like the notified handlers in GeneratedWrappers.cs. Native code hands
 * the callback its own reference to the sample and the error, so the managed objects own them;
 * a null pointer becomes null.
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
            // Both pointers are handed over (transfer full): the managed objects release them.
            var managedSample = (sample == IntPtr.Zero) ? null : new Gst.Sample(new Gst.Internal.SampleOwnedHandle(sample));
            var managedError = (error == IntPtr.Zero) ? null : new GLib.GException(new GLib.Internal.ErrorOwnedHandle(error));
            this.managedCallback(managedSample, managedError);
        }
    }
}
