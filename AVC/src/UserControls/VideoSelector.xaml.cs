/*
 * Lists the video tracks of a MediaVM in LV and keeps MediaVM.SelectedVideos equal to the list's
 * current selection. Setting Data binds the tracks and selects either all of them or the first,
 * depending on the AllTrackKey setting; the static AllTrackSettingsUpdated event reapplies that
 * rule while the list is enabled. Selection changes rebuild the summary strings and switch between
 * single-track details, an ALL or SOME label, and a no-track message. Every path ends by copying
 * the selection into _data.SelectedVideos.
 */
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using AVC.Data;
using AVC.ViewModels;
using MediaHelpers.Transcoders;

namespace AVC.UserControls
{
    public sealed partial class VideoSelector : UserControl
    {
        MediaVM _data;
        /// <summary>
        /// Summary values pushed to the view by Bindings.Update; they are plain fields, so the view
        /// only changes when that call runs.
        /// </summary>
        string _subtype, _resolution, _bitrate, _fps;
        List<VideoMediaInfo> _videos;
        /// <summary>
        /// Inverts LV.IsEnabled, so a disabled selector also ignores setting changes in
        /// AllTrackSettingsUpdated.
        /// </summary>
        public bool IsDisabled { get => !LV.IsEnabled; set => LV.IsEnabled = !value; }
        public MediaVM Data {

            get => _data;
            set
            {
                try
                {
                    _data = value;
                    _videos = _data.Videos;

                    // With no tracks the summary is blanked, and the code below still runs,
                    // binding the list to null.
                    if(_videos == null)
                    {
                        _subtype = string.Empty;
                        _resolution = string.Empty;
                        _bitrate = string.Empty;
                        _fps = string.Empty;

                        Bindings.Update();
                    }

                    // Rebinding only when the list object differs keeps the user's selection when
                    // the same track list is assigned again.
                    if(LV.ItemsSource != _videos)
                    {
                        LV.ItemsSource = _videos;
                        if ((bool)Settings.GetValue(Settings.AllTrackKey))
                        {
                            // ToList snapshots the unselected items first, since adding to
                            // SelectedItems changes the set that Except reads.
                            foreach (var item in LV.Items.Except(LV.SelectedItems).ToList()) LV.SelectedItems.Add(item);
                        }
                        else
                        {
                            LV.SelectedIndex = 0;
                        }
                    }

                    _data.SelectedVideos = LV.SelectedItems.Select(c => c as VideoMediaInfo).ToList();
                    
                }
                catch(Exception)
                {
                }
            }
        }
        /// <summary>
        /// Returns one selected track, or null when none is selected.
        /// </summary>
        public VideoMediaInfo Video => LV.SelectedItem as VideoMediaInfo;
        public VideoSelector()
        {
            this.InitializeComponent();

            // Subscribed only while on the page, so the static event does not keep a removed
            // selector alive.
            Loaded += (s, e) => Settings.AllTrackSettingsUpdated += AllTrackSettingsUpdated;
            Unloaded += (s, e) => Settings.AllTrackSettingsUpdated -= AllTrackSettingsUpdated;
        }

        /// <summary>
        /// A finaliser that drops the static subscription if Unloaded never ran.
        /// </summary>
        ~VideoSelector()
        {
             Settings.AllTrackSettingsUpdated -= AllTrackSettingsUpdated;
        }

        private void AllTrackSettingsUpdated(object sender, bool e)
        {
            try
            {
                // A disabled list keeps its selection when the setting changes.
                if (!IsDisabled)
                {
                    if ((bool)Settings.GetValue(Settings.AllTrackKey))
                    {
                        foreach (var item in LV.Items.Except(LV.SelectedItems).ToList()) LV.SelectedItems.Add(item);
                    }
                    else
                    {
                        LV.SelectedIndex = 0;
                    }

                    _data.SelectedVideos = LV.SelectedItems.Select(c => c as VideoMediaInfo).ToList();
                }
            }
            catch
            {

            }
        }

        private void LV_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                // The last selected track supplies the details shown when only one is selected.
                VideoMediaInfo v = LV.SelectedItems.LastOrDefault() as VideoMediaInfo;

                if (v != null)
                {
                    NoTrack.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;

                    // More than one selected track replaces the details with a label: ALL when
                    // every item is selected (for example 3 of 3), SOME otherwise (2 of 3);
                    // _bitrate and _fps keep their earlier values.
                    if (LV.Items.Count > 1 && LV.SelectedItems.Count > 1)
                    {
                        if (LV.SelectedItems.Count == LV.Items.Count)
                        {
                            TrackInfo.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                            AllTracksTB.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                            AllTracksTB.Text = "ALL";
                            _subtype = "All";
                            _resolution = "";
                        }
                        else
                        {
                            TrackInfo.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                            AllTracksTB.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                            AllTracksTB.Text = "SOME";
                            _subtype = "Several";
                            _resolution = "";
                        }
                    }
                    else
                    {
                        TrackInfo.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                        AllTracksTB.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                        _subtype = v.Subtype;
                        _resolution = $"{v.Width}x{v.Height}";
                        // For a bitrate of 4500000 this gives 4500, shown as "4,500" in a culture
                        // with comma grouping; an FPS of 30 becomes "30.00" and then "30", while
                        // 29.97 stays "29.97".
                        _bitrate = (v.Bitrate / 1000).ToString("N0");
                        _fps = v.FPS.ToString("N2").Replace(".00", "");
                    }
                }
                else
                {
                    // No selection, or a selected item that is not a VideoMediaInfo, shows the
                    // no-track message and a subtype of None.
                    TrackInfo.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    NoTrack.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                    AllTracksTB.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    _subtype = "None";
                    _resolution = "";
                }

                Bindings.Update();

                _data.SelectedVideos = LV.SelectedItems.Select(c => c as VideoMediaInfo).ToList();
            }
            catch
            {
            }
        }
    }
}
