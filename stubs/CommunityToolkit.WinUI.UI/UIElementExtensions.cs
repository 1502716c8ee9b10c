// Stand-in for CommunityToolkit.WinUI.UI (not served here): the SetNormalizedCenterPoint extension
// that MediaLV calls. The centre point is kept relative to the element's size as it changes.
using System.Globalization;
using System.Linq;
using System.Numerics;
using Microsoft.UI.Xaml;

namespace CommunityToolkit.WinUI.UI
{
    public static class UIElementExtensions
    {
        /// <summary>
        /// "0.5" puts the centre point in the middle of the element; "x,y" or "x,y,z" sets each axis.
        /// </summary>
        public static void SetNormalizedCenterPoint(this UIElement element, string value)
        {
            var parts = value.Split(',').Select(p => float.Parse(p, CultureInfo.InvariantCulture)).ToArray();
            var normalized = parts.Length == 1 ? new Vector3(parts[0], parts[0], 0) : new Vector3(parts[0], parts[1], parts.Length > 2 ? parts[2] : 0);
            void Update()
            {
                var size = element.ActualSize;
                element.CenterPoint = new Vector3(size.X * normalized.X, size.Y * normalized.Y, normalized.Z);
            }
            Update();
            if (element is FrameworkElement fe)
                fe.SizeChanged += (s, e) => Update();
        }
    }
}
