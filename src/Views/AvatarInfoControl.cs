/*
 * User control exposing the current avatar and its parameter list as dependency properties, so
 * both can be bound.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using VRCFaceTracking.Core.Contracts;
using VRCFaceTracking.Core.Params;

namespace VRCFaceTracking.Views;

// The current avatar's name, id and parameter names.
public sealed partial class AvatarInfoControl : UserControl
{
    /// <summary>
    /// Null by default, as when no config was found for the worn avatar.
    /// </summary>
    public static readonly DependencyProperty AvatarInfoProperty = DependencyProperty.Register(
        nameof(AvatarInfo), typeof(IAvatarInfo), typeof(AvatarInfoControl), new PropertyMetadata(null));

    public static readonly DependencyProperty AvatarParametersProperty = DependencyProperty.Register(
        nameof(AvatarParameters), typeof(List<Parameter>), typeof(AvatarInfoControl), new PropertyMetadata(null));

    public AvatarInfoControl()
    {
        this.InitializeComponent();
    }

    public IAvatarInfo? AvatarInfo
    {
        get => (IAvatarInfo?)GetValue(AvatarInfoProperty);
        set => SetValue(AvatarInfoProperty, value);
    }

    /// <summary>
    /// These wrappers only call GetValue and SetValue; bindings set the dependency property
    /// directly, so logic added to these setters would not run on bound updates.
    /// </summary>
    public List<Parameter>? AvatarParameters
    {
        get => (List<Parameter>?)GetValue(AvatarParametersProperty);
        set => SetValue(AvatarParametersProperty, value);
    }
}
