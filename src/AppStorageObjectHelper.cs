/*
 * Stores and loads a value of any type as a JSON string in the app's local settings under a
 * caller-given key. Reading hides every failure behind the type's default; writing logs the
 * exception and returns false.
 */
using System;
using IXVEVO.DynamicWallpaper.Logging;
using Newtonsoft.Json;
using Windows.Storage;

namespace IXVEVO.DynamicWallpaper.AppData
{
    public class AppStorageObjectHelper<T>
    {
        public T? ReadObj(string key)
        {
            try
            {
                ApplicationDataContainer root = ApplicationData.Current.LocalSettings;
                object? jsonContent = root.Values[key];
                if (jsonContent == null)
                {
                    return default;
                }
                // A stored value that fails to parse as T falls to the catch and yields default.
                return JsonConvert.DeserializeObject<T>(jsonContent.ToString());
            }
            catch
            {
                return default;
            }
        }

        public bool WriteObj(string key, T t)
        {
            try
            {
                ApplicationDataContainer root = ApplicationData.Current.LocalSettings;
                root.Values[key] = JsonConvert.SerializeObject(t);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog($"{ex}");
                return false;
            }
        }
    }
}
