/*
 * Lists codecs, container formats and hardware vendors; the first member of each, None or Unknown,
 * is 0 and so is the default.
 */
namespace MediaHelpers.Transcoders
{
	public enum MyCodecs
	{
		None,
		MPEG4,
		MP3,
		H264,
		HEVC,
		AV1,
		AAC,
		AC3,
		MPEG4v3,
		WMA2,
		VP9,
		VP8,
		OPUS,
		THEORA,
		VORBIS,
		FLV1,
		EAC3,
		TrueHD
	}

	public enum MyFormats
	{
		Unknown,
		AVI,
		ASF,
		MOV,
		MKV,
		WEBM,
		OGV,
		MP4,
		FLV
	}

	public enum HWProvider
	{
		None,
		Nvidia,
		AMD,
		Intel,
		Unknown
	}
}
