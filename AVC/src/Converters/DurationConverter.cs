/*
 * Formats a TimeSpan binding value as hh:mm:ss text, adding a day prefix once it reaches a full
 * day; null shows as all zeros.
 */
using System;

namespace AVC.Converters;

internal class DurationConverter : Microsoft.UI.Xaml.Data.IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language)
    {
        if (value == null)
        {
            return "00:00:00";
        }
        var t = (TimeSpan)value;
        // For example, 26h 3m 4s gives 1.02:03:04, while 90 minutes gives 01:30:00.
        if (t.TotalDays >= 1)
        {
            return t.ToString(@"d\.hh\:mm\:ss");
        }
        return t.ToString(@"hh\:mm\:ss");
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language)
    {
        throw new NotImplementedException();
    }
}
