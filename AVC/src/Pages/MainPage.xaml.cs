/*
 * Runs the main conversion screen. Files come from a file picker, a folder picker or drag and
 * drop, pass through LoadFiles for extension, duplicate and licence checks, and end up in
 * _itemList. Pressing convert calls Queue, which takes NotStarted items up to the configured
 * concurrency, adds them to ProcessingList and starts Convert for each without awaiting it. Each
 * FFmpeg job's completion handler runs on the UI thread, removes the item from ProcessingList,
 * sets its status and calls Queue again, so every finished job pulls in the next one. The running
 * operations and their cancellation sources are kept in shared lists, so a second press of the
 * button can cancel them all.
 */
using AVC.Data;
using AVC.UserControls;
using AVC.ViewModels;
using MediaHelpers.Transcoders;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Media.MediaProperties;
using Windows.Storage;
using Windows.Storage.Pickers;
using WinRT.Interop;

namespace AVC.Pages
{
    public sealed partial class MainPage : Page
    {
        /// <summary>
        /// Read from Settings on every access, so a change to the concurrent number takes effect at
        /// the next Queue pass. The cast assumes the stored value is an int.
        /// </summary>
        private int _maxProcessingCount
        {
            get
            {
                return (int)Settings.GetValue(Settings.ConcurrentNumber);
            }
        }
        /// <summary>
        /// The items shown on the page. Every status change is made on these MediaVM objects, and
        /// Queue searches this list in order for the first NotStarted item.
        /// </summary>
        private ObservableCollection<MediaVM> _itemList = new ObservableCollection<MediaVM>();
        /// <summary>
        /// Items whose conversion has started and not finished. Queue compares its count with
        /// _maxProcessingCount, Convert's handlers remove entries, and the hardware retry re-adds
        /// its entry before converting again.
        /// </summary>
        private List<MediaVM> ProcessingList = new List<MediaVM>();
        /// <summary>
        /// Running FFmpeg operations, kept so that the stop branch of ConvertBtn_Click can cancel
        /// them.
        /// </summary>
        private List<IAsyncAction> _ffmpegTasks = new List<IAsyncAction>();
        private List<IAsyncActionWithProgress<double>> _transcoderTasks = new List<IAsyncActionWithProgress<double>>();
        /// <summary>
        /// Holds one source per FFmpeg job. Its token is passed to the transcoder and is cancelled
        /// on stop, together with the operations.
        /// </summary>
        private List<CancellationTokenSource> _taskCancels = new List<CancellationTokenSource>();
        public static MainPage Self;
        /// <summary>
        /// Filled in MainPage_Loaded with dotted extensions such as ".mp4". LoadFiles and the file
        /// picker filter both read it, so they depend on Loaded having finished.
        /// </summary>
        private List<string> _supportedExtensions;
        /// <summary>
        /// True while a batch runs. Queue starts items only while it holds, and the convert button
        /// uses it to choose between start and stop.
        /// </summary>
        private bool _converting;
        /// <summary>
        /// Set by the stop branch and cleared on each start and at the top of Convert.
        /// </summary>
        private bool _stopRequested;
        /// <summary>
        /// Guards both picker handlers, so a second click while a picker or a load is in progress
        /// returns at once.
        /// </summary>
        private bool _picking;
        public MainPage()
        {
            InitializeComponent();

            try
            {
                // Points at the most recently constructed page, giving other code a static handle
                // to it.
                Self = this;
                LV.ItemsSource = _itemList;
                // Keeps the empty-state panels in step with the item count whenever items are
                // added, removed or cleared.
                _itemList.CollectionChanged += _itemList_CollectionChanged;
                this.Loaded += MainPage_Loaded;

                // The purchase button stays visible only when Globals.IsPRO is false.
                if (Globals.IsPRO)
                    PurchaseBtn.Visibility = Visibility.Collapsed;

                PurchaseUC.Window = MainWindow.CurrentMWindow;

                MainWindow.CurrentMWindow.AppWindow.Closing += AppWindow_Closing;
            }
            catch
            {

            }
        }

