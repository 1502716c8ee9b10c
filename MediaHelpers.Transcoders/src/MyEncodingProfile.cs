/*
 * Describes a requested transcode: its duration, target container and extension, desired media
 * settings, and which audio, video and subtitle streams to keep, next to the source stream counts.
 * Two static helpers map names to the MyFormats and MyCodecs enums, falling back to Unknown and
 * None for unlisted names.
 */
using System;
using System.Collections.Generic;

namespace MediaHelpers.Transcoders
{
	public class MyEncodingProfile
	{
		public TimeSpan Duration { get; set; }
		public MyMediaEncodingProfile DesiredProfile { get; set; }
		public string Extension { get; set; }
		public MyFormats SubType { get; set; }
		public bool HasSubtitles { get; set; }
		public bool HasAudios { get; set; }
		public bool HasVideos { get; set; }
		public List<int>? SelectedAudios { get; set; }

		public List<int>? SelectedVideos { get; set; }

		public List<int>? SelectedSubtitles { get; set; }
		public int OriginVideosCount { get; set; }
		public int OriginAudiosCount { get; set; }

		public static MyFormats ParseFormat(string f)
		{
			// The input is lowercased first, so "MKV" and "Mkv" both give MKV; a null argument
			// throws NullReferenceException.
			switch (f.ToLower())
			{
				case "avi":
					return MyFormats.AVI;
				case "asf":
					return MyFormats.ASF;
				case "mov":
					return MyFormats.MOV;
				case "mkv":
					return MyFormats.MKV;
				case "webm":
					return MyFormats.WEBM;
				case "ogv":
					return MyFormats.OGV;
				case "mp4":
					return MyFormats.MP4;
				case "flv":
					return MyFormats.FLV;
				default:
					return MyFormats.Unknown;
			}
		}

		public static MyCodecs ParseCodec(string f)
		{
			// Only exact names match: "mpeg4v3" is its own entry apart from "mpeg4", and an
			// unlisted name such as "h265" gives None rather than HEVC.
			switch (f.ToLower())
			{
				case "mpeg4":
					return MyCodecs.MPEG4;
				case "mp3":
					return  MyCodecs.MP3;
                case "h264":
					return MyCodecs.H264;
				case "hevc":
					return MyCodecs.HEVC;
				case "av1":
					return MyCodecs.AV1;
				case "aac":
					return MyCodecs.AAC;
				case "ac3":
					return MyCodecs.AC3;
				case "mpeg4v3":
					return MyCodecs.MPEG4v3;
				case "wma2":
					return MyCodecs.WMA2;
                case "vp9":
					return MyCodecs.VP9;
				case "vp8":
					return MyCodecs.VP8;
				case "opus":
					return MyCodecs.OPUS;
				case "theora":
					return MyCodecs.THEORA;
				case "vorbis":
					return MyCodecs.VORBIS;
				case "flv1":
					return MyCodecs.FLV1;
				case "eac3":
					return MyCodecs.EAC3;
				case "truehd":
					return MyCodecs.TrueHD;
				default:
					return MyCodecs.None;
			}
		}
	}
}
