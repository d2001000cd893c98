/*
 * Maps a bool to Visibility for XAML bindings; only one-way conversion is supported.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;

namespace VRCFaceTracking.Helpers;

// true -> Visible; ConverterParameter "Inverse" flips it.
public class BooleanToVisibilityConverter : IValueConverter
{
    /// <summary>
    /// XOR: true without "Inverse", or false with it, gives Visible; a null or non-bool value
    /// counts as false.
    /// </summary>
    public object Convert(object value, Type targetType, object parameter, string language) =>
        value is true ^ parameter is "Inverse" ? Visibility.Visible : Visibility.Collapsed;

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotSupportedException();
}
