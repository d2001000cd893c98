/*
 * Window whose whole content is a Frame that navigation fills with pages.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace VRCFaceTracking;

public sealed class MainWindow : Window
{
    public MainWindow()
    {
        Title = "VRCFaceTracking";
        Content = Frame;
    }

    public Frame Frame { get; } = new();
}
