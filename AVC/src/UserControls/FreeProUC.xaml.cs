/*
 * User control with no behavior beyond initializing its components.
 */
using Microsoft.UI.Xaml.Controls;

namespace AVC.UserControls
{
    public sealed partial class FreeProUC : UserControl
    {
        public FreeProUC()
        {
            this.InitializeComponent();
        }
    }
}
