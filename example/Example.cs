#:project ../src/AppData.csproj
using IXVEVO.DynamicWallpaper.AppData;

// What an app does with its settings at start-up: read them, mark the first run done, save them.
DynamicWallpaperAppData data = DynamicWallpaperStorageDataHelper.GetAppData();
Console.WriteLine($"IsFirstRun: {data.IsFirstRun}, IsDynamicWallpaperOn: {data.IsDynamicWallpaperOn}");
data.IsFirstRun = false;
if (args.Length > 0)
{
    data.IsDynamicWallpaperOn = args[0] == "on";
}
DynamicWallpaperStorageDataHelper.SetAppData(data);
