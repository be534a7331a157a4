/*
 * Managed form of the callback that an asynchronous sample conversion calls once it is done:
 * sample is the converted sample, or null when the conversion failed, and error says why it
 * failed, or is null on success.
 */
namespace GstVideo
{
    public delegate void VideoConvertSampleCallback(Gst.Sample? sample, GLib.GException? error);
}
