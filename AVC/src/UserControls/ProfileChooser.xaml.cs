/*
 * Lets the user pick an output format, its codecs and quality settings, and builds a
 * MyEncodingProfile from the current picks each time CurrentProfile is read. On load it fills the
 * format box from FormatManager and restores the last format index from Settings. It then fills
 * each quality box from a fixed list wrapped in MediaConfigVM, each starting at its first entry.
 * Changing the format refills both codec boxes from that format and saves its index.
 * CurrentProfile depends on that loading having run first.
 */
using AVC.Data;
using AVC.ViewModels;
using MediaHelpers.Transcoders;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;
using System.Linq;

namespace AVC.UserControls;

public sealed partial class ProfileChooser : UserControl
{
    /// <summary>
    /// Every list starts with -1, which is the entry selected on load; CurrentProfile copies -1
    /// into the profile unchanged, and for resolution it sets both Height and Width to -1.
    /// </summary>
    private List<int> _videoBitrates = new()
    {
        -1,
        1_000_000,
        1_200_000,
        1_600_000,
        2_000_000,
        2_400_000,
        5_000_000,
        8_000_000,
        16_000_000
    };
    /// <summary>
    /// Rates are held as double, but CurrentProfile casts the chosen value to int; every listed
    /// rate is a whole number, so the cast drops nothing.
    /// </summary>
    private List<double> _videoFPS = new()
    {
        -1,
        16,
        24,
        30,
        50,
        60
    };
    private List<int> _audioSampleRate = new()
    {
        -1,
        44_100,
        48_000
    };
    private List<int> _audioChannelsCount = new()
    {
        -1,
        2,
        6,
        8,
    };
    private List<int> _audioBitrates = new()
    {
        -1,
        96_000,
        128_000,
        192_000,
        320_000,
    };
    /// <summary>
    /// These are heights in no sorted order; CurrentProfile's switch maps each one to a width, so a
    /// height added here without a matching case leaves Width and Height unset by the switch.
    /// </summary>
    private List<int> _videoResolution = new()
    {
        -1,
        1080,
        2160,
        1440,
        720,
        480,
        360,
        240
    };
    public MyEncodingProfile CurrentProfile
    {
        get
        {
            // Any missing selection, such as reading this before loading fills the boxes, makes a
            // member access or cast throw; the empty catch turns that into a null result, so
            // callers must check for null.
            try
            {
                MyEncodingProfile profile = new();
                // Basic properties
                var format = FormatCBB.SelectedItem as Format;
                profile.Extension = format.Extension;
                profile.SubType = MyEncodingProfile.ParseFormat(format.SubType);
                // Quality properties for each type of format
                profile.DesiredProfile = new MyMediaEncodingProfile();
                // ---------------
                // codec 
                string vc = VideoCodecsCBB.SelectedItem as string;
                string ac = AudioCodecsCBB.SelectedItem as string;
                // ---------------
                // bitrate
                var vBitrate = VideoBitratesCBB.SelectedItem as MediaConfigVM;
                var aBitrate= AudioBitrateCBB.SelectedItem as MediaConfigVM;
                // ---------------
                var fps = VideoFpsCBB.SelectedItem as MediaConfigVM;
                var sampleRate = AudioSampleCBB.SelectedItem as MediaConfigVM;
                var channel = ChannelsCountCBB.SelectedItem as MediaConfigVM;

                // =============== update

                profile.DesiredProfile.VideoCodec = MyEncodingProfile.ParseCodec(vc);
                profile.DesiredProfile.AudioCodec = MyEncodingProfile.ParseCodec(ac);

                // The largest listed video bitrate, 16_000_000, fits in an int, so the cast keeps
                // every listed value.
                profile.DesiredProfile.VideoBitrate = (int)vBitrate.Data;
                profile.DesiredProfile.AudioBitrate = (int)aBitrate.Data;

                profile.DesiredProfile.VideoFps = (int)fps.Data;
                profile.DesiredProfile.AudioSampleRate = (int)sampleRate.Data;
                profile.DesiredProfile.AudioChannelsCount = (int)channel.Data;
                var resolution = (ResolutionCBB.SelectedItem as MediaConfigVM).Data;
                // Widths follow 16:9 from the height, e.g. 720 gives 1280; 480 gives 853 and 240
                // gives 426 after truncating 853.33 and 426.67 by hand.
                switch (resolution)
                {
                    // The -1 entry passes through as both dimensions rather than being given a
                    // 16:9 width.
                    case -1:
                        profile.DesiredProfile.Height = -1;
                        profile.DesiredProfile.Width = -1;
                        break;
                    case 1080:
                        profile.DesiredProfile.Height = 1080;
                        profile.DesiredProfile.Width = 1920;
                        break;
                    case 2160:
                        profile.DesiredProfile.Height = 2160;
                        profile.DesiredProfile.Width = 3840;
                        break;
                    case 1440:
                        profile.DesiredProfile.Height = 1440;
                        profile.DesiredProfile.Width = 2560;
                        break;
                    case 720:
                        profile.DesiredProfile.Height = 720;
                        profile.DesiredProfile.Width = 1280;
                        break;
                    case 480:
                        profile.DesiredProfile.Height = 480;
                        profile.DesiredProfile.Width = 853;
                        break;
                    case 360:
                        profile.DesiredProfile.Height = 360;
                        profile.DesiredProfile.Width = 640;
                        break;
                    case 240:
                        profile.DesiredProfile.Height = 240;
                        profile.DesiredProfile.Width = 426;
                        break;
                }

                return profile;
            }
            catch { }
            return null;
        }
    }
    public ProfileChooser()
    {
        this.InitializeComponent();
        // The selection handler is attached here, before Loaded runs, so restoring the saved
        // format index in Loaded fires it. That fills the codec boxes and writes the same index
        // back to Settings.
        Loaded += ProfileChooser_Loaded;
        FormatCBB.SelectionChanged += FormatCBB_SelectionChanged;
    }

