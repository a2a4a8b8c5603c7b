// Stand-in for Windows.Storage, which only Windows has: the local settings are kept
// as JSON in one file beside the running program, so they last between runs.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;

namespace Windows.Storage
{
    public class ApplicationData
    {
        public static ApplicationData Current { get; } = new ApplicationData();
        public ApplicationDataContainer LocalSettings { get; } = new ApplicationDataContainer();
    }

    public class ApplicationDataContainer
    {
        public PropertySet Values { get; } = new PropertySet();
    }

    public class PropertySet
    {
        private static readonly string _path = Path.Combine(AppContext.BaseDirectory, "LocalSettings.json");

        public object? this[string key]
        {
            get => Load().TryGetValue(key, out object? value) ? value : null;
            set
            {
                Dictionary<string, object?> values = Load();
                values[key] = value;
                File.WriteAllText(_path, JsonConvert.SerializeObject(values));
            }
        }

        private static Dictionary<string, object?> Load() => File.Exists(_path)
            ? JsonConvert.DeserializeObject<Dictionary<string, object?>>(File.ReadAllText(_path))!
            : new Dictionary<string, object?>();
    }
}
