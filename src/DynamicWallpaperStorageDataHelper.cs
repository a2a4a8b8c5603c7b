/*
 * Loads and saves the settings record under one fixed key, building a new helper per call. Loading
 * falls back to a fresh record when nothing is stored, the stored value fails to read, or anything
 * throws, so callers never receive null.
 */
using System;
using IXVEVO.DynamicWallpaper.Logging;

namespace IXVEVO.DynamicWallpaper.AppData
{
    public static class DynamicWallpaperStorageDataHelper
    {
        private const string _key = "DynamicWallpaper\\DynamicWallpaperAppData";
        public static DynamicWallpaperAppData GetAppData()
        {
            try
            {
                AppStorageObjectHelper<DynamicWallpaperAppData> appStorageDataHelper = new AppStorageObjectHelper<DynamicWallpaperAppData>();
                return appStorageDataHelper.ReadObj(_key) ?? new DynamicWallpaperAppData();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog($"{ex}");
                return new DynamicWallpaperAppData();
            }
        }

        public static void SetAppData(DynamicWallpaperAppData data)
        {
            try
            {
                AppStorageObjectHelper<DynamicWallpaperAppData> appStorageDataHelper = new AppStorageObjectHelper<DynamicWallpaperAppData>();
                // The write result is discarded, so a failed save stays silent beyond the helper's
                // log.
                _ = appStorageDataHelper.WriteObj(_key, data);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog($"{ex}");
            }
        }
    }
}