    private void FormatCBB_SelectionChanged(object sender, SelectionChangedEventArgs e)
    {
        try
        {
            var format = FormatCBB.SelectedItem as Format;
            if(format != null)
            {
                VideoCodecsCBB.ItemsSource = format.VideoCodecs;
                // Index 0 picks the format's first codec, so each format change resets both codec
                // choices.
                VideoCodecsCBB.SelectedIndex = 0;
                AudioCodecsCBB.ItemsSource = format.AudioCodecs;
                AudioCodecsCBB.SelectedIndex = 0;
                // Saving the index here is what lets the next Loaded restore this format.
                Settings.SetValue(Settings.FormatSettings, FormatCBB.SelectedIndex);
            }
        }
        catch { }
    }

    /// <summary>
    /// Everything runs after awaiting the format list, so until that finishes the quality boxes are
    /// empty and CurrentProfile returns null.
    /// </summary>
    private async void ProfileChooser_Loaded(object sender, RoutedEventArgs e)
    {
       try
        {
            // get last selected format index
            var formats = await FormatManager.GetFormats();
            FormatCBB.ItemsSource = formats;
            // If this line throws, the catch skips every assignment below, and all quality boxes
            // stay empty.
            FormatCBB.SelectedIndex = (int)Settings.GetValue(Settings.FormatSettings);

            // Each box is filled with MediaConfigVM wrappers whose Data holds the raw value that
            // CurrentProfile casts back out; index 0 selects the leading -1 entry.
            ResolutionCBB.ItemsSource = _videoResolution.Select(c => new MediaConfigVM { Data = c });
            ResolutionCBB.SelectedIndex = 0;

            VideoFpsCBB.ItemsSource = _videoFPS.Select(c => new MediaConfigVM { Data = c });
            VideoFpsCBB.SelectedIndex = 0;
            
            
            VideoBitratesCBB.ItemsSource = _videoBitrates.Select(c => new MediaConfigVM { Data = c });
            VideoBitratesCBB.SelectedIndex = 0;


            AudioSampleCBB.ItemsSource = _audioSampleRate.Select(c => new MediaConfigVM { Data = c });
            AudioSampleCBB.SelectedIndex = 0;

            AudioBitrateCBB.ItemsSource = _audioBitrates.Select(c => new MediaConfigVM { Data = c });
            AudioBitrateCBB.SelectedIndex = 0;

            ChannelsCountCBB.ItemsSource = _audioChannelsCount.Select(c => new MediaConfigVM { Data = c });
            ChannelsCountCBB.SelectedIndex = 0;


            
        }
        catch { }
    }
}
