using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace IxvoVex.Utilities
{
    public static class FrameworkElementExtensions
    {
        /// <summary>
        /// Walks the visual tree up from the element and returns the first parent of type T, or
        /// null when there is none.
        /// </summary>
        public static T GetParent<T>(this DependencyObject element) where T : DependencyObject
        {
            var parent = VisualTreeHelper.GetParent(element);
            while (parent != null && parent is not T)
                parent = VisualTreeHelper.GetParent(parent);
            return parent as T;
        }
    }
}
