/*
 * Formats one numeric setting three ways for display, with -1 shown as Auto.
 */
using System;

namespace AVC.ViewModels
{
    class MediaConfigVM
    {
        public double Data { get; set; }
        /// <summary>
        /// With a dot separator, 2000 gives "2.0", trimmed to "2", and 2500 gives "2.5".
        /// </summary>
        public string Converted => Data == -1 ? "Auto" : (Data / 1000).ToString("N1").Replace(".0", "");
        public string Normal => Data == -1 ? "Auto" : Data.ToString("N1").Replace(".0", "");
        /// <summary>
        /// 2160 maps to "4K", 1440 to "2K", and 720 to "720p".
        /// </summary>
        public string Resolution => Data == -1 ? "Auto" : Data switch
        {
            2160d => "4K",
            1440d => "2K",
            _ => $"{Data}p"
        };
    }
}
