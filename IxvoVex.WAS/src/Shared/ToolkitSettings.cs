/*
 * Reads and writes values by key in the app's local settings store, which persists between runs;
 * the add-on code keeps its purchase flags here.
 */
using Windows.Storage;

namespace IxvoVex.WAS.Shared
{
    public class ToolkitSettings
    {
        #region -- Private Constants --

        internal const string AppIapSettingKey = "app-iap-rmv";
        internal const string AppSubSettingKey = "app-sub-rmv";
        #endregion

        #region -- Public Methods --
        public static object GetValue(string key)
        {
            var local = ApplicationData.Current.LocalSettings;

            // A missing key gives null, so callers can fall back with ??.
            return local.Values.ContainsKey(key) ? local.Values[key] : null;
        }

        public static void SetValue(string key, object value)
        {
            var local = ApplicationData.Current.LocalSettings;

            if (local.Values.ContainsKey(key)) local.Values[key] = value;
            else local.Values.Add(key, value);
        }
        #endregion
    }
}
