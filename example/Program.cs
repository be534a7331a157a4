// A short tour of the GstVideo binding.
GstVideo.Module.Initialize();
System.Console.WriteLine("GstVideo initialized");
