/*
 * Keeps a list of failed media inputs in failed_list.json in the app's local folder, storing each
 * one's path, status and error. LogFailed appends to the stored list, GetFailed rebuilds view
 * models by reopening each stored path, and RemoveFailedHistory deletes the file so later reads
 * start empty.
 */
using AVC.ViewModels;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Storage;

namespace AVC.Data;

public class MediaHistory
{
    public string InputFile { get; set; }
    public InputStatus Status { get; set; }
    public string Error { get; set; }
}

class HistoryManager
{

    /// <summary>
    /// Appends rather than replaces, so logging the same media twice stores it twice. Any
    /// exception, including unreadable JSON, is swallowed and the method completes normally.
    /// </summary>
    public static async Task LogFailed(IEnumerable<MediaVM> data)
    {
        List<MediaHistory> historyData;

        try
        {
            var mainFile = await ApplicationData.Current.LocalFolder.CreateFileAsync("failed_list.json", CreationCollisionOption.OpenIfExists);
            var jsonData = await FileIO.ReadTextAsync(mainFile);
            historyData = JsonConvert.DeserializeObject<List<MediaHistory>>(jsonData);
            if (historyData == null)
                historyData = new List<MediaHistory>();
            foreach (var media in data)
            {
                historyData.Add(new MediaHistory() { InputFile = media.FileData.Path, Status = media.StatusType, Error = media.Error });
            }

            await FileIO.WriteTextAsync(mainFile, JsonConvert.SerializeObject(historyData));
        }
        catch
        {
        }
    }


    public static async Task<List<MediaVM>> GetFailed()
    {
        var output = new List<MediaVM>();
        // OpenIfExists creates an empty file on first use; its content deserializes to null,
        // giving an empty list.
        var mainFile = await ApplicationData.Current.LocalFolder.CreateFileAsync("failed_list.json", CreationCollisionOption.OpenIfExists);
        List<MediaHistory> historyData;

        var jsonData = await FileIO.ReadTextAsync(mainFile);
        historyData = JsonConvert.DeserializeObject<List<MediaHistory>>(jsonData);
        if(historyData != null)
        {
            foreach (var item in historyData)
            {
                // There is no catch here, so one moved or deleted file makes the whole call throw.
                output.Add(new MediaVM() { FileData = await StorageFile.GetFileFromPathAsync(item.InputFile), StatusType = item.Status, Error = item.Error });
            }
        }

        return output;
        
    }

    public static async Task RemoveFailedHistory()
    {
        var mainFile = await ApplicationData.Current.LocalFolder.CreateFileAsync("failed_list.json", CreationCollisionOption.OpenIfExists);
        // Opening with OpenIfExists first means deleting never fails for a missing file.
        await mainFile.DeleteAsync();
    }
}
