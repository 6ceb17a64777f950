// Stand-in for the CefSharp Chromium engine: only the members EltaDex calls. No Chromium runs here.
namespace CefSharp
{
    public enum LogSeverity
    {
        Disable
    }

    public class CefSettings
    {
        public LogSeverity LogSeverity { get; set; }
        public string CachePath { get; set; }
    }

    public static class Cef
    {
        // Creates the cache folder, as the engine does.
        public static bool Initialize(CefSettings settings)
        {
            System.IO.Directory.CreateDirectory(settings.CachePath);
            return true;
        }

        public static void EnableHighDPISupport()
        {
        }

        public static void Shutdown()
        {
        }
    }
}
