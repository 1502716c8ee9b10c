/*
 * Recolours the app's accent resources from a hex colour string. ChangeAccent parses the colour
 * and derives three lighter shades by blending toward white and three darker ones by scaling each
 * channel. It writes all seven colours into Application.Current.Resources, then sets the fill and
 * text accent brushes to a light or dark shade according to the requested theme. Finally every
 * other resource whose key mentions accent gets the plain accent colour, whether it is a solid or
 * an acrylic brush.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System.Linq;
using System;

namespace AVC.Helpers
{
    public class ThemeManager
    {
        /// <summary>
        /// Expects "#RRGGBB": the first character is skipped without checking, anything after index
        /// 6 is ignored, and alpha is always 255. A string shorter than 7 characters throws
        /// ArgumentOutOfRangeException, and non-hex digits throw FormatException.
        /// </summary>
        public static void ChangeAccent(String color)
        {
            // For "#3A7BD5" the channels are R 58, G 123, B 213.
            System.Drawing.Color c = System.Drawing.Color.FromArgb(255, byte.Parse(color.Substring(1, 2), System.Globalization.NumberStyles.HexNumber), byte.Parse(color.Substring(3, 2), System.Globalization.NumberStyles.HexNumber), byte.Parse(color.Substring(5, 2), System.Globalization.NumberStyles.HexNumber));

            // The channels are copied into Windows.UI.Color because that is the type the XAML
            // brushes' Color properties take.
            Windows.UI.Color accent = new Windows.UI.Color();
            accent.A = c.A;
            accent.B = c.B;
            accent.G = c.G;
            accent.R = c.R;

            // The light shades add this fraction of the gap to 255, so the Light1 shade moves
            // halfway to white and Light3 one sixth. For R 58: Light3 58+197/6 = 90, Light2 123,
            // Light1 156, with each cast truncating.
            double light3Factor = 0.16666666666666666;
            double light2Factor = 0.3333333333333333;
            double light1Factor = 0.5;

            // The dark shades keep this fraction of each channel, so the Dark3 shade is the
            // darkest. For B 213: Dark1 177, Dark2 142, Dark3 106.
            double dark1Factor = 0.8333333333333334;
            double dark2Factor = 0.6666666666666666;
            double dark3Factor = 0.5;

            // Both formulas stay within 0 to 255 because every factor is at most 1, so the byte
            // casts cannot overflow.
            Application.Current.Resources["SystemAccentColorLight3"] = new Windows.UI.Color() { A = accent.A, R = (byte)(accent.R + (255 - accent.R) * light3Factor), B = (byte)(accent.B + (255 - accent.B) * light3Factor), G = (byte)(accent.G + (255 - accent.G) * light3Factor) };
            Application.Current.Resources["SystemAccentColorLight2"] = new Windows.UI.Color() { A = accent.A, R = (byte)(accent.R + (255 - accent.R) * light2Factor), B = (byte)(accent.B + (255 - accent.B) * light2Factor), G = (byte)(accent.G + (255 - accent.G) * light2Factor) };
            Application.Current.Resources["SystemAccentColorLight1"] = new Windows.UI.Color() { A = accent.A, R = (byte)(accent.R + (255 - accent.R) * light1Factor), B = (byte)(accent.B + (255 - accent.B) * light1Factor), G = (byte)(accent.G + (255 - accent.G) * light1Factor) };
            Application.Current.Resources["SystemAccentColor"] = accent;
            Application.Current.Resources["SystemAccentColorDark1"] = new Windows.UI.Color() { A = accent.A, R = (byte)(accent.R * dark1Factor), B = (byte)(accent.B * dark1Factor), G = (byte)(accent.G * dark1Factor) };
            Application.Current.Resources["SystemAccentColorDark2"] = new Windows.UI.Color() { A = accent.A, R = (byte)(accent.R * dark2Factor), B = (byte)(accent.B * dark2Factor), G = (byte)(accent.G * dark2Factor) };
            Application.Current.Resources["SystemAccentColorDark3"] = new Windows.UI.Color() { A = accent.A, R = (byte)(accent.R * dark3Factor), B = (byte)(accent.B * dark3Factor), G = (byte)(accent.G * dark3Factor) };

            // A dark theme takes the lighter shades, Light2 for fills and Light3 for text.
            // Otherwise it takes Dark1 for fills and Dark2 for text. If any of these entries is
            // not a SolidColorBrush, the as cast yields null and the assignment throws.
            if (Application.Current.RequestedTheme == ApplicationTheme.Dark)
            {
                (Application.Current.Resources["AccentFillColorDefaultBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorLight2"];
                (Application.Current.Resources["AccentFillColorSecondaryBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorLight2"];
                (Application.Current.Resources["AccentFillColorTertiaryBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorLight2"];
                (Application.Current.Resources["AccentTextFillColorPrimaryBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorLight3"];
                (Application.Current.Resources["AccentTextFillColorSecondaryBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorLight3"];
            }
            else
            {
                (Application.Current.Resources["AccentFillColorDefaultBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorDark1"];
                (Application.Current.Resources["AccentFillColorSecondaryBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorDark1"];
                (Application.Current.Resources["AccentFillColorTertiaryBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorDark1"];
                (Application.Current.Resources["AccentTextFillColorPrimaryBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorDark2"];
                (Application.Current.Resources["AccentTextFillColorSecondaryBrush"] as SolidColorBrush).Color = (Windows.UI.Color)Application.Current.Resources["SystemAccentColorDark2"];
            }
            (Application.Current.Resources["SystemControlHighlightAccentBrush"] as SolidColorBrush).Color = accent;
            (Application.Current.Resources["SystemControlRevealFocusVisualBrush"] as SolidColorBrush).Color = accent;

            // ToList copies the matching entries first, because the loop writes into brushes while
            // walking the dictionary. The key match is case-insensitive and skips the shaded
            // brushes set above, so they keep their shades instead of the accent colour itself.
            var shaded = new[] { "AccentFillColorDefaultBrush", "AccentFillColorSecondaryBrush", "AccentFillColorTertiaryBrush", "AccentTextFillColorPrimaryBrush", "AccentTextFillColorSecondaryBrush" };
            foreach (var r in Application.Current.Resources.Where(r => r.Key.ToString().ToLower().Contains("accent") && !shaded.Contains(r.Key.ToString())).ToList())
            {
                // The SystemAccentColor entries hold Color values rather than brushes, so both
                // branches miss them and they keep the shades written above.
                SolidColorBrush item = r.Value as SolidColorBrush;
                if (item != null)
                {
                    // The two SystemControl brushes set just above also match the filter and get
                    // the same accent colour again here.
                    item.Color = accent;
                }
                else if (r.Value is AcrylicBrush)
                {
                    (r.Value as AcrylicBrush).TintColor = accent;
                    (r.Value as AcrylicBrush).FallbackColor = accent;
                }
            }
        }
    }
}
