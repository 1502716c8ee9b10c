/*
 * Holds a feature's name and two flags, Free and Pro.
 */
using System;

namespace AVC.Data
{
    public class Feature
    {
        public String Name { get; set; }
        public Boolean Free { get; set; }
        public Boolean Pro { get; set; }
    }
}
