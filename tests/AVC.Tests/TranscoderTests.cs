/*
 * Runs MyMediaTranscoder on real sample media made by Avc.Sample and inspects the results through
 * ffprobe, using Avc.Ffmpeg and Avc.Streams. A transcode returns an IAsyncAction, and Ended turns
 * its Completed callback into an awaitable AsyncStatus. That lets a test await the final
 * Completed, Canceled or Error state. Each output is a new, uniquely named empty file under
 * Avc.Root, so tests never share a target. The last three tests check format and codec parsing,
 * FourCC mapping and hardware-support rules, which need no media.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AVC.Data;
using FFMpegCore.Enums;
using FFMpegCore.Exceptions;
using MediaHelpers.Transcoders;
using Newtonsoft.Json;
using Windows.Foundation;
using Windows.Storage;
using Xunit;

namespace AVC.Tests
{
    public class TranscoderTests
    {
        public TranscoderTests() => Avc.Ensure();

        /// <summary>
        /// Blocks on the WinRT lookup; a failure surfaces from .Result wrapped in an
        /// AggregateException.
        /// </summary>
        private static StorageFile File(string path) => StorageFile.GetFileFromPathAsync(path).AsTask().Result;

        private static StorageFile Output(string name)
        {
            // The "N" format gives 32 hex digits with no dashes, so names never collide, and the
            // suffix supplies the container extension.
            var path = Path.Combine(Avc.Root, "out-" + Guid.NewGuid().ToString("N") + name);
            // The file is created empty first because StorageFile.GetFileFromPathAsync only opens
            // files that already exist.
            System.IO.File.WriteAllBytes(path, Array.Empty<byte>());
            return File(path);
        }

        private static Task<AsyncStatus> Ended(IAsyncAction action)
        {
            var ended = new TaskCompletionSource<AsyncStatus>();
            // TrySetResult keeps a second callback from throwing.
            action.Completed = (a, status) => ended.TrySetResult(status);
            return ended.Task;
        }

        /// <summary>
        /// Every numeric setting stays at -1, the value MediaConfigVM shows as Auto; only the width
        /// can be forced.
        /// </summary>
        private static MyEncodingProfile Profile(MyFormats format, MyCodecs video, MyCodecs audio, int width = -1) => new MyEncodingProfile
        {
            SubType = format,
            HasVideos = true,
            HasAudios = true,
            DesiredProfile = new MyMediaEncodingProfile
            {
                VideoCodec = video, AudioCodec = audio, Width = width, Height = -1,
                VideoBitrate = -1, AudioBitrate = -1, VideoFps = -1, AudioSampleRate = -1, AudioChannelsCount = -1
            }
        };

        [Fact]
        public async Task MetadataListsEveryStreamWithDurationThumbnailAndSize()
        {
            // The sample has one video stream, two audio tracks and a subtitle, numbered 0, 1–2
            // and 3 in that order.
            var metadata = await MyMediaTranscoder.GetMediaMetadataInfo(File(Avc.Sample("tracks.mkv", audios: 2, subtitle: true)));

            // The range allows for container rounding around the two-second sample.
            Assert.InRange(metadata.Duration.TotalSeconds, 1.9, 2.2);
            var video = Assert.Single(metadata.Videos);
            Assert.Equal((0, "h264", 320, 240, 25d), (video.Index, video.Subtype, video.Width, video.Height, video.FPS));
            Assert.Equal(new[] { 1, 2 }, metadata.Audios.Select(a => a.Index));
            // The sample rates are listed in stream order and differ, so later tests can tell
            // which track was kept.
            Assert.Equal(new[] { 44100, 22050 }, metadata.Audios.Select(a => a.SampleRate));
            Assert.Equal("Mono", metadata.Audios[0].ChannelsCountText);
            Assert.Equal(3, Assert.Single(metadata.Subtitles).Index);
            // Thumbnail holds a path to an image file written to disk.
            Assert.True(System.IO.File.Exists((string)metadata.Thumbnail));
            Assert.EndsWith("KB", metadata.SizeText);
        }

        [Fact]
        public async Task ConversionWritesContainerCodecsAndWidthAndReportsProgress()
        {
            var output = Output(".webm");
            var progress = new ConcurrentBag<double>();
            // A width of 161 is requested on purpose to see how an odd width is handled.
            var profile = Profile(MyFormats.WEBM, MyCodecs.VP8, MyCodecs.OPUS, 161);

            var action = MyMediaTranscoder.TranscodeUsingFFmpeg(File(Avc.Sample("plain.mp4")), output, profile, TimeSpan.FromSeconds(2),
                p => progress.Add(p), CancellationToken.None, Speed.UltraFast, false, false, HWProvider.None, false);

            Assert.Equal(AsyncStatus.Completed, await Ended(action));
            Assert.Equal(new[] { "video:vp8", "audio:opus" }, Avc.Streams(output.Path));
            // The probe reports 160,120, so the 161 request ends up 160 wide and 120 high.
            Assert.Equal("160,120", Avc.Ffmpeg("ffprobe", new[] { "-v", "error", "-select_streams", "v", "-show_entries", "stream=width,height", "-of", "csv=p=0", output.Path }).Trim());
            Assert.Contains("webm", Avc.Ffmpeg("ffprobe", new[] { "-v", "error", "-show_entries", "format=format_name", "-of", "csv=p=0", output.Path }));
            Assert.NotEmpty(progress);
            // Progress arrives as percentages in the range 0 to 100.
            Assert.All(progress, p => Assert.InRange(p, 0, 100));
        }

        [Fact]
        public async Task SelectedStreamsAndSubtitlesAreKeptAndTheRestLeftOut()
        {
            var output = Output(".mkv");
            var profile = Profile(MyFormats.MKV, MyCodecs.H264, MyCodecs.AAC);
            // Only stream index 2, the second audio track, is selected.
            profile.SelectedAudios = new() { 2 };
            profile.HasSubtitles = true;

            var action = MyMediaTranscoder.TranscodeUsingFFmpeg(File(Avc.Sample("tracks.mkv", audios: 2, subtitle: true)), output, profile, TimeSpan.FromSeconds(2),
                null, CancellationToken.None, Speed.UltraFast, true, false, HWProvider.None, false);

            Assert.Equal(AsyncStatus.Completed, await Ended(action));
            Assert.Equal(new[] { "video:h264", "audio:aac", "subtitle:subrip" }, Avc.Streams(output.Path));
            // A rate of 22050 proves that stream 2 was kept and not stream 1, which is 44100.
            Assert.Equal("22050", Avc.Ffmpeg("ffprobe", new[] { "-v", "error", "-select_streams", "a", "-show_entries", "stream=sample_rate", "-of", "csv=p=0", output.Path }).Trim());

            // With video turned off and no audio selection, the same profile is reused for an
            // audio-only run.
            profile.HasVideos = false;
            profile.SelectedAudios = null;
            var audioOnly = Output(".mkv");
            Assert.Equal(AsyncStatus.Completed, await Ended(MyMediaTranscoder.TranscodeUsingFFmpeg(File(Avc.Sample("tracks.mkv", audios: 2, subtitle: true)), audioOnly, profile,
                TimeSpan.FromSeconds(2), null, CancellationToken.None, Speed.UltraFast, true, false, HWProvider.None, false)));
            // The video is dropped and one audio stream plus the subtitle remain.
            Assert.Equal(new[] { "audio:aac", "subtitle:subrip" }, Avc.Streams(audioOnly.Path));
        }

        [Fact]
        public async Task CancellingTheTokenOrTheActionEndsItCanceled()
        {
            // A 120-second 720p input encoded at VerySlow keeps the job running long enough to be
            // cancelled mid-way.
            var input = File(Avc.Sample("long.mp4", seconds: 120, size: "1280x720"));
            var profile = Profile(MyFormats.MKV, MyCodecs.H264, MyCodecs.AAC);

            var cancel = new CancellationTokenSource();
            var started = new TaskCompletionSource();
            // The first progress report marks that encoding has really begun before the token is
            // cancelled.
            var byToken = MyMediaTranscoder.TranscodeUsingFFmpeg(input, Output(".mkv"), profile, TimeSpan.FromSeconds(120),
                p => started.TrySetResult(), cancel.Token, Speed.VerySlow, false, false, HWProvider.None, false);
            var ended = Ended(byToken);
            // The waits are bounded, so a job that hangs fails the test instead of stalling it.
            await started.Task.WaitAsync(TimeSpan.FromSeconds(60));
            cancel.Cancel();
            Assert.Equal(AsyncStatus.Canceled, await ended.WaitAsync(TimeSpan.FromSeconds(30)));

            var byAction = MyMediaTranscoder.TranscodeUsingFFmpeg(input, Output(".mkv"), profile, TimeSpan.FromSeconds(120),
                null, CancellationToken.None, Speed.VerySlow, false, false, HWProvider.None, false);
            ended = Ended(byAction);
            // Without a progress callback, a fixed 500 ms pause is used before cancelling the
            // action itself.
            await Task.Delay(500);
            byAction.Cancel();
            Assert.Equal(AsyncStatus.Canceled, await ended.WaitAsync(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public async Task BrokenInputEndsErrorWithFFMpegCoresMessage()
        {
            var broken = Path.Combine(Avc.Samples, "broken.mp4");
            // The file has an .mp4 name but holds plain text, so ffmpeg cannot read it.
            System.IO.File.WriteAllText(broken, "not a video");

            var action = MyMediaTranscoder.TranscodeUsingFFmpeg(File(broken), Output(".mp4"), Profile(MyFormats.MP4, MyCodecs.H264, MyCodecs.AAC), TimeSpan.FromSeconds(2),
                null, CancellationToken.None, Speed.UltraFast, false, false, HWProvider.None, false);

            Assert.Equal(AsyncStatus.Error, await Ended(action));
            // ErrorCode carries the FFMpegException itself, and its message names the non-zero
            // exit code.
            Assert.IsType<FFMpegException>(action.ErrorCode);
            Assert.Matches(@"ffmpeg exited with non-zero exit-code \((.*?) -", action.ErrorCode.Message);
        }

        [Fact]
        public void FormatAndCodecNamesOfFormatsJsonAreKnown()
        {
            var formats = JsonConvert.DeserializeObject<Format[]>(System.IO.File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Data", "formats.json")));

            // Every SubType and every video and audio codec name in formats.json must parse to a
            // known value.
            Assert.All(formats, f => Assert.NotEqual(MyFormats.Unknown, MyEncodingProfile.ParseFormat(f.SubType)));
            Assert.All(formats.SelectMany(f => f.VideoCodecs.Concat(f.AudioCodecs)), c => Assert.NotEqual(MyCodecs.None, MyEncodingProfile.ParseCodec(c)));
            // Parsing accepts "MKV" in upper case, while names outside the enums fall back to
            // Unknown or None.
            Assert.Equal(MyFormats.MKV, MyEncodingProfile.ParseFormat("MKV"));
            Assert.Equal(MyFormats.Unknown, MyEncodingProfile.ParseFormat("mpeg"));
            Assert.Equal(MyCodecs.None, MyEncodingProfile.ParseCodec("prores"));
        }

        [Fact]
        public void FourCCComesFromTheGuidsFirstGroup()
        {
            Assert.Equal("H264", FourCCMap.FromGuid("{34363248-0000-0010-8000-00AA00389B71}"));
        }

        [Fact]
        public void HardwareSupportFollowsProviderAndNvidiaDriver()
        {
            // For this provider the driver version must be at least 471.41; 471.40 or a missing
            // version is not supported.
            Assert.True(new VideoHW { Provider = HWProvider.Nvidia, DriverVersion = 471.41 }.IsSupported);
            Assert.False(new VideoHW { Provider = HWProvider.Nvidia, DriverVersion = 471.40 }.IsSupported);
            Assert.False(new VideoHW { Provider = HWProvider.Nvidia, DriverVersion = null }.IsSupported);
            Assert.False(new VideoHW { Provider = HWProvider.Unknown }.IsSupported);
            // For this provider any version passes, even one given as a string.
            Assert.True(new VideoHW { Provider = HWProvider.AMD, DriverVersion = "1.0" }.IsSupported);
        }
    }
}
