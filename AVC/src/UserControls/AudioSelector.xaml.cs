/*
 * Shows a media item's audio tracks in a list and keeps the view model's SelectedAudios in step
 * with the list's selection. Setting Data fills the list and picks a first selection from the
 * all-tracks setting. The same rule runs again when that setting changes while the control is
 * loaded and enabled. Each selection change shows the details of one track, an ALL or SOME label
 * for several, or a no-track notice, then refreshes the compiled bindings. Exceptions in these
 * handlers are caught and ignored.
 */
using AVC.Data;
using AVC.ViewModels;
using MediaHelpers.Transcoders;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AVC.UserControls
{

    public sealed partial class AudioSelector : UserControl
    {

        private MediaVM? _data;
        /// <summary>
        /// Summary values for the current selection, set by the selection handler and cleared when
        /// a media item has no audio list.
        /// </summary>
        private string? _subtype;
        private string? _sampleRate;
        private string? _bitrate;
        private string? _channels;
        private List<AudioMediaInfo>? _audios;

        /// <summary>
        /// Has no backing field of its own: it reads and writes the inverse of the list's
        /// IsEnabled.
        /// </summary>
        public bool IsDisabled
        {
            set => this.LV.IsEnabled = !value;
            get => !this.LV.IsEnabled;
        }

        public MediaVM Data
        {
            set
            {
                try
                {
                    _data = value;

                    _audios = _data.Audios;

                    // Clears the summary, but does not return, so the code below still runs and
                    // sets the list source to null.
                    if (_audios == null)
                    {
                        _subtype = string.Empty;
                        _sampleRate = string.Empty;
                        _bitrate = string.Empty;
                        _channels = string.Empty;
                        this.Bindings.Update();
                    }

                    // Sets the source and first selection only for a different list, so assigning
                    // the same media again keeps the user's selection.
                    if (this.LV.ItemsSource != _audios)
                    {
                        this.LV.ItemsSource = _audios;

                        // With the all-tracks setting on, adds every item not yet selected;
                        // otherwise selects just the first track.
                        if ((bool)Settings.GetValue(Settings.AllTrackKey))
                            foreach (var item in LV.Items.Except(LV.SelectedItems).ToList()) LV.SelectedItems.Add(item);
                        else
                            LV.SelectedIndex = 0;
                    }

                    // Stores the list's current selection on the newly assigned media item.
                    _data.SelectedAudios = LV.SelectedItems.Select(c => c as AudioMediaInfo).ToList();

                }
                catch (Exception) { }
            }
            get => _data;
        }

        /// <summary>
        /// The list's primary selected item as a track, or null when nothing is selected.
        /// </summary>
        public AudioMediaInfo? Audio => LV.SelectedItem as AudioMediaInfo;

        public AudioSelector()
        {
            this.InitializeComponent();

            // Subscribed only while on the page, so the static event does not keep a removed
            // selector alive.
            this.Loaded += (s, e) => Settings.AllTrackSettingsUpdated += AllTrackSettingsUpdated;
            this.Unloaded += (s, e) => Settings.AllTrackSettingsUpdated -= AllTrackSettingsUpdated;

        }

        /// <summary>
        /// Applies the selection rule again when the all-tracks setting changes; while disabled,
        /// the current selection is left as it is.
        /// </summary>
        private void AllTrackSettingsUpdated(object sender, bool e)
        {
            try
            {
                if (!IsDisabled)
                {
                    if ((bool)Settings.GetValue(Settings.AllTrackKey))
                        foreach (var item in LV.Items.Except(LV.SelectedItems).ToList()) LV.SelectedItems.Add(item);
                    else
                        LV.SelectedIndex = 0;

                    _data.SelectedAudios = LV.SelectedItems.Select(c => c as AudioMediaInfo).ToList();
                }
            }
            catch { }
        }


        /// <summary>
        /// The last selected item decides the branch; a single track's details show only when one
        /// track is selected or the list holds just one.
        /// </summary>
        private void LV_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            try
            {
                if (LV.SelectedItems.LastOrDefault() is AudioMediaInfo a)
                {
                    NoTrack.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    // When several tracks are selected, the sample rate, bitrate and channel
                    // fields keep their earlier values; only the subtype and the label change.
                    if (LV.Items.Count > 1 && LV.SelectedItems.Count > 1)
                    {

                        if (LV.SelectedItems.Count == LV.Items.Count)
                        {
                            this.TrackInfo.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                            this.AllTracksTB.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                            this.AllTracksTB.Text = "ALL";
                            _subtype = "All";
                        }
                        else
                        {
                            this.TrackInfo.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                            this.AllTracksTB.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                            this.AllTracksTB.Text = "SOME";
                            _subtype = "Several";
                        }
                    }
                    else
                    {
                        this.TrackInfo.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                        this.AllTracksTB.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;

                        _subtype = a.Subtype;
                        // Kilohertz with one decimal, e.g. 44100 Hz shows "44.1".
                        _sampleRate = (a.SampleRate / 1000d).ToString("N1");
                        // Integer division drops the remainder, e.g. 192500 bps shows "192".
                        _bitrate = (a.Bitrate / 1000).ToString("N0");
                        _channels = a.ChannelsCountText;
                    }
                }
                else
                {
                    this.TrackInfo.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;
                    NoTrack.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
                    this.AllTracksTB.Visibility = Microsoft.UI.Xaml.Visibility.Collapsed;

                    _subtype = "None";
                }
                // Pushes the updated fields to the compiled bindings before the selection is
                // stored.
                this.Bindings.Update();

                _data.SelectedAudios = LV.SelectedItems.Select(c => c as AudioMediaInfo).ToList();
            }
            catch { }
        }
    }
}
