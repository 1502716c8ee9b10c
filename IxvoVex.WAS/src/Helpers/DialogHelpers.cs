/*
 * Shows a modal ContentDialog over a given window and waits until the user closes it.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System.Threading.Tasks;

namespace IxvoVex.WAS.Helpers
{
    public class DialogHelpers
    {
        public static async Task ShowDialog(string title, object content, Window window, string primaryTxt = null, string secondaryTxt = "Close")
        {
            // XamlRoot comes from the window's content, so that content must already be set; a
            // null primaryTxt leaves no primary button.
            var dialog = new ContentDialog()
            {
                Title = title,
                Content = content,
                PrimaryButtonText = primaryTxt,
                CloseButtonText = secondaryTxt,
                XamlRoot = window.Content.XamlRoot,
            };

            await dialog.ShowAsync();
        }
    }
}
