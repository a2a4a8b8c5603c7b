/*
 * Persisted settings record; a freshly built instance reports first run.
 */
namespace IXVEVO.DynamicWallpaper.AppData
{
    public class DynamicWallpaperAppData
    {
        public bool IsDynamicWallpaperOn { get; set; }
        public bool IsFirstRun { get; set; } = true;
    }
}
