using System;
using System.Collections.Generic;

namespace MediaHelpers.Transcoders
{
	public class MediaInfo
	{
		/// <summary>
		/// Index of the stream in the file, as ffmpeg's "-map 0:Index" takes it.
		/// </summary>
		public int Index { get; set; }
		public string Subtype { get; set; }
	}

	public class AudioMediaInfo : MediaInfo
	{
		/// <summary>
		/// Hertz.
		/// </summary>
		public int SampleRate { get; set; }
		/// <summary>
		/// Bits per second.
		/// </summary>
		public long Bitrate { get; set; }
		public string ChannelsCountText { get; set; }

		public override string ToString() => $"#{Index} {Subtype}";
	}

	public class VideoMediaInfo : MediaInfo
	{
		public int Width { get; set; }
		public int Height { get; set; }
		/// <summary>
		/// Bits per second.
		/// </summary>
		public long Bitrate { get; set; }
		public double FPS { get; set; }

		public override string ToString() => $"#{Index} {Subtype}";
	}

	public class MediaMetadata
	{
		public TimeSpan Duration { get; set; }
		public List<AudioMediaInfo> Audios { get; set; }
		public List<VideoMediaInfo> Videos { get; set; }
		public List<MediaInfo> Subtitles { get; set; }
		/// <summary>
		/// Path of an image taken from the first video stream, or null without video.
		/// </summary>
		public object Thumbnail { get; set; }
		public string SizeText { get; set; }
	}
}
