// Stand-in for the Windows toast service: on net10.0 the served Microsoft.Toolkit.Uwp.Notifications
// has no ToastContentBuilder.Show(), which needs that service. This Show() writes the toast's text
// to the program's output instead.
using System;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.Toolkit.Uwp.Notifications
{
    public static class ToastContentBuilderExtensions
    {
        public static void Show(this ToastContentBuilder builder)
        {
            var xml = builder.GetToastContent().GetContent();
            var texts = Regex.Matches(xml, "<text[^>]*>(.*?)</text>").Select(m => System.Net.WebUtility.HtmlDecode(m.Groups[1].Value));
            Console.WriteLine("Toast: " + string.Join(" ", texts));
        }
    }
}
