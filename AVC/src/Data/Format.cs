/*
 * Describes one format: name, file extension, subtype, and lists of video and audio codec names.
 */
using System;
using System.Collections.Generic;

namespace AVC.Data
{
    public class Format
    {
        public String Name { get; set; }
        public String Extension { get; set; }
        public String SubType { get; set; }
        public List<String> VideoCodecs { get; set; }
        public List<String> AudioCodecs { get; set; }
    }
}