        private async void AppWindow_Closing(AppWindow sender, AppWindowClosingEventArgs args)
        {
            try
            {
                // The close is cancelled first, so the window stays open while the awaited call
                // runs. The process is then ended with Kill rather than by letting the close
                // continue.
                args.Cancel = true;
                await Globals.RateToPro();
                System.Diagnostics.Process.GetCurrentProcess().Kill();
            }
            catch
            {
            }
        }

        private async void MainPage_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {

                // The output folder defaults to a folder in the Videos library, opened if it
                // already exists. It is set before the saved folder is read, so a destination
                // exists even when that lookup fails.
                Globals.DestinationFolder = await KnownFolders.VideosLibrary.CreateFolderAsync(Globals.DesFolderName, CreationCollisionOption.OpenIfExists);

                var extensions = await FormatManager.GetExtensions();
              
                // Each extension gets a leading dot so it can match StorageFile.FileType and the
                // picker filters; for example "mp4" becomes ".mp4". The text block shows the same
                // sorted names without dots.
                _supportedExtensions = extensions.OrderBy(c => c).Select(c=> "." + c).ToList();
                SupportedTB.Text = string.Join(", ", extensions.OrderBy(c => c));

                // The stored folder is a path string. GetFolderFromPathAsync throws if that path
                // is no longer reachable; the default folder is then kept and the rest still runs.
                var savedFolder = Settings.GetValue(Settings.DownloadFolderKey);
                if (savedFolder != null)
                {
                    try { Globals.DestinationFolder = await StorageFolder.GetFolderFromPathAsync(savedFolder as string); } catch { }
                }

                // Items that failed in an earlier run are put back in the list so they can be
                // converted again.
                var failedHistory = await HistoryManager.GetFailed();
                if (failedHistory.Count > 0)
                {
                    // List.ForEach does not await the async lambda. Each item is therefore added
                    // when its own metadata load finishes, in completion order, and the next
                    // statement starts without waiting for these loads.
                    failedHistory.ForEach(async c =>
                    {
                        await c.LoadMetaData();
                        _itemList.Add(c);
                    });
                }

                // The failed history is cleared once it has been read. Queue can write it again
                // through LogFailed at the end of a batch.
                await HistoryManager.RemoveFailedHistory();

                await Globals.IsRateToProEnabled();
            }
            catch
            {

            }
        }

