// A short tour of the GstVideo binding.
GstVideo.Module.Initialize();
System.Console.WriteLine("GstVideo initialized");

var info = new GstVideo.VideoInfo();
info.SetFormat(GstVideo.VideoFormat.I420, 320, 240);
System.Console.WriteLine($"I420 320x240: {info.Handle.GetSize()} bytes a frame, strides {string.Join(", ", info.Handle.GetStride())}");
System.Console.WriteLine($"\"NV12\" is {GstVideo.Functions.VideoFormatFromString("NV12")}");

var timeCode = GstVideo.VideoTimeCode.NewEmpty();
timeCode.Init(25, 1, null, GstVideo.VideoTimeCodeFlags.None, 10, 0, 0, 24, 0);
timeCode.IncrementFrame();
System.Console.WriteLine($"Time code after one frame: {timeCode.ToString()}");

timeCode.Init(30000, 1001, null, GstVideo.VideoTimeCodeFlags.DropFrame, 0, 0, 59, 29, 0);
timeCode.IncrementFrame();
System.Console.WriteLine($"Drop-frame 00:00:59;29 plus one frame: {timeCode.ToString()}");

var colorimetry = new GstVideo.VideoColorimetry();
colorimetry.FromString("2:4:16:4");
GstVideo.Functions.VideoColorMatrixGetKrKb(GstVideo.VideoColorMatrix.Bt709, out var kr, out var kb);
System.Console.WriteLine($"Colorimetry 2:4:16:4 is {colorimetry.ToString()}; BT.709 Kr {kr}, Kb {kb}");

GstVideo.Functions.VideoCalculateDisplayRatio(out var darN, out var darD, 720, 576, 16, 15, 1, 1);
GstVideo.Functions.VideoGuessFramerate((Gst.ClockTime) 33_333_333ul, out var fpsN, out var fpsD);
System.Console.WriteLine($"720x576 at PAR 16/15 shows as {darN}/{darD}; 33333333 ns a frame is {fpsN}/{fpsD} fps");

GstVideo.VideoSink.CenterRect(new GstVideo.VideoRectangle { W = 160, H = 120 }, new GstVideo.VideoRectangle { W = 320, H = 240 }, out var centered, false);
System.Console.WriteLine($"160x120 centred in 320x240: x {centered.X}, y {centered.Y}");

// Buffers come from GStreamer itself; a caller fills one with orange RGBA pixels.
var rgba = new GstVideo.VideoInfo();
rgba.SetFormat(GstVideo.VideoFormat.Rgba, 4, 4);
var pixels = new byte[64];
for (var i = 0; i < 64; i += 4)
	(pixels[i], pixels[i + 1], pixels[i + 2], pixels[i + 3]) = ((byte) 200, (byte) 100, (byte) 50, (byte) 255);
var i420 = new GstVideo.VideoInfo();
i420.SetFormat(GstVideo.VideoFormat.I420, 4, 4);
GstVideo.Functions.VideoFrameMap(out var source, rgba, Buffer(pixels), Gst.MapFlags.Read);
GstVideo.Functions.VideoFrameMap(out var converted, i420, Buffer(new byte[(int) i420.Handle.GetSize()]), Gst.MapFlags.Write);
// The empty structure gives the converter its default options.
GstVideo.VideoConverter.New(rgba, i420, new Gst.Structure(new Gst.Internal.StructureOwnedHandle(gst_structure_new_empty("GstVideoConverter")))).Frame(source, converted);
System.Console.WriteLine($"Orange RGBA as I420: {i420.Handle.GetSize()} bytes, first Y {System.Runtime.InteropServices.Marshal.ReadByte(converted.Handle.GetData()[0])}");
converted.Unmap();

var opaqueBlack = new byte[64];
for (var i = 3; i < 64; i += 4)
	opaqueBlack[i] = 255;
