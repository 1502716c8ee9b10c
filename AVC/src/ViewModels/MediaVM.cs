/*
 * Holds one media item's conversion state for the UI: status, progress, metadata, chosen streams,
 * and elapsed and remaining time. Setting Progress above zero starts a one-second DispatcherTimer
 * and logs (progress, time) samples, and each tick turns the recent samples into a rate and a
 * remaining-time estimate. Setting StatusType raises notifications for every status-derived
 * property and stops the timer on Failed or Completed. LoadMetaData fills the fields from the
 * transcoder's metadata, and the button handlers remove the item, open the output folder or retry
 * through the main page.
 */
using AVC.Data;
using IxvoVex.Utilities;
using MediaHelpers.Transcoders;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Storage;

namespace AVC.ViewModels
{
    public class MediaVM : INotifyPropertyChanged
    {
        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName supplies the name inside a property; other callers pass nameof so
        /// bindings on computed properties refresh.
        /// </summary>
        private void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        /// <summary>
        /// Depends on two fields, so both the HwEnabled and StatusType setters raise its
        /// notification.
        /// </summary>
        public bool HwIconVisible => _hwEnabled && _statusType == InputStatus.Processing;
        /// <summary>
        /// These plain properties only announce changes from the timer tick.
        /// </summary>
        public string TimeRemaining { get; set; } = "00:00";
        public string TimeElapsed { get; set; } = "00:00";
        /// <summary>
        /// Width in seconds of the sample window used for the rate.
        /// </summary>
        private int _timeToCalculate = 15;
        /// <summary>
        /// Keys are progress values and values are the time each was first logged; the Progress
        /// setter skips keys already present.
        /// </summary>
        private Dictionary<double, DateTime> _timeLogger = new();
        private InputStatus _statusType = InputStatus.NotStarted;
        private double _progress;
        private DateTime _startedTime;
        private DispatcherTimer _timer;
        private bool _hwEnabled;

        #region Constructors
        public MediaVM()
        {
            // Created here but started only by the Progress setter.
            _timer = new DispatcherTimer();
            _timer.Interval = TimeSpan.FromSeconds(1);
            _timer.Tick += _timer_Tick;
        }

        #endregion
        #region Methods
        /// <summary>
        /// Runs once a second while a conversion reports progress, refreshing elapsed time,
        /// remaining time and ProcessDetails.
        /// </summary>
        private void _timer_Tick(object sender, object e)
        {
            try
            {
                // The elapsed time comes first, so it keeps counting when the rate below throws.
                TimeSpan timeEla = DateTime.Now - this._startedTime;
                TimeElapsed = ParseTimeSpan(timeEla);
                NotifyPropertyChanged(nameof(this.TimeElapsed));

                // Where is lazy, so this filter is evaluated again on each enumeration.
                var filtered = this._timeLogger.Where(c => c.Value >= DateTime.Now - TimeSpan.FromSeconds(_timeToCalculate));

                // With fewer than two samples in the last 15 seconds, for example when progress
                // stalls, the window is anchored at the last entry's time instead of now. On an
                // empty log, Last throws and the catch below absorbs it.
                if (filtered.Count() < 2)
                {
                    filtered = this._timeLogger.Where(c => c.Value >= this._timeLogger.Last().Value - TimeSpan.FromSeconds(_timeToCalculate));
                }
                else
                {
                    // The recent window is kept, taken once so First and Last read the same samples.
                    filtered = filtered.ToList();
                }

                // Zero elapsed time or no progress change gives an infinite or NaN rate;
                // TimeSpan.FromSeconds then throws and the empty catch leaves the previous remaining
                // time shown.
                double changePerSeconds = (filtered.Last().Key - filtered.First().Key) / (filtered.Last().Value - filtered.First().Value).TotalSeconds;
                // Example: samples of 40 at one moment and 46 twelve seconds later give 0.5 per
                // second; at progress 50 this is (100 - 50) / 0.5 = 100 seconds, shown as "01:40".
                double timeRemainingSec = (100 - this._progress) / changePerSeconds;

                TimeSpan timeRem = TimeSpan.FromSeconds(timeRemainingSec);
                TimeRemaining = ParseTimeSpan(timeRem);
                NotifyPropertyChanged(nameof(this.TimeRemaining));
            }
            catch { }
            finally
            {
                // In finally so the combined text refreshes even when the estimate throws.
                NotifyPropertyChanged(nameof(this.ProcessDetails));
            }

        }

        /// <summary>
        /// Picks the shortest format that fits: 90 seconds gives "01:30", 3725 seconds "01:02:05",
        /// and a day and a half "1.12:00:00".
        /// </summary>
        private string ParseTimeSpan(TimeSpan time)
        {
            if (time.TotalDays >= 1)
                return time.ToString(@"d\.hh\:mm\:ss");
            else if (time.TotalHours >= 1)
                return time.ToString(@"hh\:mm\:ss");
            return time.ToString(@"mm\:ss");
        }

