/*
 * Stand-in for Xam.Plugins.Settings, which no registry here serves: CrossSettings.Current keeps the
 * app's settings in memory for the life of the process (Android keeps them in shared preferences).
 */
using System.Collections.Concurrent;

namespace Plugin.Settings.Abstractions
{
    /// <summary>The app's key/value settings.</summary>
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);
        int GetValueOrDefault(string key, int defaultValue);
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, int value);
    }
}

namespace Plugin.Settings
{
    using Plugin.Settings.Abstractions;

    /// <summary>Gives the process's settings.</summary>
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new SettingsMemoria();

        private sealed class SettingsMemoria : ISettings
        {
            private readonly ConcurrentDictionary<string, object> valores = new ConcurrentDictionary<string, object>();

            public string GetValueOrDefault(string key, string defaultValue) => valores.TryGetValue(key, out var v) ? (string)v : defaultValue;

            public int GetValueOrDefault(string key, int defaultValue) => valores.TryGetValue(key, out var v) ? (int)v : defaultValue;

            public bool AddOrUpdateValue(string key, string value) => Guardar(key, value);

            public bool AddOrUpdateValue(string key, int value) => Guardar(key, value);

            private bool Guardar(string key, object value)
            {
                bool mudou = !valores.TryGetValue(key, out var antigo) || !Equals(antigo, value);
                valores[key] = value;
                return mudou;
            }
        }
    }
}