        private void _itemList_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            try
            {
                // The empty-state panel and DevedTB are hidden while at least one item exists, and
                // shown again when the list empties, for example after ClearBtn_Click.
                if (_itemList.Count > 0)
                {
                    NoItemsPanel.Visibility = DevedTB.Visibility = Visibility.Collapsed;
                }
                else
                {
                    NoItemsPanel.Visibility = DevedTB.Visibility = Visibility.Visible;
                }
            }
            catch
            {

            }
        }

        private async Task LoadFiles(IEnumerable<StorageFile> files)
        {
            try
            {
                // Without IsPRO, only one file in total is allowed. A call is refused if the list
                // already has an item or if more than one file is offered; dropping two files onto
                // an empty list shows the notice and adds neither.
                if(!Globals.IsPRO)
                {
                    if(_itemList.Count > 0 || files.Count() > 1)
                    {
                        await Globals.ShowNotice();
                        return;
                    }
                }

                // The lower-cased FileType must be in _supportedExtensions, and other files are
                // dropped silently. The query is lazy, so each MediaVM is created as the loop
                // reaches it.
                var items = files.Where(c => _supportedExtensions.Contains(c.FileType.ToLower())).Select(c => new MediaVM { FileData = c });

                foreach (var item in items)
                {
                    // A file whose path is already in the list is skipped, so dropping the same
                    // file twice shows it once.
                    if (_itemList.FirstOrDefault(c => c.FileData != null && c.FileData.Path == item.FileData.Path) == null)
                    {
                        await item.LoadMetaData();

                        // The duration limit can only be checked after metadata loads. The item is
                        // not added, and because this returns, no later file is examined.
                        if (!Globals.IsPRO && item.Duration >= Globals.LimitedDuration)
                        {
                            await Globals.ShowNotice();
                            return;
                        }

                        _itemList.Add(item);
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        private async void SelectFilesBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (_picking)
                    return;

                _picking = true;

                // The picker needs the window handle from InitializeWithWindow because the page
                // runs in a desktop window.
                var picker = new FileOpenPicker();
                List<StorageFile> files;
                var hWnd = WindowNative.GetWindowHandle(MainWindow.CurrentMWindow);
                InitializeWithWindow.Initialize(picker, hWnd);
                picker.SuggestedStartLocation = PickerLocationId.MusicLibrary;
                foreach (var item in _supportedExtensions)
                {
                    picker.FileTypeFilter.Add(item);
                }

                // The spinner starts only after the dialog closes, so it covers metadata loading.
                // A cancelled pick gives an empty list, and nothing is loaded.
                files = (await picker.PickMultipleFilesAsync()).ToList();
                LoadingPR.IsActive = true;
                if (files.Count > 0)
                {
                    await LoadFiles(files);
                }

                LoadingPR.IsActive = false;
                _picking = false;
            }
            catch(Exception ee)
            {
                // Resets both flags so that a failed pick or load does not leave the picker locked
                // or the spinner running.
                LoadingPR.IsActive = false;
                _picking = false;
            }

        }

        private async void ConvertBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {

                // The start branch runs only when there is at least one NotStarted item. Otherwise
                // nothing happens, and _converting stays false.
                if (!_converting)
                {
                    _stopRequested = false;
                    if (_itemList.FirstOrDefault(c => c.StatusType == InputStatus.NotStarted) != null)
                    {
                        _converting = true;
                        // Queue returns after starting the first jobs. Later items are pulled in
                        // by each job's completion handler.
                        await Queue();
                        return;
                    }
                }
                else
                {
                    // _converting is cleared before cancelling, so any Queue call made by handlers
                    // during cancellation starts nothing new.
                    _converting = false;
                    _stopRequested = true;
                    VisualStateManager.GoToState(this, "Stopped", false);

                    // Cancelled jobs report Canceled to their handlers. Those handlers set each
                    // item back to NotStarted and delete its partial output, so the next press
                    // starts these items again.
                    await Task.Run(() =>
                    {
                        foreach (var t in _ffmpegTasks)
                            t.Cancel();

                        foreach (var t in _transcoderTasks)
                            t.Cancel();

                        foreach (var t in _taskCancels)
                            t.Cancel();
                    });

                    // Cleared after cancellation; the next batch adds fresh operations and
                    // sources.
                    _ffmpegTasks.Clear();
                    _taskCancels.Clear();
                }
            }
            catch (Exception ee)
            {

            }
        }

        private void Grid_DragEnter(object sender, DragEventArgs e)
        {
            VisualStateManager.GoToState(this, "DragIn", false);
            // Accepting Move allows the drop, and the caption tells the user what a drop will do.
            e.AcceptedOperation = Windows.ApplicationModel.DataTransfer.DataPackageOperation.Move;

            if (e.DragUIOverride != null)
            {
                e.DragUIOverride.Caption = "Add file";
                e.DragUIOverride.IsContentVisible = true;
            }
        }

        private void Grid_DragLeave(object sender, DragEventArgs e)
        {
            VisualStateManager.GoToState(this, "Normal", false);
        }

        private async void Grid_Drop(object sender, DragEventArgs e)
        {
            try
            {
                VisualStateManager.GoToState(this, "Normal", false);

                // Only storage items are handled. OfType<StorageFile> drops folders, so a dropped
                // folder adds nothing.
                if (e.DataView.Contains(Windows.ApplicationModel.DataTransfer.StandardDataFormats.StorageItems))
                {
                    LoadingPR.IsActive = true;
                    var items = await e.DataView.GetStorageItemsAsync();
                    if (items.Count > 0)
                    {
                        await LoadFiles(items.OfType<StorageFile>());
                    }
                    LoadingPR.IsActive = false;
                }
            }
            catch
            {
                LoadingPR.IsActive = false;
            }
        }

        private async void SelectFolderBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (_picking)
                    return;

                // Picking a whole folder requires IsPRO, and the notice is shown instead.
                if (!Globals.IsPRO)
                {
                    await Globals.ShowNotice();
                    return;
                }

                _picking = true;
                FolderPicker folderPicker = new FolderPicker();
                // Unlike the file picker, this handler starts the spinner before the dialog opens.
                LoadingPR.IsActive = true;

                var hWnd = WindowNative.GetWindowHandle(MainWindow.CurrentMWindow);
                InitializeWithWindow.Initialize(folderPicker, hWnd);

                var folder = await folderPicker.PickSingleFolderAsync();
                if (folder != null)
                {
                    // GetFilesAsync returns the files directly inside the chosen folder, and
                    // LoadFiles then filters them by extension and licence.
                    var items = await folder.GetFilesAsync();
                    await LoadFiles(items);
                    
                }

                LoadingPR.IsActive = false;
                _picking = false;
            }
            catch (Exception ee)
            {
                LoadingPR.IsActive = false;
                _picking = false;
            }
        }

        private void ClearBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Clearing raises CollectionChanged, which brings back the empty-state panels.
                // Nothing here cancels jobs already running on the removed MediaVM objects.
                _itemList.Clear();
            }
            catch
            { }
        }

        private async Task Queue()
        {
            try
            {
                // Fills free processing slots with NotStarted items, in list order, while a batch
                // is running.
                if (ProcessingList.Count < _maxProcessingCount && _converting)
                {
                    // The count is taken once, because ProcessingList grows inside the loop. The live
                    // count is checked too, since a finishing job may call Queue during the delay
                    // below, and a Stop during that delay ends the loop.
                    var size = ProcessingList.Count;

                    // Example: with a maximum of 3 and one job running, size is 1, so the loop can
                    // start up to 2 items. It stops earlier if ProcessingList reaches 3 or if
                    // _converting turns false.
                    for (var i = 0; i < _maxProcessingCount - size && ProcessingList.Count < _maxProcessingCount && _converting; i++)
                    {
                        var item = _itemList.FirstOrDefault(c => c.StatusType == InputStatus.NotStarted);
                        if (item == null)
                        {
                            // If any item is still Preparing, Downloading or Processing, the batch
                            // stays open. The Queue call from the last finishing job ends it.
                            if (_itemList.FirstOrDefault(c => c.StatusType == InputStatus.Processing || c.StatusType == InputStatus.Downloading || c.StatusType == InputStatus.Preparing) != null)
                            {
                                break;
                            }

                            // No item is left to start and none is running, so the batch is
                            // finished.
                            _converting = false;
                            _ffmpegTasks.Clear();
                            VisualStateManager.GoToState(this, "Stopped", false);

                            // Failed items are written to history only when PCActionKey is
                            // non-zero. MainPage_Loaded reloads them on the next start.
                            if ((int)Settings.GetValue(Settings.PCActionKey) != 0)
                            {
                                await HistoryManager.LogFailed(_itemList.Where(c => c.StatusType == InputStatus.Failed));
                            }

                            ShutdownUC.Start();
                            // The review prompt appears 6000 ms after the shutdown control starts.
                            await Task.Delay(6000);
                            Globals.ShowReview(false, null);
                            return;
                        }

                        ProcessingList.Add(item);
                        // Convert is not awaited, so the loop can start the next item. The 100 ms
                        // delay spaces the starts apart.
                        _ = Convert(item, ProfileSelector.CurrentProfile, true, false);
                        await Task.Delay(100);
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        /// <summary>
        /// Builds a fresh profile for one file, so the shared profile from ProfileSelector is never
        /// changed. Stream counts come from data.Audios and data.Videos, and the presence flags
        /// come from data.Metadata.
        /// </summary>
        private MyEncodingProfile GetProfile(MyEncodingProfile p, MediaVM data)
        {

            MyEncodingProfile profile = new MyEncodingProfile
            {
                Duration = data.Duration,
                Extension = p.Extension,
                SubType = p.SubType,
                OriginAudiosCount = data.Audios.Count,
                OriginVideosCount = data.Videos.Count,
                DesiredProfile = new MyMediaEncodingProfile
                {
                    VideoCodec = p.DesiredProfile.VideoCodec,
                    AudioCodec = p.DesiredProfile.AudioCodec
                }
            };

            profile.HasAudios = data.Metadata.Audios != null && data.Metadata.Audios.Count > 0;

            profile.HasVideos = data.Metadata.Videos != null && data.Metadata.Videos.Count > 0;

            // A null selection is passed on as null rather than as an empty list.
            profile.SelectedAudios = data.SelectedAudios != null ? data.SelectedAudios.Select(c => c.Index).ToList() : null;

            profile.SelectedVideos = data.SelectedVideos != null ? data.SelectedVideos.Select(c => c.Index).ToList() : null;

            profile.HasSubtitles = data.Metadata.Subtitles != null ? data.Metadata.Subtitles.Count > 0 : false;


            // A source height of -1 sets both dimensions to -1. Otherwise only the width is
            // carried: source 1280 by 720 gives width 1280 and height -1.
            if (p.DesiredProfile.Height == -1)
            {
                profile.DesiredProfile.Height = profile.DesiredProfile.Width = -1;
            }
            else
            {

                profile.DesiredProfile.Width = p.DesiredProfile.Width;
                profile.DesiredProfile.Height = -1;

            }

            profile.DesiredProfile.VideoBitrate = p.DesiredProfile.VideoBitrate;
            profile.DesiredProfile.VideoFps = p.DesiredProfile.VideoFps;
            profile.DesiredProfile.AudioBitrate = p.DesiredProfile.AudioBitrate;
            profile.DesiredProfile.AudioSampleRate = p.DesiredProfile.AudioSampleRate;
            profile.DesiredProfile.AudioChannelsCount = p.DesiredProfile.AudioChannelsCount;

            return profile;
        }

        private MediaEncodingProfile GetMediaEncodingProfile(MyEncodingProfile p, MediaVM data)
        {
            return null;
        }

        /// <summary>
        /// Converts one item and returns once its job is started, not when the job finishes. The
        /// job's outcome is handled later by the completion handler.
        /// </summary>
        public async Task Convert(MediaVM data, MyEncodingProfile profile = null, bool queue = true, bool disableHwAccel = false)
        {
            if (profile == null)
                profile = ProfileSelector.CurrentProfile;

            // Setting these here also covers calls that bypass Queue, such as the hardware retry.
            _converting = true;
            _stopRequested = false;
            VisualStateManager.GoToState(this, "Converting", false);

            StorageFile? tempStorageFile = null;

            data.StatusType = InputStatus.Preparing;
            var file = data.FileData;

            StorageFile desFile = null;

            try
            {
                try
                {
                    // Looks for an output with the same display name and the target extension. For
                    // example, "clip" with ".mp4" looks for "clip.mp4".
                    var content = await Globals.DestinationFolder.TryGetItemAsync(file.DisplayName + profile.Extension);
                    desFile = content as StorageFile;

                    // With SkipKey on and an output already present, the item is marked Completed
                    // and pointed at that file without transcoding. Its slot is then freed, and
                    // the next item is queued.
                    if (Settings.GetValue(Settings.SkipKey) as bool? == true)
                    {
                        if (desFile != null)
                        {
                            ProcessingList.Remove(data);

                            data.StatusType = InputStatus.Completed;
                            data.OutputFile = desFile;

                            if (queue)
                                _ = Queue();

                            return;
                        }
                    }
                }
                catch (Exception e) { }

                // GenerateUniqueName picks a different name when one is taken, so an existing
                // output is never overwritten.
                desFile = await Globals.DestinationFolder.CreateFileAsync(file.DisplayName + profile.Extension, CreationCollisionOption.GenerateUniqueName);

                data.StatusType = InputStatus.Processing;

                bool canUseFFmpeg = true;

                if (canUseFFmpeg)
                {
                    var cancelSource = new CancellationTokenSource();
                    // Each job registers its own source, so the stop branch can cancel jobs
                    // individually through their tokens.
                    _taskCancels.Add(cancelSource);

                    var hwDriver = HardwareHelpers.GetHWDriver();
                    bool hwAccelEnabled = false;

                    // Hardware acceleration is used only if a supported driver exists, the setting
                    // is on, the caller has not disabled it, and the video codec is H264 or HEVC.
                    // The retry path passes disableHwAccel as true.
                    if (hwDriver != null && hwDriver.IsSupported && (bool)Settings.GetValue(Settings.AutoHwAccelKey) && !disableHwAccel
                        && (profile.DesiredProfile.VideoCodec == MyCodecs.H264 || profile.DesiredProfile.VideoCodec == MyCodecs.HEVC))
                    {
                        data.HwEnabled = hwAccelEnabled = true;
                    }
                    else
                    {
                        data.HwEnabled = hwAccelEnabled = false;
                    }

                    // The progress callback may run off the UI thread, so the value is enqueued to
                    // the dispatcher before data.Progress is set.
                    var t = MyMediaTranscoder.TranscodeUsingFFmpeg(tempStorageFile != null ? tempStorageFile : file, desFile, GetProfile(profile, data), data.Metadata.Duration,
                        (a) =>
                        {
                            try
                            {
                                DispatcherQueue.TryEnqueue(DispatcherQueuePriority.Normal, async () =>
                                {
                                    data.Progress = a;
                                });
                            }
                            catch (Exception e) { }
                        }, cancelSource.Token, (FFMpegCore.Enums.Speed)Settings.GetValue(Settings.EncodingSpeedKey),
                        (bool)Settings.GetValue(Settings.AllSubKey), hwAccelEnabled, hwDriver != null ? hwDriver.Provider : HWProvider.None, false);

                    _ffmpegTasks.Add(t);

                    // All state changes are dispatched to the UI thread, so ProcessingList and the
                    // item statuses are only touched from that thread.
                    t.Completed = async (s, e) =>
                    {
                        try
                        {
                            DispatcherQueue.TryEnqueue(DispatcherQueuePriority.Normal, async () =>
                            {
                                ProcessingList.Remove(data);

                                switch (e)
                                {
                                    case AsyncStatus.Completed:
                                        data.StatusType = InputStatus.Completed;
                                        data.OutputFile = desFile;

                                        if (queue)
                                            await Queue();
                                        break;
                                    case AsyncStatus.Error:
                                        // An exit code of -1 whose message ends with a speed line
                                        // is handled like a cancellation. The item returns to
                                        // NotStarted, the partial output is deleted, and Queue is
                                        // not called.
                                        var m = Regex.Match(s.ErrorCode.Message, @"ffmpeg exited with non-zero exit-code \((.*?) -");
                                        if (m.Success && m.Groups[1].Value == "-1" && Regex.IsMatch(s.ErrorCode.Message, @"speed=.*?x    \)$"))
                                        {
                                            data.StatusType = InputStatus.NotStarted;
                                            await desFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                                            break;
                                        }

                                        // Any other hardware failure is retried once without
                                        // acceleration. ProcessingList.Add restores the entry
                                        // removed above, and disableHwAccel set to true means the
                                        // retry cannot reach this branch, so a second failure ends
                                        // as Failed.
                                        if (hwAccelEnabled)
                                        {
                                            data.StatusType = InputStatus.Preparing;

                                            if (desFile != null)
                                            {
                                                await desFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                                            }

                                            ProcessingList.Add(data);
                                            await Convert(data, profile, true, true);
                                            break;
                                        }

                                        data.Error = "Transcoding failed - Unexpected error, please try again!";
                                        data.StatusType = InputStatus.Failed;

                                        // Queue runs before the partial output is deleted, so the
                                        // next item starts even if the delete throws.
                                        if (queue)
                                            await Queue();

                                        await desFile.DeleteAsync();
                                        break;
                                    case AsyncStatus.Canceled:
                                        // A cancelled item returns to NotStarted without calling
                                        // Queue, so a stop does not start further items.
                                        data.StatusType = InputStatus.NotStarted;
                                        await desFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                                        break;
                                }
                            });

                            // Runs right after the block is enqueued, not after the dispatched
                            // status handling has finished.
                            if (tempStorageFile != null)
                            {
                                await tempStorageFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                                tempStorageFile = null;
                            }
                        }
                        catch
                        {

                        }
                    };

                }
                else
                {
                    // Transcoder path that does not use FFmpeg. Its operation is tracked in
                    // _transcoderTasks, and its progress arrives through action.Progress.
                    var t = MyMediaTranscoder.Transcode(tempStorageFile != null ? tempStorageFile : file, desFile, GetMediaEncodingProfile(profile, data));

                    IAsyncActionWithProgress<double> action = await t;

                    _transcoderTasks.Add(action);

                    // Applies the same status handling as the FFmpeg branch, without the exit-code
                    // check or the hardware retry.
                    action.Completed = async (s, e) =>
                    {
                        try
                        {
                            DispatcherQueue.TryEnqueue(DispatcherQueuePriority.Normal, async () =>
                            {
                                ProcessingList.Remove(data);

                                switch (e)
                                {
                                    case AsyncStatus.Completed:
                                        data.StatusType = InputStatus.Completed;
                                        data.OutputFile = desFile;

                                        if (queue)
                                            await Queue();
                                        break;
                                    case AsyncStatus.Error:

                                        data.Error = "Transcoding failed - Unexpected error, please try again!";
                                        data.StatusType = InputStatus.Failed;

                                        if (queue)
                                            await Queue();

                                        await desFile.DeleteAsync();

                                        break;
                                    case AsyncStatus.Canceled:
                                        data.StatusType = InputStatus.NotStarted;
                                        await desFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                                        break;
                                }
                            });

                            if (tempStorageFile != null)
                            {
                                await tempStorageFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                                tempStorageFile = null;
                            }
                        }
                        catch
                        {

                        }
                    };
                    // Progress is marshalled to the UI thread in the same way as the FFmpeg
                    // callback.
                    action.Progress = (s, e) =>
                    {
                        try
                        {
                            DispatcherQueue.TryEnqueue(DispatcherQueuePriority.Normal, () =>
                            {
                                data.Progress = e;
                            });
                        }
                        catch
                        {
                        }
                    };
                }

            }
            catch (Exception e)
            {

                try
                {
                    // Any failure while setting up the job marks the item Failed, frees its slot,
                    // queues the next item and deletes an output file that was already created.
                    data.Error = "Transcoding failed - Something went wrong";
                    data.StatusType = InputStatus.Failed;
                    ProcessingList.Remove(data);
                    data.OutputFile = null;

                    if (queue)
                        await Queue();

                    if (desFile != null)
                        await desFile.DeleteAsync(StorageDeleteOption.PermanentDelete);

                    if (tempStorageFile != null)
                    {
                        await tempStorageFile.DeleteAsync(StorageDeleteOption.PermanentDelete);
                        tempStorageFile = null;
                    }
                }
                catch
                {
                    // Even if cleanup throws, the item still leaves ProcessingList, so its slot is
                    // not held.
                    ProcessingList.Remove(data);
                }
            }
        }

        private async void Mp3Btn_Click(object sender, RoutedEventArgs e)
        {
            // Opens a Microsoft Store product page through the ms-windows-store protocol.
            await Windows.System.Launcher.LaunchUriAsync(new Uri("ms-windows-store://pdp/?productid=STORE_PRODUCT_ID_1&cid=avc"));
        }

        private async void YtBtn_Click(object sender, RoutedEventArgs e)
        {
            await Windows.System.Launcher.LaunchUriAsync(new Uri("ms-windows-store://pdp/?productid=STORE_PRODUCT_ID_2&cid=avc"));
        }
    }
}