        public StorageFile FileData { get; set; }
        public StorageFile OutputFile { get; set; }
        public object Thumbnail { get; set; }
        public TimeSpan Duration { get; set; }
        public string Resolution { get; set; }
        public string FPS { get; set; }
        public string Bitrate { get; set; }
        public string Size { get; set; }
        public string VideoSubtype { get; set; }
        public string AudioSubtype { get; set; }
        public string SampleRate { get; set; }
        public string AudioBitrate { get; set; }
        public string AudioChannels { get; set; }
        public string Error { get; set; }
        /// <summary>
        /// Reads the last values the tick stored, for example "02:10/01:40".
        /// </summary>
        public string ProcessDetails => TimeElapsed + "/" + TimeRemaining;
        /// <summary>
        /// N1 formats with the current culture, so 42.25 gives "42.3%" with a dot separator.
        /// </summary>
        public string ProgressPercent => Progress.ToString("N1") + "%";
        public bool HwEnabled
        {
            get => _hwEnabled;
            // Only HwIconVisible is notified, not HwEnabled itself.
            set
            {
                _hwEnabled = value;
                NotifyPropertyChanged(nameof(this.HwIconVisible));
            }
        }

        /// <summary>
        /// True only for Downloading, Processing, Preparing and Queue, because every other status
        /// maps to an empty string.
        /// </summary>
        public bool HasStatus => !string.IsNullOrEmpty(this.Status);
        public bool IsPreparing => this._statusType == InputStatus.Preparing;
        public bool Failed => this._statusType == InputStatus.Failed;
        public bool Success => this._statusType == InputStatus.Completed;
        public bool HasAudio => this.Metadata != null && this.Metadata.Audios != null && this.Metadata.Audios.Count > 0;
        public bool Processing => this._statusType == InputStatus.Processing;
        public bool InProgress => this._statusType == InputStatus.Processing || this._statusType == InputStatus.Preparing || this._statusType == InputStatus.Downloading;
        /// <summary>
        /// Exact complement of InProgress, so a running item cannot be removed.
        /// </summary>
        public bool CanRemove => this._statusType != InputStatus.Processing && this._statusType != InputStatus.Preparing && this._statusType != InputStatus.Downloading;
        public List<AudioMediaInfo> Audios { get; set; }
        public List<VideoMediaInfo> Videos { get; set; }
        public List<VideoMediaInfo> SelectedVideos { get; set; }
        public List<AudioMediaInfo> SelectedAudios { get; set; }
        public string Status
        {
            get
            {
                return this.StatusType switch
                {
                    InputStatus.Downloading => "DOWNLOADING",
                    InputStatus.NotStarted => "",
                    InputStatus.Processing => "PROCESSING",
                    InputStatus.Preparing => "PREPARING",
                    InputStatus.Queue => "QUEUED",
                    InputStatus.Completed => "",
                    InputStatus.Failed => "",
                    _ => "",
                };
            }
        }
        public InputStatus StatusType
        {
            get
            {
                return _statusType;
            }
            // Stopping the timer freezes the time texts; no status starts it, since only the
            // Progress setter does. Every status-derived property is notified so the bound view
            // updates in one step.
            set
            {
                _statusType = value;

                if (_statusType == InputStatus.Failed || _statusType == InputStatus.Completed)
                    _timer.Stop();

                NotifyPropertyChanged(nameof(this.Status));
                NotifyPropertyChanged(nameof(this.InProgress));
                NotifyPropertyChanged(nameof(this.Success));
                NotifyPropertyChanged(nameof(this.HasStatus));
                NotifyPropertyChanged(nameof(this.Failed));
                NotifyPropertyChanged(nameof(this.CanRemove));
                NotifyPropertyChanged(nameof(this.IsPreparing));
                NotifyPropertyChanged(nameof(this.Error));
                NotifyPropertyChanged(nameof(this.Processing));
                NotifyPropertyChanged(nameof(this.HwIconVisible));
            }
        }
        public double Progress
        {
            get
            {
                return _progress;
            }
            set
            {
                // The two notifications come before the timing work so the bar updates even if
                // that work throws.
                _progress = value;
                NotifyPropertyChanged(nameof(this.Progress));
                NotifyPropertyChanged(nameof(this.ProgressPercent));
                try
                {
                    // The first positive value while the timer is stopped resets the start time
                    // and clears the samples, so a retried item gets a fresh estimate.
                    if (_progress > 0 && this._timer != null && !this._timer.IsEnabled)
                    {
                        _timer.Start();
                        _startedTime = DateTime.Now;
                        this._timeLogger.Clear();
                    }

                    // A repeated value keeps its first time, so a stall stretches the interval and
                    // lowers the rate.
                    if (!this._timeLogger.ContainsKey(value))
                        this._timeLogger.Add(value, DateTime.Now);

                    // Older samples are dropped only when more than two recent ones exist;
                    // otherwise they stay, so the tick's fallback window still has data after a
                    // stall.
                    if (this._timeLogger.Where(c => c.Value >= DateTime.Now - TimeSpan.FromSeconds(_timeToCalculate)).Count() > 2)
                    {
                        foreach (var timeLog in this._timeLogger.Where(c => c.Value < DateTime.Now - TimeSpan.FromSeconds(this._timeToCalculate)))
                        {
                            this._timeLogger.Remove(timeLog.Key);
                        }
                    }

                    // Stops only on exactly 100; lower final values leave stopping to StatusType.
                    if (_progress == 100 && this._timer.IsEnabled)
                        this._timer.Stop();
                }
                catch { }
            }
        }

