using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using System.Linq;
using System;

namespace AVC.Helpers
{
    public class ThemeManager
    {
        /// <summary>
        /// Expects "#RRGGBB": characters 1-6 are read as three hex pairs and anything after them is
        /// ignored. A shorter string throws ArgumentOutOfRangeException and non-hex digits throw
        /// FormatException. Alpha is always forced to 255.
        /// </summary>
        public static void ChangeAccent(String color)
        {
            System.Drawing.Color c = System.Drawing.Color.FromArgb(255, byte.Parse(color.Substring(1, 2), System.Globalization.NumberStyles.HexNumber), byte.Parse(color.Substring(3, 2), System.Globalization.NumberStyles.HexNumber), byte.Parse(color.Substring(5, 2), System.Globalization.NumberStyles.HexNumber));

            Windows.UI.Color t = new Windows.UI.Color();
            t.A = c.A;
            t.B = c.B;
            t.G = c.G;
            t.R = c.R;

            // Light shades move each channel toward 255 by the factor. For example, R=0 with 1/3
            // gives 0 + 255/3 = 85. The cast truncates, so the result stays within 0-255.
            double lightSF = 0.16666666666666666;
            double lightF = 0.3333333333333333;
            double lightM = 0.5;

            // Dark shades scale each channel toward 0. For example, R=200 with 5/6 gives 166.67,
            // which truncates to 166.
            double darkF = 0.8333333333333334;
            double darkM = 0.6666666666666666;
            double darkSM = 0.5;

            Application.Current.Resources["SystemAccentColorLight3"] = new Windows.UI.Color() { A = t.A, R = (byte)(t.R + (255 - t.R) * lightSF), B = (byte)(t.B + (255 - t.B) * lightSF), G = (byte)(t.G + (255 - t.G) * lightSF) };
            Application.Current.Resources["SystemAccentColorLight2"] = new Windows.UI.Color() { A = t.A, R = (byte)(t.R + (255 - t.R) * lightF), B = (byte)(t.B + (255 - t.B) * lightF), G = (byte)(t.G + (255 - t.G) * lightF) };
            Application.Current.Resources["SystemAccentColorLight1"] = new Windows.UI.Color() { A = t.A, R = (byte)(t.R + (255 - t.R) * lightM), B = (byte)(t.B + (255 - t.B) * lightM), G = (byte)(t.G + (255 - t.G) * lightM) };
            Application.Current.Resources["SystemAccentColor"] = t;
            Application.Current.Resources["SystemAccentColorDark1"] = new Windows.UI.Color() { A = t.A, R = (byte)(t.R * darkF), B = (byte)(t.B * darkF), G = (byte)(t.G * darkF) };
            Application.Current.Resources["SystemAccentColorDark2"] = new Windows.UI.Color() { A = t.A, R = (byte)(t.R * darkM), B = (byte)(t.B * darkM), G = (byte)(t.G * darkM) };
            Application.Current.Resources["SystemAccentColorDark3"] = new Windows.UI.Color() { A = t.A, R = (byte)(t.R * darkSM), B = (byte)(t.B * darkSM), G = (byte)(t.G * darkSM) };

            // Dark theme needs lighter fills and text for contrast, while light theme uses darker
            // ones. The casts throw NullReferenceException if a key holds no SolidColorBrush.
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
            (Application.Current.Resources["SystemControlHighlightAccentBrush"] as SolidColorBrush).Color = t;
            (Application.Current.Resources["SystemControlRevealFocusVisualBrush"] as SolidColorBrush).Color = t;

            // ToList copies the matching entries first, because the loop writes into brushes while
            // walking the dictionary. The key match is case-insensitive and skips the shaded
            // brushes set above, so they keep their shades instead of the base colour t.
            var shaded = new[] { "AccentFillColorDefaultBrush", "AccentFillColorSecondaryBrush", "AccentFillColorTertiaryBrush", "AccentTextFillColorPrimaryBrush", "AccentTextFillColorSecondaryBrush" };
            foreach (var r in Application.Current.Resources.Where(r => r.Key.ToString().ToLower().Contains("accent") && !shaded.Contains(r.Key.ToString())).ToList())
            {
                SolidColorBrush item = r.Value as SolidColorBrush;
                if (item != null)
                {
                    // Brushes are mutated in place rather than replaced, so controls already bound
                    // to them pick up the new colour.
                    item.Color = t;
                }
                else if (r.Value is AcrylicBrush)
                {
                    (r.Value as AcrylicBrush).TintColor = t;
                    (r.Value as AcrylicBrush).FallbackColor = t;
                }
            }
        }
    }
}
