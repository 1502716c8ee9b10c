/*
 * Wraps the app's local settings store as a string-keyed value bag, with constant keys for
 * download, encoding, rating and track options. InitSettings seeds defaults only for keys not yet
 * present, so saved values survive restarts. GetValue returns null for any key that was never
 * written. A static event lets callers notify listeners when the all-track options change, and
 * ClearTempSettings prunes temporary files from a Settings subfolder of local storage.
 */
using System;
using System.Threading.Tasks;
using Windows.Storage;

namespace AVC.Data;

public class Settings
{
    public const string DownloadFolderKey = "download-folder-0";
    public const string ConcurrentNumber = "concurrent-number-0";
    public const string FormatSettings = "format-s-0";
    public const string ProfileSettings = "profile-s-0";
    public const string RateKey = "rate";
    public const string RateAfterConvertKey = "rate-convert-result";
    public const string SkipKey = "skip-k-0";
    public const string EncodingSpeedKey = "encode-speed";
    public const string PCActionKey = "pc-action";

    public const string AllTrackKey = "encode-alltrack";
    public const string AllSubKey = "encode-allsub";

    public const string TempProKey = "TempProKey-";
    public const string RateCountKey = "RateCountKey";
    public const string AutoHwAccelKey = "AutoHw";
    /// <summary>
    /// Because the event is static, subscribers stay referenced until they unsubscribe. It is
    /// raised only through InvokeAllTrackSettingsUpdates, with a null sender and the value true.
    /// </summary>
    public static event EventHandler<bool> AllTrackSettingsUpdated;
    /// <summary>
    /// Checks the key first, so a missing entry yields null. Callers must cast the boxed value
    /// themselves, for example the int 4 that InitSettings stores for the encoding speed.
    /// </summary>
    public static object GetValue(string key)
    {
        if (ApplicationData.Current.LocalSettings.Values.ContainsKey(key))
            return ApplicationData.Current.LocalSettings.Values[key];
        return null;
    }

    /// <summary>
    /// Overwrites an existing key or adds a new one. The value must be a type the local settings
    /// store can persist.
    /// </summary>
    public static void SetValue(string key, object value)
    {
        if (ApplicationData.Current.LocalSettings.Values.ContainsKey(key))
            ApplicationData.Current.LocalSettings.Values[key] = value;
        else
            ApplicationData.Current.LocalSettings.Values.Add(key, value);
    }

    public static void InvokeAllTrackSettingsUpdates()
    {
        AllTrackSettingsUpdated?.Invoke(null, true);
    }

    /// <summary>
    /// Each default is added only when its key is absent, so running this on every start leaves
    /// earlier choices untouched. The method has no await, so all the work finishes before it
    /// returns.
    /// </summary>
    public static async void InitSettings()
    {
        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(AutoHwAccelKey))
            ApplicationData.Current.LocalSettings.Values.Add(AutoHwAccelKey, true);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(RateCountKey))
            ApplicationData.Current.LocalSettings.Values.Add(RateCountKey, 3);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(AllTrackKey))
            ApplicationData.Current.LocalSettings.Values.Add(AllTrackKey, false);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(TempProKey))
            ApplicationData.Current.LocalSettings.Values.Add(TempProKey, false);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(AllSubKey))
            ApplicationData.Current.LocalSettings.Values.Add(AllSubKey, false);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(PCActionKey))
            ApplicationData.Current.LocalSettings.Values.Add(PCActionKey, 0);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(EncodingSpeedKey))
            ApplicationData.Current.LocalSettings.Values.Add(EncodingSpeedKey, 4);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(SkipKey))
            ApplicationData.Current.LocalSettings.Values.Add(SkipKey, false);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(RateAfterConvertKey))
            ApplicationData.Current.LocalSettings.Values.Add(RateAfterConvertKey, false);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(RateKey))
            ApplicationData.Current.LocalSettings.Values.Add(RateKey, 0);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(ConcurrentNumber))
            ApplicationData.Current.LocalSettings.Values.Add(ConcurrentNumber, 1);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(FormatSettings))
            ApplicationData.Current.LocalSettings.Values.Add(FormatSettings, 1);

        if (!ApplicationData.Current.LocalSettings.Values.ContainsKey(ProfileSettings))
            ApplicationData.Current.LocalSettings.Values.Add(ProfileSettings, 0);
    }

    /// <summary>
    /// Creates the Settings folder if it is missing, then deletes files whose names begin with
    /// "temp". Any exception stops the loop and is swallowed, so some temp files may remain.
    /// </summary>
    public static async Task ClearTempSettings()
    {
        try
        {
            var folder = await ApplicationData.Current.LocalFolder.CreateFolderAsync("Settings", CreationCollisionOption.OpenIfExists);


            var files =await folder.GetFilesAsync();

            foreach (var file in files)
            {
                if (file.Name.StartsWith("temp"))
                    await file.DeleteAsync();
            }
        }
        catch (Exception)
        {
            
        }
    }

}
