/*
 * Turns a module's image streams into BitmapImages for XAML; only one-way conversion is supported.
 */
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

namespace VRCFaceTracking.Helpers;

// A module's image streams -> images.
public class StreamToBitmapConverter : IValueConverter
{
    public object Convert(object value, Type targetType, object parameter, string language) =>
        ((IEnumerable<Stream>)value).Select(stream =>
        {
            var image = new BitmapImage();
            // Rewinds first, because the same stream is read again each time the converter runs on
            // it.
            stream.Position = 0;
            image.SetSource(stream.AsRandomAccessStream());
            return image;
        }).ToList();

    public object ConvertBack(object value, Type targetType, object parameter, string language) =>
        throw new NotSupportedException();
}