GstVideo.Functions.VideoFrameMap(out var black, rgba, Buffer(opaqueBlack), Gst.MapFlags.Read | Gst.MapFlags.Write);
GstVideo.Functions.VideoBlend(black, source, 2, 2, 0.5f);
System.Console.WriteLine($"Orange blended at half alpha onto black, red at (3,3): {System.Runtime.InteropServices.Marshal.ReadByte(black.Handle.GetData()[0], 3 * 16 + 12)}");
black.Unmap();
source.Unmap();

// A decoder in a running pipeline comes back as a VideoDecoder with its output state.
var pipeline = gst_parse_launch("videotestsrc num-buffers=1 ! theoraenc ! theoradec name=dec ! fakesink", System.IntPtr.Zero);
gst_element_set_state(pipeline, 3);
gst_element_get_state(pipeline, out _, out _, ulong.MaxValue);
var decoder = GObject.Internal.InstanceWrapper.WrapHandle<GstVideo.VideoDecoder>(gst_bin_get_by_name(pipeline, "dec"), true);
System.Console.WriteLine($"theoradec is a {decoder.GetType().Name}; output state {(decoder.GetOutputState() is null ? "missing" : "set")}");
gst_element_set_state(pipeline, 1);

var keyUnit = GstVideo.Functions.VideoEventNewUpstreamForceKeyUnit((Gst.ClockTime) 5000ul, true, 3);
GstVideo.Functions.VideoEventParseUpstreamForceKeyUnit(keyUnit, out var keyUnitTime, out var allHeaders, out var keyUnitCount);
System.Console.WriteLine($"Force-key-unit event parsed back: running time {(ulong) keyUnitTime}, all headers {allHeaders}, count {keyUnitCount}");
var tagged = Buffer(new byte[16]);
var bar = GstVideo.Functions.BufferAddVideoBarMeta(tagged, 0, true, 12, 34);
System.Console.WriteLine($"Bar meta read back: letterbox {bar.IsLetterbox}, bars {bar.BarData1} and {bar.BarData2}");

var touch = GstVideo.NavigationHelper.EventNewTouchDown(1, 12, 34, 0.5, GstVideo.NavigationModifierType.None);
GstVideo.NavigationHelper.EventParseTouchEvent(touch, out var touchId, out var touchX, out var touchY, out var pressure);
System.Console.WriteLine($"Touch-down event parsed back: id {touchId} at ({touchX}, {touchY}), pressure {pressure}");

var flip = GObject.Internal.InstanceWrapper.WrapHandle<GstVideo.VideoDirectionHelper>(gst_object_ref_sink(gst_element_factory_make("videoflip", null)), true);
flip.VideoDirection = GstVideo.VideoOrientationMethod._90r;
System.Console.WriteLine($"videoflip direction: {flip.VideoDirection}");

static Gst.Buffer Buffer(byte[] contents)
{
	var buffer = gst_buffer_new_allocate(System.IntPtr.Zero, (nuint) contents.Length, System.IntPtr.Zero);
	gst_buffer_fill(buffer, 0, contents, (nuint) contents.Length);
	return new Gst.Buffer(new Gst.Internal.BufferOwnedHandle(buffer));
}

[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern System.IntPtr gst_buffer_new_allocate(System.IntPtr allocator, nuint size, System.IntPtr parameters);
[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern nuint gst_buffer_fill(System.IntPtr buffer, nuint offset, byte[] source, nuint size);
[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern System.IntPtr gst_structure_new_empty(string name);
[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern System.IntPtr gst_parse_launch(string description, System.IntPtr error);
[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern int gst_element_set_state(System.IntPtr element, int state);
[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern int gst_element_get_state(System.IntPtr element, out int state, out int pending, ulong timeout);
[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern System.IntPtr gst_bin_get_by_name(System.IntPtr bin, string name);
[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern System.IntPtr gst_element_factory_make(string factory, string? name);
[System.Runtime.InteropServices.DllImport("libgstreamer-1.0.so.0")]
static extern System.IntPtr gst_object_ref_sink(System.IntPtr element);
