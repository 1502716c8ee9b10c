// Stand-in for CommunityToolkit.WinUI.UI.Controls (not served here): ImageEx as MediaLV.xaml uses it,
// with the members AVC's generated XAML type info names. It shows the image of its Source.
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;

namespace CommunityToolkit.WinUI.UI.Controls
{
    public class ImageExBase : ContentControl
    {
        public static readonly DependencyProperty SourceProperty = DependencyProperty.Register(nameof(Source), typeof(object), typeof(ImageExBase), new PropertyMetadata(null, (d, e) => ((ImageExBase)d).ShowSource()));

        private readonly Image _image = new Image();

        public ImageExBase()
        {
            Content = _image;
            HorizontalContentAlignment = HorizontalAlignment.Stretch;
            VerticalContentAlignment = VerticalAlignment.Stretch;
        }

        /// <summary>
        /// A file path, a Uri or an ImageSource.
        /// </summary>
        public object Source
        {
            get => GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public Stretch Stretch { get => _image.Stretch; set => _image.Stretch = value; }
        public bool WaitUntilLoaded { get; }
        public bool IsInitialized { get; private set; }
        public int DecodePixelHeight { get; set; }
        public DecodePixelType DecodePixelType { get; set; }
        public int DecodePixelWidth { get; set; }
        public bool IsCacheEnabled { get; set; }
        public bool EnableLazyLoading { get; set; }
        public double LazyLoadingThreshold { get; set; }
        public ImageSource PlaceholderSource { get; set; }
        public Stretch PlaceholderStretch { get; set; }

        private void ShowSource()
        {
            // In this stub the image is set at once, and caching, lazy loading, decode sizes and
            // PlaceholderSource are ignored; the toolkit's ImageEx uses all of these.
            _image.Source = Source switch
            {
                ImageSource s => s,
                Uri u => new BitmapImage(u),
                string p when !string.IsNullOrEmpty(p) => new BitmapImage(new Uri(p, UriKind.RelativeOrAbsolute)),
                _ => null
            };
            IsInitialized = _image.Source != null;
        }
    }

    public class ImageEx : ImageExBase
    {
        public Thickness NineGrid { get; set; }
    }
}
