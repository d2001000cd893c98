#pragma warning disable 0169 // Disable warnings related to unused fields which includes unused backing fields generated for x:Bind Mode=OneTime. These are not included in IntelliSense IL so they are falsely reported as errors.
#pragma warning disable 1998 // Disable warnings related to https://github.com/dotnet/roslyn/issues/49721 which have no way to suppress.
namespace VRCFaceTracking.VRCFaceTracking_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute( "Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2511")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private global::System.String[] _typeNameTable = null;
        private global::System.Type[] _typeTable = null;

        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders = null;

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByType.TryGetValue(type, out xamlType))
                {
                    return xamlType;
                }
                int typeIndex = LookupTypeIndexByType(type);
                if(typeIndex != -1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }

                global::VRCFaceTracking.VRCFaceTracking_XamlTypeInfo.XamlUserType xamlUserType = xamlType as global::VRCFaceTracking.VRCFaceTracking_XamlTypeInfo.XamlUserType;
                if (xamlType == null || 
                    (xamlUserType != null && (xamlUserType.IsReturnTypeStub == true) && (xamlUserType.IsLocalType == false)))
                {
                     global::Microsoft.UI.Xaml.Markup.IXamlType ret = CheckOtherMetadataProvidersForType(type);
                     if (ret != null)
                     {
                         if (ret.IsConstructible || xamlType == null)
                         {
                             xamlType = ret;
                         }
                     }
                }

                if(xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }

            return xamlType;
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlType GetXamlTypeByName(string typeName)
        {
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }

            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType;
            lock (_xamlTypeCacheByType)
            {
                if (_xamlTypeCacheByName.TryGetValue(typeName, out xamlType))
                {
                    return xamlType;
                }

                int typeIndex = LookupTypeIndexByName(typeName);
                if(typeIndex != -1)
                {
                    xamlType = CreateXamlType(typeIndex);
                }

                global::VRCFaceTracking.VRCFaceTracking_XamlTypeInfo.XamlUserType xamlUserType = xamlType as global::VRCFaceTracking.VRCFaceTracking_XamlTypeInfo.XamlUserType;
                if (xamlType == null || 
                    (xamlUserType != null && (xamlUserType.IsReturnTypeStub == true )&& (xamlUserType.IsLocalType == false)))
                {
                     global::Microsoft.UI.Xaml.Markup.IXamlType ret = CheckOtherMetadataProvidersForName(typeName);
                     if (ret != null)
                     {
                         if (ret.IsConstructible || xamlType == null)
                         {
                             xamlType = ret;
                         }
                     }
                }

                if(xamlType != null)
                {
                    _xamlTypeCacheByName.Add(xamlType.FullName, xamlType);
                    _xamlTypeCacheByType.Add(xamlType.UnderlyingType, xamlType);
                }
            }

            return xamlType;
        }

        public global::Microsoft.UI.Xaml.Markup.IXamlMember GetMemberByLongName(string longMemberName)
        {
            if (string.IsNullOrEmpty(longMemberName))
            {
                return null;
            }

            global::Microsoft.UI.Xaml.Markup.IXamlMember xamlMember;
            lock (_xamlMembers)
            {
                if (_xamlMembers.TryGetValue(longMemberName, out xamlMember))
                {
                    return xamlMember;
                }
                xamlMember = CreateXamlMember(longMemberName);
                if (xamlMember != null)
                {
                    _xamlMembers.Add(longMemberName, xamlMember);
                }
            }

            return xamlMember;
        }
        private void InitTypeTables()
        {
            _typeNameTable = new global::System.String[]{
                "Microsoft.UI.Xaml.Controls.XamlControlsResources",
                "Microsoft.UI.Xaml.ResourceDictionary",
                "Object",
                "Boolean",
                "WinUIEx.WindowEx",
                "Microsoft.UI.Xaml.Window",
                "Double",
                "String",
                "WinUIEx.SystemBackdrop",
                "Microsoft.UI.Windowing.AppWindow",
                "WinUIEx.Icon",
                "WinUIEx.WindowState",
                "System.Enum",
                "System.ValueType",
                "Microsoft.UI.Windowing.AppWindowPresenter",
                "Microsoft.UI.Windowing.AppWindowPresenterKind",
                "WinUIEx.MicaSystemBackdrop",
                "Microsoft.UI.Composition.SystemBackdrops.MicaKind",
                "Windows.UI.Color",
                "VRCFaceTracking.MainWindow",
                "Microsoft.UI.Xaml.Thickness",
                "Microsoft.UI.Xaml.CornerRadius",
                "VRCFaceTracking.Views.AvatarInfoControl",
                "Microsoft.UI.Xaml.Controls.UserControl",
                "VRCFaceTracking.Core.Contracts.IAvatarInfo",
                "System.Collections.Generic.List`1<VRCFaceTracking.Core.Params.Parameter>",
                "VRCFaceTracking.Core.Params.Parameter",
                "VRCFaceTracking.Helpers.StreamToBitmapConverter",
                "VRCFaceTracking.Helpers.BooleanToVisibilityConverter",
                "Microsoft.UI.Xaml.Controls.Primitives.ToggleButton",
                "Microsoft.UI.Xaml.Controls.CheckBox",
                "Microsoft.UI.Xaml.Controls.AnimatedIcon",
                "Microsoft.UI.Xaml.Controls.IconElement",
                "Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2",
                "Microsoft.UI.Xaml.Controls.IconSource",
                "Microsoft.UI.Xaml.DependencyObject",
                "Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedAcceptVisualSource",
                "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>",
                "VRCFaceTracking.Views.WarningBlock",
                "VRCFaceTracking.Views.MainPage",
                "Microsoft.UI.Xaml.Controls.Page",
                "VRCFaceTracking.ViewModels.MainViewModel",
                "CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient",
                "CommunityToolkit.Mvvm.ComponentModel.ObservableObject",
                "VRCFaceTracking.Contracts.Services.INavigationService",
                "Microsoft.UI.Xaml.Controls.RatingControl",
                "Microsoft.UI.Xaml.Controls.Control",
                "Int32",
                "Microsoft.UI.Xaml.Controls.RatingItemInfo",
                "VRCFaceTracking.Views.ModuleRegistryDetailControl",
                "VRCFaceTracking.Core.Models.InstallableTrackingModule",
                "VRCFaceTracking.Core.Models.TrackingModuleMetadata",
                "VRCFaceTracking.Behaviors.NavigationViewHeaderBehavior",
                "Microsoft.Xaml.Interactivity.Behavior`1<Microsoft.UI.Xaml.Controls.NavigationView>",
                "Microsoft.Xaml.Interactivity.Behavior",
                "Microsoft.UI.Xaml.DataTemplate",
                "Microsoft.UI.Xaml.Controls.NavigationView",
                "Microsoft.UI.Xaml.Controls.ContentControl",
                "VRCFaceTracking.Behaviors.NavigationViewHeaderMode",
                "VRCFaceTracking.Helpers.EnumToStringConverter",
                "CommunityToolkit.WinUI.UI.Controls.ListDetailsView",
                "Microsoft.UI.Xaml.Controls.ItemsControl",
                "CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior",
                "Microsoft.UI.Xaml.Controls.DataTemplateSelector",
                "Microsoft.UI.Xaml.Media.Brush",
                "CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState",
                "Microsoft.UI.Xaml.Controls.CommandBar",
                "System.Func`2<Object, Object>",
                "System.MulticastDelegate",
                "System.Delegate",
                "VRCFaceTracking.Views.ModuleRegistryPage",
                "VRCFaceTracking.ViewModels.ModuleRegistryViewModel",
                "VRCFaceTracking.Helpers.EmptyCollectionToVisibilityConverter",
                "VRCFaceTracking.Helpers.ComponentTemplateSelector",
                "CommunityToolkit.WinUI.Controls.RangeSelector",
                "Microsoft.UI.Xaml.Controls.ItemsRepeater",
                "Microsoft.UI.Xaml.FrameworkElement",
                "Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider",
                "Microsoft.UI.Xaml.Controls.ItemsSourceView",
                "Microsoft.UI.Xaml.Controls.Layout",
                "Microsoft.UI.Xaml.Controls.Expander",
                "Microsoft.UI.Xaml.Controls.ExpandDirection",
                "Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings",
                "VRCFaceTracking.Views.MutatorPage",
                "VRCFaceTracking.ViewModels.MutatorViewModel",
                "Microsoft.Xaml.Interactivity.Interaction",
                "Microsoft.Xaml.Interactivity.BehaviorCollection",
                "Microsoft.UI.Xaml.DependencyObjectCollection",
                "Microsoft.Xaml.Interactivity.DataTriggerBehavior",
                "Microsoft.Xaml.Interactivity.Trigger",
                "Microsoft.Xaml.Interactivity.ActionCollection",
                "Microsoft.Xaml.Interactivity.ComparisonConditionType",
                "Microsoft.Xaml.Interactivity.ChangePropertyAction",
                "Microsoft.UI.Xaml.PropertyPath",
                "VRCFaceTracking.Views.OutputPage",
                "VRCFaceTracking.ViewModels.OutputViewModel",
                "System.Collections.ObjectModel.ObservableCollection`1<VRCFaceTracking.Services.LogLine>",
                "System.Collections.ObjectModel.Collection`1<VRCFaceTracking.Services.LogLine>",
                "VRCFaceTracking.Services.LogLine",
                "VRCFaceTracking.Views.ParameterDebugUserControl",
                "VRCFaceTracking.ViewModels.ParameterViewModel",
                "Microsoft.UI.Xaml.Controls.NavigationViewItemSeparator",
                "Microsoft.UI.Xaml.Controls.NavigationViewItemBase",
                "VRCFaceTracking.Views.ParametersPage",
                "VRCFaceTracking.ViewModels.ParametersViewModel",
                "VRCFaceTracking.Core.Contracts.Services.IMainService",
                "CommunityToolkit.Labs.WinUI.SettingsCard",
                "Microsoft.UI.Xaml.Controls.Primitives.ButtonBase",
                "CommunityToolkit.Labs.WinUI.ContentAlignment",
                "CommunityToolkit.Labs.WinUI.SettingsExpander",
                "System.Collections.Generic.IList`1<Object>",
                "Microsoft.UI.Xaml.Controls.StyleSelector",
                "Microsoft.UI.Xaml.UIElement",
                "Microsoft.UI.Xaml.Controls.NumberBox",
                "Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode",
                "Windows.Globalization.NumberFormatting.INumberFormatter2",
                "Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase",
                "Microsoft.UI.Xaml.Media.SolidColorBrush",
                "Microsoft.UI.Xaml.TextReadingOrder",
                "Microsoft.UI.Xaml.Controls.NumberBoxValidationMode",
                "VRCFaceTracking.Views.SettingsPage",
                "VRCFaceTracking.ViewModels.SettingsViewModel",
                "VRCFaceTracking.Core.Contracts.IOscTarget",
                "VRCFaceTracking.ViewModels.RiskySettingsViewModel",
                "Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap",
                "Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible",
                "Microsoft.UI.Xaml.Controls.AutoSuggestBox",
                "Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode",
                "Microsoft.UI.Xaml.Style",
                "Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode",
                "Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode",
                "Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus",
                "Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled",
                "Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings",
                "Microsoft.UI.Xaml.Controls.NavigationViewItem",
                "Microsoft.UI.Xaml.Controls.InfoBadge",
                "VRCFaceTracking.Helpers.NavigationHelper",
                "VRCFaceTracking.Views.ShellPage",
                "VRCFaceTracking.ViewModels.ShellViewModel",
                "Microsoft.UI.Xaml.Controls.TreeViewNode",
                "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>"
            };
            _typeTable = new global::System.Type[]{
                typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources),
                typeof(global::Microsoft.UI.Xaml.ResourceDictionary),
                typeof(global::System.Object),
                typeof(global::System.Boolean),
                typeof(global::WinUIEx.WindowEx),
                typeof(global::Microsoft.UI.Xaml.Window),
                typeof(global::System.Double),
                typeof(global::System.String),
                typeof(global::WinUIEx.SystemBackdrop),
                typeof(global::Microsoft.UI.Windowing.AppWindow),
                typeof(global::WinUIEx.Icon),
                typeof(global::WinUIEx.WindowState),
                typeof(global::System.Enum),
                typeof(global::System.ValueType),
                typeof(global::Microsoft.UI.Windowing.AppWindowPresenter),
                typeof(global::Microsoft.UI.Windowing.AppWindowPresenterKind),
                typeof(global::WinUIEx.MicaSystemBackdrop),
                typeof(global::Microsoft.UI.Composition.SystemBackdrops.MicaKind),
                typeof(global::Windows.UI.Color),
                typeof(global::VRCFaceTracking.MainWindow),
                typeof(global::Microsoft.UI.Xaml.Thickness),
                typeof(global::Microsoft.UI.Xaml.CornerRadius),
                typeof(global::VRCFaceTracking.Views.AvatarInfoControl),
                typeof(global::Microsoft.UI.Xaml.Controls.UserControl),
                typeof(global::VRCFaceTracking.Core.Contracts.IAvatarInfo),
                typeof(global::System.Collections.Generic.List<VRCFaceTracking.Core.Params.Parameter>),
                typeof(global::VRCFaceTracking.Core.Params.Parameter),
                typeof(global::VRCFaceTracking.Helpers.StreamToBitmapConverter),
                typeof(global::VRCFaceTracking.Helpers.BooleanToVisibilityConverter),
                typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ToggleButton),
                typeof(global::Microsoft.UI.Xaml.Controls.CheckBox),
                typeof(global::Microsoft.UI.Xaml.Controls.AnimatedIcon),
                typeof(global::Microsoft.UI.Xaml.Controls.IconElement),
                typeof(global::Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2),
                typeof(global::Microsoft.UI.Xaml.Controls.IconSource),
                typeof(global::Microsoft.UI.Xaml.DependencyObject),
                typeof(global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedAcceptVisualSource),
                typeof(global::System.Collections.Generic.IReadOnlyDictionary<string, double>),
                typeof(global::VRCFaceTracking.Views.WarningBlock),
                typeof(global::VRCFaceTracking.Views.MainPage),
                typeof(global::Microsoft.UI.Xaml.Controls.Page),
                typeof(global::VRCFaceTracking.ViewModels.MainViewModel),
                typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableRecipient),
                typeof(global::CommunityToolkit.Mvvm.ComponentModel.ObservableObject),
                typeof(global::VRCFaceTracking.Contracts.Services.INavigationService),
                typeof(global::Microsoft.UI.Xaml.Controls.RatingControl),
                typeof(global::Microsoft.UI.Xaml.Controls.Control),
                typeof(global::System.Int32),
                typeof(global::Microsoft.UI.Xaml.Controls.RatingItemInfo),
                typeof(global::VRCFaceTracking.Views.ModuleRegistryDetailControl),
                typeof(global::VRCFaceTracking.Core.Models.InstallableTrackingModule),
                typeof(global::VRCFaceTracking.Core.Models.TrackingModuleMetadata),
                typeof(global::VRCFaceTracking.Behaviors.NavigationViewHeaderBehavior),
                typeof(global::Microsoft.Xaml.Interactivity.Behavior<Microsoft.UI.Xaml.Controls.NavigationView>),
                typeof(global::Microsoft.Xaml.Interactivity.Behavior),
                typeof(global::Microsoft.UI.Xaml.DataTemplate),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationView),
                typeof(global::Microsoft.UI.Xaml.Controls.ContentControl),
                typeof(global::VRCFaceTracking.Behaviors.NavigationViewHeaderMode),
                typeof(global::VRCFaceTracking.Helpers.EnumToStringConverter),
                typeof(global::CommunityToolkit.WinUI.UI.Controls.ListDetailsView),
                typeof(global::Microsoft.UI.Xaml.Controls.ItemsControl),
                typeof(global::CommunityToolkit.WinUI.UI.Controls.BackButtonBehavior),
                typeof(global::Microsoft.UI.Xaml.Controls.DataTemplateSelector),
                typeof(global::Microsoft.UI.Xaml.Media.Brush),
                typeof(global::CommunityToolkit.WinUI.UI.Controls.ListDetailsViewState),
                typeof(global::Microsoft.UI.Xaml.Controls.CommandBar),
                typeof(global::System.Func<object, object>),
                typeof(global::System.MulticastDelegate),
                typeof(global::System.Delegate),
                typeof(global::VRCFaceTracking.Views.ModuleRegistryPage),
                typeof(global::VRCFaceTracking.ViewModels.ModuleRegistryViewModel),
                typeof(global::VRCFaceTracking.Helpers.EmptyCollectionToVisibilityConverter),
                typeof(global::VRCFaceTracking.Helpers.ComponentTemplateSelector),
                typeof(global::CommunityToolkit.WinUI.Controls.RangeSelector),
                typeof(global::Microsoft.UI.Xaml.Controls.ItemsRepeater),
                typeof(global::Microsoft.UI.Xaml.FrameworkElement),
                typeof(global::Microsoft.UI.Xaml.Controls.ItemCollectionTransitionProvider),
                typeof(global::Microsoft.UI.Xaml.Controls.ItemsSourceView),
                typeof(global::Microsoft.UI.Xaml.Controls.Layout),
                typeof(global::Microsoft.UI.Xaml.Controls.Expander),
                typeof(global::Microsoft.UI.Xaml.Controls.ExpandDirection),
                typeof(global::Microsoft.UI.Xaml.Controls.ExpanderTemplateSettings),
                typeof(global::VRCFaceTracking.Views.MutatorPage),
                typeof(global::VRCFaceTracking.ViewModels.MutatorViewModel),
                typeof(global::Microsoft.Xaml.Interactivity.Interaction),
                typeof(global::Microsoft.Xaml.Interactivity.BehaviorCollection),
                typeof(global::Microsoft.UI.Xaml.DependencyObjectCollection),
                typeof(global::Microsoft.Xaml.Interactivity.DataTriggerBehavior),
                typeof(global::Microsoft.Xaml.Interactivity.Trigger),
                typeof(global::Microsoft.Xaml.Interactivity.ActionCollection),
                typeof(global::Microsoft.Xaml.Interactivity.ComparisonConditionType),
                typeof(global::Microsoft.Xaml.Interactivity.ChangePropertyAction),
                typeof(global::Microsoft.UI.Xaml.PropertyPath),
                typeof(global::VRCFaceTracking.Views.OutputPage),
                typeof(global::VRCFaceTracking.ViewModels.OutputViewModel),
                typeof(global::System.Collections.ObjectModel.ObservableCollection<VRCFaceTracking.Services.LogLine>),
                typeof(global::System.Collections.ObjectModel.Collection<VRCFaceTracking.Services.LogLine>),
                typeof(global::VRCFaceTracking.Services.LogLine),
                typeof(global::VRCFaceTracking.Views.ParameterDebugUserControl),
                typeof(global::VRCFaceTracking.ViewModels.ParameterViewModel),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemSeparator),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItemBase),
                typeof(global::VRCFaceTracking.Views.ParametersPage),
                typeof(global::VRCFaceTracking.ViewModels.ParametersViewModel),
                typeof(global::VRCFaceTracking.Core.Contracts.Services.IMainService),
                typeof(global::CommunityToolkit.Labs.WinUI.SettingsCard),
                typeof(global::Microsoft.UI.Xaml.Controls.Primitives.ButtonBase),
                typeof(global::CommunityToolkit.Labs.WinUI.ContentAlignment),
                typeof(global::CommunityToolkit.Labs.WinUI.SettingsExpander),
                typeof(global::System.Collections.Generic.IList<object>),
                typeof(global::Microsoft.UI.Xaml.Controls.StyleSelector),
                typeof(global::Microsoft.UI.Xaml.UIElement),
                typeof(global::Microsoft.UI.Xaml.Controls.NumberBox),
                typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxSpinButtonPlacementMode),
                typeof(global::Windows.Globalization.NumberFormatting.INumberFormatter2),
                typeof(global::Microsoft.UI.Xaml.Controls.Primitives.FlyoutBase),
                typeof(global::Microsoft.UI.Xaml.Media.SolidColorBrush),
                typeof(global::Microsoft.UI.Xaml.TextReadingOrder),
                typeof(global::Microsoft.UI.Xaml.Controls.NumberBoxValidationMode),
                typeof(global::VRCFaceTracking.Views.SettingsPage),
                typeof(global::VRCFaceTracking.ViewModels.SettingsViewModel),
                typeof(global::VRCFaceTracking.Core.Contracts.IOscTarget),
                typeof(global::VRCFaceTracking.ViewModels.RiskySettingsViewModel),
                typeof(global::Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewBackButtonVisible),
                typeof(global::Microsoft.UI.Xaml.Controls.AutoSuggestBox),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewDisplayMode),
                typeof(global::Microsoft.UI.Xaml.Style),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewOverflowLabelMode),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewPaneDisplayMode),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewSelectionFollowsFocus),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewShoulderNavigationEnabled),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings),
                typeof(global::Microsoft.UI.Xaml.Controls.NavigationViewItem),
                typeof(global::Microsoft.UI.Xaml.Controls.InfoBadge),
                typeof(global::VRCFaceTracking.Helpers.NavigationHelper),
                typeof(global::VRCFaceTracking.Views.ShellPage),
                typeof(global::VRCFaceTracking.ViewModels.ShellViewModel),
                typeof(global::Microsoft.UI.Xaml.Controls.TreeViewNode),
                typeof(global::System.Collections.Generic.IList<Microsoft.UI.Xaml.Controls.TreeViewNode>)
            };
        }

        private int LookupTypeIndexByName(global::System.String typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }
            for (int i = 0; i < _typeNameTable.Length; i++)
            {
                if (0 == global::System.StringComparer.Ordinal.Compare(_typeNameTable[i], typeName))
                {
                    return i;
                }
            }
            return -1;
        }

        private int LookupTypeIndexByType(global::System.Type type)
        {
            if (_typeTable == null)
            {
                InitTypeTables();
            }
            for (int i = 0; i < _typeTable.Length; i++)
            {
                if (type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_0_XamlControlsResources() => new global::Microsoft.UI.Xaml.Controls.XamlControlsResources();
        private object Activate_4_WindowEx() => new global::WinUIEx.WindowEx();
        private object Activate_16_MicaSystemBackdrop() => new global::WinUIEx.MicaSystemBackdrop();
        private object Activate_19_MainWindow() => new global::VRCFaceTracking.MainWindow();
        private object Activate_22_AvatarInfoControl() => new global::VRCFaceTracking.Views.AvatarInfoControl();
        private object Activate_25_List() => new global::System.Collections.Generic.List<VRCFaceTracking.Core.Params.Parameter>();
        private object Activate_27_StreamToBitmapConverter() => new global::VRCFaceTracking.Helpers.StreamToBitmapConverter();
        private object Activate_28_BooleanToVisibilityConverter() => new global::VRCFaceTracking.Helpers.BooleanToVisibilityConverter();
        private object Activate_31_AnimatedIcon() => new global::Microsoft.UI.Xaml.Controls.AnimatedIcon();
        private object Activate_36_AnimatedAcceptVisualSource() => new global::Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedAcceptVisualSource();
        private object Activate_38_WarningBlock() => new global::VRCFaceTracking.Views.WarningBlock();
        private object Activate_39_MainPage() => new global::VRCFaceTracking.Views.MainPage();
        private object Activate_45_RatingControl() => new global::Microsoft.UI.Xaml.Controls.RatingControl();
        private object Activate_48_RatingItemInfo() => new global::Microsoft.UI.Xaml.Controls.RatingItemInfo();
    }
}

#pragma warning restore 1998
#pragma warning restore 0169