        /// <summary>
        /// Reads the file's metadata through the transcoder and copies it into the bound fields;
        /// any exception is swallowed and leaves earlier values in place.
        /// </summary>
        public async Task LoadMetaData()
        {
            try
            {
                var metadataRes = await MyMediaTranscoder.GetMediaMetadataInfo(this.FileData);

                this.Metadata = metadataRes;
                this.Duration = metadataRes.Duration;
                // Null lists from the transcoder keep the previous Audios and Videos.
                if (metadataRes.Audios != null)
                    this.Audios = metadataRes.Audios;

                if (metadataRes.Videos != null)
                    this.Videos = metadataRes.Videos;

                this.Thumbnail = metadataRes.Thumbnail;
                this.Size = metadataRes.SizeText;

                // Needed because these are plain properties that raise no notification on their
                // own.
                this.UpdateBindings();

            }
            catch (Exception ex)
            {
            }
        }

        public MediaMetadata Metadata { get; internal set; }
        #endregion

        #region Updating Bindings
        /// <summary>
        /// Raises change notifications for the metadata-backed properties; call it after assigning
        /// them directly.
        /// </summary>
        public void UpdateBindings()
        {
            NotifyPropertyChanged(nameof(this.Thumbnail));
            NotifyPropertyChanged(nameof(this.Duration));
            NotifyPropertyChanged(nameof(this.Resolution));
            NotifyPropertyChanged(nameof(this.FPS));
            NotifyPropertyChanged(nameof(this.Bitrate));
            NotifyPropertyChanged("VideoEncoder");
            NotifyPropertyChanged(nameof(this.Size));
            NotifyPropertyChanged(nameof(this.VideoSubtype));
            NotifyPropertyChanged(nameof(this.AudioSubtype));
            NotifyPropertyChanged(nameof(this.SampleRate));
            NotifyPropertyChanged(nameof(this.AudioBitrate));
            NotifyPropertyChanged(nameof(this.AudioChannels));
            NotifyPropertyChanged(nameof(this.Audios));
            NotifyPropertyChanged(nameof(this.HasAudio));
        }

        #endregion

        #region EventListeners
        /// <summary>
        /// Keeps a list copy of the chosen audio streams; a null argument makes ToList throw, and
        /// the old selection stays.
        /// </summary>
        public void AudioSelector_AudioMediaInfoChanged(object sender, IEnumerable<AudioMediaInfo> e)
        {
            try
            {
                this.SelectedAudios = e.ToList();
            }
            catch { }
        }

        /// <summary>
        /// Same as the audio handler, for video streams.
        /// </summary>
        public void VideoSelector_VideoMediaInfoChanged(object sender, IEnumerable<VideoMediaInfo> e)
        {
            try
            {
                this.SelectedVideos = e.ToList();
            }
            catch { }
        }

        public async void ThumbnailImg_DataContextChanged(FrameworkElement sender, DataContextChangedEventArgs args)
        {
        }
        public async void Grid_Loaded(object sender, RoutedEventArgs e)
        {
        }

        #endregion

        #region Commands
        /// <summary>
        /// Removes this item from the ObservableCollection set as ItemsSource on the ItemsRepeater
        /// returned by GetParent; any other source type leaves the list unchanged, and errors are
        /// swallowed.
        /// </summary>
        public void RemoveBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                var items = (sender as FrameworkElement).GetParent<ItemsRepeater>().ItemsSource as ObservableCollection<MediaVM>;
                if (items != null)
                {
                    items.Remove(this);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Opens the shared destination folder with this item's output file selected; does nothing
        /// while no folder is set.
        /// </summary>
        public async void OpenFolderBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Globals.DestinationFolder != null)
                {
                    var options = new Windows.System.FolderLauncherOptions();
                    options.ItemsToSelect.Add(this.OutputFile);
                    await Windows.System.Launcher.LaunchFolderAsync(Globals.DestinationFolder, options);
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Sends this item back through MainPage.Self.Convert; any failure is swallowed.
        /// </summary>
        public async void RetryBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                await AVC.Pages.MainPage.Self.Convert(this, null, true, false);
            }
            catch (Exception ex)
            {
            }
        }

        #endregion
    }
}
