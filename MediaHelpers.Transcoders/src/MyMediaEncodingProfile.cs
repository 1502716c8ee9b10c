/*
 * Holds the target settings for a transcode as plain settable properties: frame size, video and
 * audio bitrates and codecs, frame rate, sample rate and channel count.
 */
namespace MediaHelpers.Transcoders
{
	public class MyMediaEncodingProfile
	{
		public int Height { get; set; }
		public int Width { get; set; }
		public int VideoBitrate { get; set; }
		public int AudioBitrate { get; set; }
		public MyCodecs VideoCodec { get; set; }
		public MyCodecs AudioCodec { get; set; }

		public double VideoFps { get; set; }

        /// <summary>
        /// Audio Sample Rate (in Hertz)
        /// </summary>
        public int AudioSampleRate { get; set; }
		public int AudioChannelsCount { get; set; }
	}
}
