/*
 * Exposes a Feature's Free and Pro flags for binding, each as a brush and an icon glyph. A set
 * flag gives light green and one glyph, and an unset flag gives the theme's medium foreground
 * brush and another glyph.
 */
using AVC.Data;
using Microsoft.UI;
using Microsoft.UI.Xaml.Media;
using Application = Microsoft.UI.Xaml.Application;

namespace AVC.ViewModels
{
    public class FeatureVM
    {
        public Feature Data { get; set; }

        /// <summary>
        /// The as cast yields null when that resource is not a SolidColorBrush.
        /// </summary>
        public SolidColorBrush FreeColor => Data.Free ? new SolidColorBrush(Colors.LightGreen) : Application.Current.Resources["SystemControlForegroundBaseMediumBrush"] as SolidColorBrush;
        public SolidColorBrush ProColor => Data.Pro ? new SolidColorBrush(Colors.LightGreen) : Application.Current.Resources["SystemControlForegroundBaseMediumBrush"] as SolidColorBrush;
        public string ProIcon => Data.Pro ? "\uE0E7" : "\uE108";
        public string FreeIcon => Data.Free ? "\uE0E7" : "\uE108";
    }
}
