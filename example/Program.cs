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
