/*
 * Runs one-time setup: Gst and GstBase are initialized first, then native library resolution and
 * type registration, and a flag makes repeat calls return early.
 */
namespace GstVideo
{
    using GLib;

    public static class Module
    {
        private static bool IsInitialized;

        public static void Initialize()
        {
            if (IsInitialized)
                return;

            Gst.Module.Initialize();
            GstBase.Module.Initialize();
            Internal.ImportResolver.RegisterAsDllImportResolver();
            Internal.TypeRegistration.RegisterTypes();
            IsInitialized = true;
        }
    }
}
