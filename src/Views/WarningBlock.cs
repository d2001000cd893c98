/*
 * User control that shows or hides itself according to IsVisible and forwards clicks on its link
 * through LinkClickHandler.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace VRCFaceTracking.Views;

// Tells that no tracking module is installed, with a link to the module registry.
public sealed partial class WarningBlock : UserControl
{
    /// <summary>
    /// The callback runs only when the value changes, so the default of true leaves the control
    /// visible, as it starts.
    /// </summary>
    public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(
        nameof(IsVisible), typeof(bool), typeof(WarningBlock),
        new PropertyMetadata(true, (d, e) => ((WarningBlock)d).Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed));

    public WarningBlock()
    {
        this.InitializeComponent();
    }

    public new bool IsVisible
    {
        get => (bool)GetValue(IsVisibleProperty);
        set => SetValue(IsVisibleProperty, value);
    }

    public event RoutedEventHandler? LinkClickHandler;

    /// <summary>
    /// The link's Click handler; sender and args pass through unchanged.
    /// </summary>
    private void Link_Click(object sender, RoutedEventArgs e) => LinkClickHandler?.Invoke(sender, e);
}
