using AVC.Data;
using AVC.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Linq;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

namespace AVC.UserControls;

public sealed partial class ProNoticeUC : UserControl
{
    public ProNoticeUC()
    {
        this.InitializeComponent();
        Loaded += ProNoticeUC_Loaded;

        // Read once at construction; the rate-to-PRO note won't update if the flag changes later.
        if (Globals.IsRtpEnabled) RTP.Visibility = Visibility.Visible;
        else RTP.Visibility = Visibility.Collapsed;
    }

    private async void ProNoticeUC_Loaded(object sender, RoutedEventArgs e)
    {
        try
        {
            // Any exception from loading the feature list is swallowed, so on failure the list
            // simply stays empty; async void here means nothing else could observe the error.
            var lst = await FormatManager.GetFeatures();
            LV.ItemsSource = lst.Select(c => new FeatureVM { Data = c });
        }
        catch { }
    }
}
