#pragma warning disable 1591

namespace AVC.AVC_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 1.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal class XamlTypeInfoProvider
    {
        private global::System.String[] _typeNameTable = null;
        private global::System.Type[] _typeTable = null;

        private global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByName = new global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<global::System.Type, global::Microsoft.UI.Xaml.Markup.IXamlType> _xamlTypeCacheByType = new global::System.Collections.Generic.Dictionary<global::System.Type, global::Microsoft.UI.Xaml.Markup.IXamlType>();
        private global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlMember> _xamlMembers = new global::System.Collections.Generic.Dictionary<string, global::Microsoft.UI.Xaml.Markup.IXamlMember>();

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


                global::AVC.AVC_XamlTypeInfo.XamlUserType xamlUserType =  xamlType as global::AVC.AVC_XamlTypeInfo.XamlUserType;
                if (xamlType == null || (xamlUserType != null && xamlUserType.IsReturnTypeStub && !xamlUserType.IsLocalType) )
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType otherXT = CheckOtherMetadataProvidersForType(type);
                    if (otherXT != null)
                    {
                        if (otherXT.IsConstructible || xamlType == null)
                        {
                            xamlType = otherXT;
                        }
                    }
                }

                if (xamlType != null)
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

                global::AVC.AVC_XamlTypeInfo.XamlUserType xamlUserType =  xamlType as global::AVC.AVC_XamlTypeInfo.XamlUserType;
                if (xamlType == null || (xamlUserType != null && xamlUserType.IsReturnTypeStub && !xamlUserType.IsLocalType) )
                {
                    global::Microsoft.UI.Xaml.Markup.IXamlType otherXT = CheckOtherMetadataProvidersForName(typeName);
                    if (otherXT != null)
                    {
                        if (otherXT.IsConstructible || xamlType == null)
                        {
                            xamlType = otherXT;
                        }
                    }
                }

                if (xamlType != null)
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
            _typeNameTable = new global::System.String[77] {
                  "Microsoft.UI.Xaml.Controls.XamlControlsResources",
                  "Microsoft.UI.Xaml.ResourceDictionary",
                  "Object",
                  "Boolean",
                  "Microsoft.UI.Xaml.Media.AcrylicBrush",
                  "Microsoft.UI.Xaml.Media.XamlCompositionBrushBase",
                  "Windows.UI.Color",
                  "System.ValueType",
                  "Double",
                  "System.Nullable`1<Double>",
                  "TimeSpan",
                  "Microsoft.UI.Xaml.Thickness",
                  "AVC.MainWindow",
                  "Microsoft.UI.Xaml.Window",
                  "Microsoft.UI.Windowing.AppWindow",
                  "AVC.UserControls.ShutdownUC",
                  "Microsoft.UI.Xaml.Controls.UserControl",
                  "CommunityToolkit.WinUI.UI.Animations.Implicit",
                  "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet",
                  "Microsoft.UI.Xaml.DependencyObjectCollection",
                  "Microsoft.UI.Xaml.DependencyObject",
                  "Microsoft.UI.Xaml.UIElement",
                  "CommunityToolkit.WinUI.UI.Animations.TranslationAnimation",
                  "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>",
                  "CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>",
                  "CommunityToolkit.WinUI.UI.Animations.Animation",
                  "System.Collections.Generic.IList`1<CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<System.Numerics.Vector3>>",
                  "CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<System.Numerics.Vector3>",
                  "System.Nullable`1<TimeSpan>",
                  "String",
                  "System.Nullable`1<CommunityToolkit.WinUI.UI.Animations.EasingType>",
                  "CommunityToolkit.WinUI.UI.Animations.EasingType",
                  "System.Enum",
                  "System.Nullable`1<Microsoft.UI.Xaml.Media.Animation.EasingMode>",
                  "Microsoft.UI.Xaml.Media.Animation.EasingMode",
                  "CommunityToolkit.WinUI.UI.Animations.RepeatOption",
                  "Microsoft.UI.Composition.AnimationDelayBehavior",
                  "CommunityToolkit.WinUI.UI.Animations.OpacityAnimation",
                  "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>",
                  "CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>",
                  "System.Collections.Generic.IList`1<CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<Double>>",
                  "CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<Double>",
                  "AVC.UserControls.ProfileChooser",
                  "MediaHelpers.Transcoders.MyEncodingProfile",
                  "AVC.UserControls.MediaLV",
                  "Microsoft.UI.Xaml.Controls.ProgressRing",
                  "Microsoft.UI.Xaml.Controls.Control",
                  "Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings",
                  "IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC",
                  "System.Collections.Generic.List`1<IxvoVex.WAS.AddOns.Data.ProLicenseVM>",
                  "IxvoVex.WAS.AddOns.Data.ProLicenseVM",
                  "Windows.Services.Store.StoreProduct",
                  "Microsoft.UI.Xaml.ElementTheme",
                  "AVC.UserControls.SettingsUC",
                  "AVC.Pages.MainPage",
                  "Microsoft.UI.Xaml.Controls.Page",
                  "Microsoft.UI.Xaml.Controls.ContentControl",
                  "AVC.UserControls.AudioSelector",
                  "AVC.ViewModels.MediaVM",
                  "MediaHelpers.Transcoders.AudioMediaInfo",
                  "MediaHelpers.Transcoders.MediaInfo",
                  "AVC.UserControls.FreeProUC",
                  "AVC.Converters.DurationConverter",
                  "Microsoft.UI.Xaml.Controls.ItemsRepeater",
                  "Microsoft.UI.Xaml.FrameworkElement",
                  "Microsoft.UI.Xaml.Media.Brush",
                  "Microsoft.UI.Xaml.Controls.ItemsSourceView",
                  "Microsoft.UI.Xaml.Controls.Layout",
                  "CommunityToolkit.WinUI.UI.Controls.ImageEx",
                  "CommunityToolkit.WinUI.UI.Controls.ImageExBase",
                  "Microsoft.UI.Xaml.Media.Stretch",
                  "Int32",
                  "Microsoft.UI.Xaml.Media.Imaging.DecodePixelType",
                  "Microsoft.UI.Xaml.Media.ImageSource",
                  "AVC.UserControls.VideoSelector",
                  "MediaHelpers.Transcoders.VideoMediaInfo",
                  "AVC.UserControls.ProNoticeUC"
            };

            _typeTable = new global::System.Type[77] {
                  typeof(global::Microsoft.UI.Xaml.Controls.XamlControlsResources),
                  typeof(global::Microsoft.UI.Xaml.ResourceDictionary),
                  typeof(global::System.Object),
                  typeof(global::System.Boolean),
                  typeof(global::Microsoft.UI.Xaml.Media.AcrylicBrush),
                  typeof(global::Microsoft.UI.Xaml.Media.XamlCompositionBrushBase),
                  typeof(global::Windows.UI.Color),
                  typeof(global::System.ValueType),
                  typeof(global::System.Double),
                  typeof(global::System.Nullable<global::System.Double>),
                  typeof(global::System.TimeSpan),
                  typeof(global::Microsoft.UI.Xaml.Thickness),
                  typeof(global::AVC.MainWindow),
                  typeof(global::Microsoft.UI.Xaml.Window),
                  typeof(global::Microsoft.UI.Windowing.AppWindow),
                  typeof(global::AVC.UserControls.ShutdownUC),
                  typeof(global::Microsoft.UI.Xaml.Controls.UserControl),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.Implicit),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet),
                  typeof(global::Microsoft.UI.Xaml.DependencyObjectCollection),
                  typeof(global::Microsoft.UI.Xaml.DependencyObject),
                  typeof(global::Microsoft.UI.Xaml.UIElement),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.TranslationAnimation),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.String, global::System.Numerics.Vector3>),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.String, global::System.Numerics.Vector3>),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.Animation),
                  typeof(global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>>),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>),
                  typeof(global::System.Nullable<global::System.TimeSpan>),
                  typeof(global::System.String),
                  typeof(global::System.Nullable<global::CommunityToolkit.WinUI.UI.Animations.EasingType>),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.EasingType),
                  typeof(global::System.Enum),
                  typeof(global::System.Nullable<global::Microsoft.UI.Xaml.Media.Animation.EasingMode>),
                  typeof(global::Microsoft.UI.Xaml.Media.Animation.EasingMode),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.RepeatOption),
                  typeof(global::Microsoft.UI.Composition.AnimationDelayBehavior),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.OpacityAnimation),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.Nullable<global::System.Double>, global::System.Double>),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>),
                  typeof(global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Double>>),
                  typeof(global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Double>),
                  typeof(global::AVC.UserControls.ProfileChooser),
                  typeof(global::MediaHelpers.Transcoders.MyEncodingProfile),
                  typeof(global::AVC.UserControls.MediaLV),
                  typeof(global::Microsoft.UI.Xaml.Controls.ProgressRing),
                  typeof(global::Microsoft.UI.Xaml.Controls.Control),
                  typeof(global::Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings),
                  typeof(global::IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC),
                  typeof(global::System.Collections.Generic.List<global::IxvoVex.WAS.AddOns.Data.ProLicenseVM>),
                  typeof(global::IxvoVex.WAS.AddOns.Data.ProLicenseVM),
                  typeof(global::Windows.Services.Store.StoreProduct),
                  typeof(global::Microsoft.UI.Xaml.ElementTheme),
                  typeof(global::AVC.UserControls.SettingsUC),
                  typeof(global::AVC.Pages.MainPage),
                  typeof(global::Microsoft.UI.Xaml.Controls.Page),
                  typeof(global::Microsoft.UI.Xaml.Controls.ContentControl),
                  typeof(global::AVC.UserControls.AudioSelector),
                  typeof(global::AVC.ViewModels.MediaVM),
                  typeof(global::MediaHelpers.Transcoders.AudioMediaInfo),
                  typeof(global::MediaHelpers.Transcoders.MediaInfo),
                  typeof(global::AVC.UserControls.FreeProUC),
                  typeof(global::AVC.Converters.DurationConverter),
                  typeof(global::Microsoft.UI.Xaml.Controls.ItemsRepeater),
                  typeof(global::Microsoft.UI.Xaml.FrameworkElement),
                  typeof(global::Microsoft.UI.Xaml.Media.Brush),
                  typeof(global::Microsoft.UI.Xaml.Controls.ItemsSourceView),
                  typeof(global::Microsoft.UI.Xaml.Controls.Layout),
                  typeof(global::CommunityToolkit.WinUI.UI.Controls.ImageEx),
                  typeof(global::CommunityToolkit.WinUI.UI.Controls.ImageExBase),
                  typeof(global::Microsoft.UI.Xaml.Media.Stretch),
                  typeof(global::System.Int32),
                  typeof(global::Microsoft.UI.Xaml.Media.Imaging.DecodePixelType),
                  typeof(global::Microsoft.UI.Xaml.Media.ImageSource),
                  typeof(global::AVC.UserControls.VideoSelector),
                  typeof(global::MediaHelpers.Transcoders.VideoMediaInfo),
                  typeof(global::AVC.UserControls.ProNoticeUC)
            };
        }

        private int LookupTypeIndexByName(string typeName)
        {
            if (_typeNameTable == null)
            {
                InitTypeTables();
            }

            for (int i=0; i<_typeNameTable.Length; i++)
            {
                if(0 == string.CompareOrdinal(_typeNameTable[i], typeName))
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

            for (int i=0; i<_typeTable.Length; i++)
            {
                if(type == _typeTable[i])
                {
                    return i;
                }
            }
            return -1;
        }

        private object Activate_0_XamlControlsResources() { return new global::Microsoft.UI.Xaml.Controls.XamlControlsResources(); }
        private object Activate_4_AcrylicBrush() { return new global::Microsoft.UI.Xaml.Media.AcrylicBrush(); }
        private object Activate_12_MainWindow() { return new global::AVC.MainWindow(); }
        private object Activate_15_ShutdownUC() { return new global::AVC.UserControls.ShutdownUC(); }
        private object Activate_18_ImplicitAnimationSet() { return new global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet(); }
        private object Activate_22_TranslationAnimation() { return new global::CommunityToolkit.WinUI.UI.Animations.TranslationAnimation(); }
        private object Activate_37_OpacityAnimation() { return new global::CommunityToolkit.WinUI.UI.Animations.OpacityAnimation(); }
        private object Activate_42_ProfileChooser() { return new global::AVC.UserControls.ProfileChooser(); }
        private object Activate_43_MyEncodingProfile() { return new global::MediaHelpers.Transcoders.MyEncodingProfile(); }
        private object Activate_44_MediaLV() { return new global::AVC.UserControls.MediaLV(); }
        private object Activate_45_ProgressRing() { return new global::Microsoft.UI.Xaml.Controls.ProgressRing(); }
        private object Activate_48_PurchaseOptionsUC() { return new global::IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC(); }
        private object Activate_49_List() { return new global::System.Collections.Generic.List<global::IxvoVex.WAS.AddOns.Data.ProLicenseVM>(); }
        private object Activate_50_ProLicenseVM() { return new global::IxvoVex.WAS.AddOns.Data.ProLicenseVM(); }
        private object Activate_53_SettingsUC() { return new global::AVC.UserControls.SettingsUC(); }
        private object Activate_54_MainPage() { return new global::AVC.Pages.MainPage(); }
        private object Activate_57_AudioSelector() { return new global::AVC.UserControls.AudioSelector(); }
        private object Activate_58_MediaVM() { return new global::AVC.ViewModels.MediaVM(); }
        private object Activate_59_AudioMediaInfo() { return new global::MediaHelpers.Transcoders.AudioMediaInfo(); }
        private object Activate_60_MediaInfo() { return new global::MediaHelpers.Transcoders.MediaInfo(); }
        private object Activate_61_FreeProUC() { return new global::AVC.UserControls.FreeProUC(); }
        private object Activate_62_DurationConverter() { return new global::AVC.Converters.DurationConverter(); }
        private object Activate_63_ItemsRepeater() { return new global::Microsoft.UI.Xaml.Controls.ItemsRepeater(); }
        private object Activate_68_ImageEx() { return new global::CommunityToolkit.WinUI.UI.Controls.ImageEx(); }
        private object Activate_74_VideoSelector() { return new global::AVC.UserControls.VideoSelector(); }
        private object Activate_75_VideoMediaInfo() { return new global::MediaHelpers.Transcoders.VideoMediaInfo(); }
        private object Activate_76_ProNoticeUC() { return new global::AVC.UserControls.ProNoticeUC(); }

        private void  MapAdd_0_XamlControlsResources(object instance, object key, object item){ ((global::System.Collections.Generic.IDictionary<global::System.Object, global::System.Object>)instance).Add((global::System.Object)key, (global::System.Object)item); }
        private void  VectorAdd_18_ImplicitAnimationSet(object instance, object item){ ((global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.DependencyObject>)instance).Add((global::Microsoft.UI.Xaml.DependencyObject)item); }
        private void  VectorAdd_26_IList(object instance, object item){ ((global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>>)instance).Add((global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>)item); }
        private void  VectorAdd_40_IList(object instance, object item){ ((global::System.Collections.Generic.ICollection<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Double>>)instance).Add((global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Double>)item); }
        private void  VectorAdd_49_List(object instance, object item){ ((global::System.Collections.Generic.ICollection<global::IxvoVex.WAS.AddOns.Data.ProLicenseVM>)instance).Add((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)item); }
        private global::Microsoft.UI.Xaml.Markup.IXamlType CreateXamlType(int typeIndex) // AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider
        {
            global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = null;
            global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType xamlSystemBaseType = null;
            global::System.String typeName = _typeNameTable[typeIndex];
            global::System.Type type = _typeTable[typeIndex];

            switch(typeIndex)
            {
            case 0: // Microsoft.UI.Xaml.Controls.XamlControlsResources
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.ResourceDictionary"));
                xamlType.Activator = Activate_0_XamlControlsResources;
                xamlType.DictionaryAdd = MapAdd_0_XamlControlsResources;
                xamlType.AddMemberName("UseCompactResources");
                xamlSystemBaseType = xamlType;
                break;

            case 1: // Microsoft.UI.Xaml.ResourceDictionary
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 2: // Object
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 3: // Boolean
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 4: // Microsoft.UI.Xaml.Media.AcrylicBrush
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Media.XamlCompositionBrushBase"));
                xamlType.Activator = Activate_4_AcrylicBrush;
                xamlType.AddMemberName("TintColor");
                xamlType.AddMemberName("TintOpacity");
                xamlType.AddMemberName("AlwaysUseFallback");
                xamlType.AddMemberName("TintLuminosityOpacity");
                xamlType.AddMemberName("TintTransitionDuration");
                xamlSystemBaseType = xamlType;
                break;

            case 5: // Microsoft.UI.Xaml.Media.XamlCompositionBrushBase
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 6: // Windows.UI.Color
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 7: // System.ValueType
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                break;

            case 8: // Double
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 9: // System.Nullable`1<Double>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                xamlType.SetBoxedType(GetXamlTypeByName("Double"));
                xamlType.BoxInstance = xamlType.BoxType<double>;
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 10: // TimeSpan
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                break;

            case 11: // Microsoft.UI.Xaml.Thickness
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                xamlType.AddMemberName("Left");
                xamlType.AddMemberName("Top");
                xamlType.AddMemberName("Right");
                xamlType.AddMemberName("Bottom");
                xamlSystemBaseType = xamlType;
                break;

            case 12: // AVC.MainWindow
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Window"));
                xamlType.Activator = Activate_12_MainWindow;
                xamlType.AddMemberName("AppWindow");
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 13: // Microsoft.UI.Xaml.Window
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 14: // Microsoft.UI.Windowing.AppWindow
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 15: // AVC.UserControls.ShutdownUC
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_15_ShutdownUC;
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 16: // Microsoft.UI.Xaml.Controls.UserControl
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 17: // CommunityToolkit.WinUI.UI.Animations.Implicit
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.AddMemberName("ShowAnimations");
                xamlType.AddMemberName("Animations");
                xamlType.AddMemberName("HideAnimations");
                xamlSystemBaseType = xamlType;
                break;

            case 18: // CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObjectCollection"));
                xamlType.CollectionAdd = VectorAdd_18_ImplicitAnimationSet;
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 19: // Microsoft.UI.Xaml.DependencyObjectCollection
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 20: // Microsoft.UI.Xaml.DependencyObject
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 21: // Microsoft.UI.Xaml.UIElement
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 22: // CommunityToolkit.WinUI.UI.Animations.TranslationAnimation
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>"));
                xamlType.Activator = Activate_22_TranslationAnimation;
                xamlType.SetContentPropertyName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames");
                xamlSystemBaseType = xamlType;
                break;

            case 23: // CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>"));
                xamlType.SetContentPropertyName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames");
                xamlType.AddMemberName("ImplicitTarget");
                xamlSystemBaseType = xamlType;
                break;

            case 24: // CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation"));
                xamlType.SetContentPropertyName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames");
                xamlType.AddMemberName("KeyFrames");
                xamlType.AddMemberName("From");
                xamlType.AddMemberName("To");
                xamlSystemBaseType = xamlType;
                break;

            case 25: // CommunityToolkit.WinUI.UI.Animations.Animation
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                xamlType.AddMemberName("Duration");
                xamlType.AddMemberName("Delay");
                xamlType.AddMemberName("EasingType");
                xamlType.AddMemberName("EasingMode");
                xamlType.AddMemberName("Repeat");
                xamlType.AddMemberName("DelayBehavior");
                xamlSystemBaseType = xamlType;
                break;

            case 26: // System.Collections.Generic.IList`1<CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<System.Numerics.Vector3>>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, null);
                xamlType.CollectionAdd = VectorAdd_26_IList;
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 27: // CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<System.Numerics.Vector3>
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, null);
                break;

            case 28: // System.Nullable`1<TimeSpan>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                xamlType.SetBoxedType(GetXamlTypeByName("TimeSpan"));
                xamlType.BoxInstance = xamlType.BoxType<global::System.TimeSpan>;
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 29: // String
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 30: // System.Nullable`1<CommunityToolkit.WinUI.UI.Animations.EasingType>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                xamlType.SetBoxedType(GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.EasingType"));
                xamlType.BoxInstance = xamlType.BoxType<global::CommunityToolkit.WinUI.UI.Animations.EasingType>;
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 31: // CommunityToolkit.WinUI.UI.Animations.EasingType
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));

                xamlType.AddEnumValue("Default", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)0);

                xamlType.AddEnumValue("Linear", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)1);

                xamlType.AddEnumValue("Cubic", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)2);

                xamlType.AddEnumValue("Back", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)3);

                xamlType.AddEnumValue("Bounce", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)4);

                xamlType.AddEnumValue("Elastic", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)5);

                xamlType.AddEnumValue("Circle", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)6);

                xamlType.AddEnumValue("Quadratic", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)7);

                xamlType.AddEnumValue("Quartic", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)8);

                xamlType.AddEnumValue("Quintic", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)9);

                xamlType.AddEnumValue("Sine", (global::CommunityToolkit.WinUI.UI.Animations.EasingType)10);
                xamlSystemBaseType = xamlType;
                break;

            case 32: // System.Enum
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                break;

            case 33: // System.Nullable`1<Microsoft.UI.Xaml.Media.Animation.EasingMode>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                xamlType.SetBoxedType(GetXamlTypeByName("Microsoft.UI.Xaml.Media.Animation.EasingMode"));
                xamlType.BoxInstance = xamlType.BoxType<global::Microsoft.UI.Xaml.Media.Animation.EasingMode>;
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 34: // Microsoft.UI.Xaml.Media.Animation.EasingMode
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 35: // CommunityToolkit.WinUI.UI.Animations.RepeatOption
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.ValueType"));
                xamlType.CreateFromStringMethod = (string input) => (object)global::CommunityToolkit.WinUI.UI.Animations.RepeatOption.Parse(input);
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 36: // Microsoft.UI.Composition.AnimationDelayBehavior
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("System.Enum"));

                xamlType.AddEnumValue("SetInitialValueAfterDelay", (global::Microsoft.UI.Composition.AnimationDelayBehavior)0);

                xamlType.AddEnumValue("SetInitialValueBeforeDelay", (global::Microsoft.UI.Composition.AnimationDelayBehavior)1);
                xamlSystemBaseType = xamlType;
                break;

            case 37: // CommunityToolkit.WinUI.UI.Animations.OpacityAnimation
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>"));
                xamlType.Activator = Activate_37_OpacityAnimation;
                xamlType.SetContentPropertyName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames");
                xamlSystemBaseType = xamlType;
                break;

            case 38: // CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>"));
                xamlType.SetContentPropertyName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames");
                xamlType.AddMemberName("ImplicitTarget");
                xamlSystemBaseType = xamlType;
                break;

            case 39: // CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation"));
                xamlType.SetContentPropertyName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames");
                xamlType.AddMemberName("KeyFrames");
                xamlType.AddMemberName("From");
                xamlType.AddMemberName("To");
                xamlSystemBaseType = xamlType;
                break;

            case 40: // System.Collections.Generic.IList`1<CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<Double>>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, null);
                xamlType.CollectionAdd = VectorAdd_40_IList;
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 41: // CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<Double>
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, null);
                break;

            case 42: // AVC.UserControls.ProfileChooser
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_42_ProfileChooser;
                xamlType.AddMemberName("CurrentProfile");
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 43: // MediaHelpers.Transcoders.MyEncodingProfile
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 44: // AVC.UserControls.MediaLV
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_44_MediaLV;
                xamlType.AddMemberName("ItemsSource");
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 45: // Microsoft.UI.Xaml.Controls.ProgressRing
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                xamlType.Activator = Activate_45_ProgressRing;
                xamlType.AddMemberName("IsIndeterminate");
                xamlType.AddMemberName("IsActive");
                xamlType.AddMemberName("Maximum");
                xamlType.AddMemberName("Minimum");
                xamlType.AddMemberName("TemplateSettings");
                xamlType.AddMemberName("Value");
                xamlSystemBaseType = xamlType;
                break;

            case 46: // Microsoft.UI.Xaml.Controls.Control
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 47: // Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 48: // IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_48_PurchaseOptionsUC;
                xamlType.AddMemberName("Window");
                xamlType.AddMemberName("ShowInfo");
                xamlType.AddMemberName("Licenses");
                xamlSystemBaseType = xamlType;
                break;

            case 49: // System.Collections.Generic.List`1<IxvoVex.WAS.AddOns.Data.ProLicenseVM>
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.CollectionAdd = VectorAdd_49_List;
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 50: // IxvoVex.WAS.AddOns.Data.ProLicenseVM
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.Activator = Activate_50_ProLicenseVM;
                xamlType.AddMemberName("IsFakeSaleEnabled");
                xamlType.AddMemberName("Owned");
                xamlType.AddMemberName("Data");
                xamlType.AddMemberName("Theme");
                xamlType.AddMemberName("HasDiscount");
                xamlType.AddMemberName("BasePrice");
                xamlType.AddMemberName("PercentDiscounted");
                xamlType.AddMemberName("Price");
                xamlType.AddMemberName("IsHighlighted");
                xamlType.AddMemberName("PerText");
                xamlType.AddMemberName("TrialText");
                xamlType.AddMemberName("IsSubscription");
                xamlType.AddMemberName("HasTrial");
                xamlType.AddMemberName("SaleDaysDate");
                xamlType.AddMemberName("SaleHoursDate");
                xamlType.AddMemberName("SaleMinutesDate");
                xamlType.AddMemberName("SaleSecondsDate");
                xamlType.AddMemberName("SaleEndDate");
                xamlSystemBaseType = xamlType;
                break;

            case 51: // Windows.Services.Store.StoreProduct
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 52: // Microsoft.UI.Xaml.ElementTheme
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 53: // AVC.UserControls.SettingsUC
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_53_SettingsUC;
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 54: // AVC.Pages.MainPage
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Page"));
                xamlType.Activator = Activate_54_MainPage;
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 55: // Microsoft.UI.Xaml.Controls.Page
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 56: // Microsoft.UI.Xaml.Controls.ContentControl
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 57: // AVC.UserControls.AudioSelector
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_57_AudioSelector;
                xamlType.AddMemberName("IsDisabled");
                xamlType.AddMemberName("Data");
                xamlType.AddMemberName("Audio");
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 58: // AVC.ViewModels.MediaVM
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.SetIsReturnTypeStub();
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 59: // MediaHelpers.Transcoders.AudioMediaInfo
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("MediaHelpers.Transcoders.MediaInfo"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 60: // MediaHelpers.Transcoders.MediaInfo
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.Activator = Activate_60_MediaInfo;
                xamlSystemBaseType = xamlType;
                break;

            case 61: // AVC.UserControls.FreeProUC
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_61_FreeProUC;
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 62: // AVC.Converters.DurationConverter
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.Activator = Activate_62_DurationConverter;
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 63: // Microsoft.UI.Xaml.Controls.ItemsRepeater
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.FrameworkElement"));
                xamlType.Activator = Activate_63_ItemsRepeater;
                xamlType.SetContentPropertyName("Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate");
                xamlType.AddMemberName("ItemTemplate");
                xamlType.AddMemberName("Background");
                xamlType.AddMemberName("HorizontalCacheLength");
                xamlType.AddMemberName("ItemsSource");
                xamlType.AddMemberName("ItemsSourceView");
                xamlType.AddMemberName("Layout");
                xamlType.AddMemberName("VerticalCacheLength");
                xamlSystemBaseType = xamlType;
                break;

            case 64: // Microsoft.UI.Xaml.FrameworkElement
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 65: // Microsoft.UI.Xaml.Media.Brush
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 66: // Microsoft.UI.Xaml.Controls.ItemsSourceView
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Object"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 67: // Microsoft.UI.Xaml.Controls.Layout
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.DependencyObject"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 68: // CommunityToolkit.WinUI.UI.Controls.ImageEx
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase"));
                xamlType.Activator = Activate_68_ImageEx;
                xamlType.AddMemberName("NineGrid");
                xamlSystemBaseType = xamlType;
                break;

            case 69: // CommunityToolkit.WinUI.UI.Controls.ImageExBase
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.Control"));
                xamlType.AddMemberName("Source");
                xamlType.AddMemberName("Stretch");
                xamlType.AddMemberName("WaitUntilLoaded");
                xamlType.AddMemberName("IsInitialized");
                xamlType.AddMemberName("DecodePixelHeight");
                xamlType.AddMemberName("DecodePixelType");
                xamlType.AddMemberName("DecodePixelWidth");
                xamlType.AddMemberName("IsCacheEnabled");
                xamlType.AddMemberName("EnableLazyLoading");
                xamlType.AddMemberName("LazyLoadingThreshold");
                xamlType.AddMemberName("PlaceholderSource");
                xamlType.AddMemberName("PlaceholderStretch");
                xamlSystemBaseType = xamlType;
                break;

            case 70: // Microsoft.UI.Xaml.Media.Stretch
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 71: // Int32
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 72: // Microsoft.UI.Xaml.Media.Imaging.DecodePixelType
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 73: // Microsoft.UI.Xaml.Media.ImageSource
                xamlSystemBaseType = new global::AVC.AVC_XamlTypeInfo.XamlSystemBaseType(typeName, type);
                break;

            case 74: // AVC.UserControls.VideoSelector
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_74_VideoSelector;
                xamlType.AddMemberName("Data");
                xamlType.AddMemberName("IsDisabled");
                xamlType.AddMemberName("Video");
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;

            case 75: // MediaHelpers.Transcoders.VideoMediaInfo
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("MediaHelpers.Transcoders.MediaInfo"));
                xamlType.SetIsReturnTypeStub();
                xamlSystemBaseType = xamlType;
                break;

            case 76: // AVC.UserControls.ProNoticeUC
                xamlType = new global::AVC.AVC_XamlTypeInfo.XamlUserType(this, typeName, type, GetXamlTypeByName("Microsoft.UI.Xaml.Controls.UserControl"));
                xamlType.Activator = Activate_76_ProNoticeUC;
                xamlType.SetIsLocalType();
                xamlSystemBaseType = xamlType;
                break;
            }
            return xamlSystemBaseType;
        }

        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> _otherProviders;

        private global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        { 
            get
            {
                if(_otherProviders == null)
                {
                    global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> otherProviders = new global::System.Collections.Generic.List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider mdp;
                    mdp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Core_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(mdp);
                    mdp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_DataGrid_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(mdp);
                    mdp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Input_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(mdp);
                    mdp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Layout_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(mdp);
                    mdp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Markdown_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(mdp);
                    mdp = new global::CommunityToolkit.WinUI.UI.Controls.CommunityToolkit_WinUI_UI_Controls_Media_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(mdp);
                    mdp = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(mdp);
                    mdp = new global::IxvoVex.WAS.IxvoVex_WAS_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(mdp);

                    _otherProviders = otherProviders;
                }

                return _otherProviders;
            }
        }
        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType returnValue = null;

            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(typeName);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnValue = xamlType;
                }
            }
            return returnValue;
        }

        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType xamlType = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType returnValue = null;

            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider provider in OtherProviders)
            {
                xamlType = provider.GetXamlType(type);
                if (xamlType != null)
                {
                    if (xamlType.IsConstructible)
                    {
                        return xamlType;
                    }
                    returnValue = xamlType;
                }
            }
            return returnValue;
        }
        private object get_0_XamlControlsResources_UseCompactResources(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.XamlControlsResources)instance).UseCompactResources;
        }
        private void set_0_XamlControlsResources_UseCompactResources(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.XamlControlsResources)instance).UseCompactResources = (global::System.Boolean)Value;
        }
        private object get_1_AcrylicBrush_TintColor(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintColor;
        }
        private void set_1_AcrylicBrush_TintColor(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintColor = (global::Windows.UI.Color)Value;
        }
        private object get_2_AcrylicBrush_TintOpacity(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintOpacity;
        }
        private void set_2_AcrylicBrush_TintOpacity(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintOpacity = (global::System.Double)Value;
        }
        private object get_3_AcrylicBrush_AlwaysUseFallback(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).AlwaysUseFallback;
        }
        private void set_3_AcrylicBrush_AlwaysUseFallback(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).AlwaysUseFallback = (global::System.Boolean)Value;
        }
        private object get_4_AcrylicBrush_TintLuminosityOpacity(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintLuminosityOpacity;
        }
        private void set_4_AcrylicBrush_TintLuminosityOpacity(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintLuminosityOpacity = (global::System.Nullable<global::System.Double>)Value;
        }
        private object get_5_AcrylicBrush_TintTransitionDuration(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintTransitionDuration;
        }
        private void set_5_AcrylicBrush_TintTransitionDuration(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Media.AcrylicBrush)instance).TintTransitionDuration = (global::System.TimeSpan)Value;
        }
        private object get_6_Thickness_Left(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Thickness)instance).Left;
        }
        private void set_6_Thickness_Left(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness unboxedValue = (global::Microsoft.UI.Xaml.Thickness)instance; // unbox.
            unboxedValue.Left = (global::System.Double)Value;
        }
        private object get_7_Thickness_Top(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Thickness)instance).Top;
        }
        private void set_7_Thickness_Top(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness unboxedValue = (global::Microsoft.UI.Xaml.Thickness)instance; // unbox.
            unboxedValue.Top = (global::System.Double)Value;
        }
        private object get_8_Thickness_Right(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Thickness)instance).Right;
        }
        private void set_8_Thickness_Right(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness unboxedValue = (global::Microsoft.UI.Xaml.Thickness)instance; // unbox.
            unboxedValue.Right = (global::System.Double)Value;
        }
        private object get_9_Thickness_Bottom(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Thickness)instance).Bottom;
        }
        private void set_9_Thickness_Bottom(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Thickness unboxedValue = (global::Microsoft.UI.Xaml.Thickness)instance; // unbox.
            unboxedValue.Bottom = (global::System.Double)Value;
        }
        private object get_10_MainWindow_AppWindow(object instance)
        {
            return ((global::AVC.MainWindow)instance).AppWindow;
        }
        private object get_11_Implicit_ShowAnimations(object instance)
        {
            return (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)global::CommunityToolkit.WinUI.UI.Animations.Implicit.GetShowAnimations((global::Microsoft.UI.Xaml.UIElement)instance);
        }
        private void set_11_Implicit_ShowAnimations(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Animations.Implicit.SetShowAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_12_Implicit_Animations(object instance)
        {
            return (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)global::CommunityToolkit.WinUI.UI.Animations.Implicit.GetAnimations((global::Microsoft.UI.Xaml.UIElement)instance);
        }
        private void set_12_Implicit_Animations(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Animations.Implicit.SetAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_13_Implicit_HideAnimations(object instance)
        {
            return (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)global::CommunityToolkit.WinUI.UI.Animations.Implicit.GetHideAnimations((global::Microsoft.UI.Xaml.UIElement)instance);
        }
        private void set_13_Implicit_HideAnimations(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.UI.Animations.Implicit.SetHideAnimations((global::Microsoft.UI.Xaml.UIElement)instance, (global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet)Value);
        }
        private object get_14_Animation_KeyFrames(object instance)
        {
            return (global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>>)((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.String, global::System.Numerics.Vector3>)instance).KeyFrames;
        }
        private void set_14_Animation_KeyFrames(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.String, global::System.Numerics.Vector3>)instance).KeyFrames = (global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Numerics.Vector3>>)Value;
        }
        private object get_15_Animation_Duration(object instance)
        {
            return (global::System.Nullable<global::System.TimeSpan>)((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Duration;
        }
        private void set_15_Animation_Duration(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Duration = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_16_Animation_From(object instance)
        {
            return (global::System.String)((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.String, global::System.Numerics.Vector3>)instance).From;
        }
        private void set_16_Animation_From(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.String, global::System.Numerics.Vector3>)instance).From = (global::System.String)Value;
        }
        private object get_17_Animation_To(object instance)
        {
            return (global::System.String)((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.String, global::System.Numerics.Vector3>)instance).To;
        }
        private void set_17_Animation_To(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.String, global::System.Numerics.Vector3>)instance).To = (global::System.String)Value;
        }
        private object get_18_Animation_Delay(object instance)
        {
            return (global::System.Nullable<global::System.TimeSpan>)((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Delay;
        }
        private void set_18_Animation_Delay(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Delay = (global::System.Nullable<global::System.TimeSpan>)Value;
        }
        private object get_19_ImplicitAnimation_ImplicitTarget(object instance)
        {
            return (global::System.String)((global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.String, global::System.Numerics.Vector3>)instance).ImplicitTarget;
        }
        private void set_19_ImplicitAnimation_ImplicitTarget(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.String, global::System.Numerics.Vector3>)instance).ImplicitTarget = (global::System.String)Value;
        }
        private object get_20_Animation_EasingType(object instance)
        {
            return (global::System.Nullable<global::CommunityToolkit.WinUI.UI.Animations.EasingType>)((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).EasingType;
        }
        private void set_20_Animation_EasingType(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).EasingType = (global::System.Nullable<global::CommunityToolkit.WinUI.UI.Animations.EasingType>)Value;
        }
        private object get_21_Animation_EasingMode(object instance)
        {
            return (global::System.Nullable<global::Microsoft.UI.Xaml.Media.Animation.EasingMode>)((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).EasingMode;
        }
        private void set_21_Animation_EasingMode(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).EasingMode = (global::System.Nullable<global::Microsoft.UI.Xaml.Media.Animation.EasingMode>)Value;
        }
        private object get_22_Animation_Repeat(object instance)
        {
            return (global::CommunityToolkit.WinUI.UI.Animations.RepeatOption)((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Repeat;
        }
        private void set_22_Animation_Repeat(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).Repeat = (global::CommunityToolkit.WinUI.UI.Animations.RepeatOption)Value;
        }
        private object get_23_Animation_DelayBehavior(object instance)
        {
            return (global::Microsoft.UI.Composition.AnimationDelayBehavior)((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).DelayBehavior;
        }
        private void set_23_Animation_DelayBehavior(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation)instance).DelayBehavior = (global::Microsoft.UI.Composition.AnimationDelayBehavior)Value;
        }
        private object get_24_Animation_KeyFrames(object instance)
        {
            return (global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Double>>)((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance).KeyFrames;
        }
        private void set_24_Animation_KeyFrames(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance).KeyFrames = (global::System.Collections.Generic.IList<global::CommunityToolkit.WinUI.UI.Animations.IKeyFrame<global::System.Double>>)Value;
        }
        private object get_25_Animation_From(object instance)
        {
            return (global::System.Nullable<global::System.Double>)((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance).From;
        }
        private void set_25_Animation_From(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance).From = (global::System.Nullable<global::System.Double>)Value;
        }
        private object get_26_Animation_To(object instance)
        {
            return (global::System.Nullable<global::System.Double>)((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance).To;
        }
        private void set_26_Animation_To(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.Animation<global::System.Nullable<global::System.Double>, global::System.Double>)instance).To = (global::System.Nullable<global::System.Double>)Value;
        }
        private object get_27_ImplicitAnimation_ImplicitTarget(object instance)
        {
            return (global::System.String)((global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.Nullable<global::System.Double>, global::System.Double>)instance).ImplicitTarget;
        }
        private void set_27_ImplicitAnimation_ImplicitTarget(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation<global::System.Nullable<global::System.Double>, global::System.Double>)instance).ImplicitTarget = (global::System.String)Value;
        }
        private object get_28_ProfileChooser_CurrentProfile(object instance)
        {
            return ((global::AVC.UserControls.ProfileChooser)instance).CurrentProfile;
        }
        private object get_29_MediaLV_ItemsSource(object instance)
        {
            return ((global::AVC.UserControls.MediaLV)instance).ItemsSource;
        }
        private void set_29_MediaLV_ItemsSource(object instance, object Value)
        {
            ((global::AVC.UserControls.MediaLV)instance).ItemsSource = (global::System.Object)Value;
        }
        private object get_30_ProgressRing_IsIndeterminate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsIndeterminate;
        }
        private void set_30_ProgressRing_IsIndeterminate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsIndeterminate = (global::System.Boolean)Value;
        }
        private object get_31_ProgressRing_IsActive(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsActive;
        }
        private void set_31_ProgressRing_IsActive(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).IsActive = (global::System.Boolean)Value;
        }
        private object get_32_ProgressRing_Maximum(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Maximum;
        }
        private void set_32_ProgressRing_Maximum(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Maximum = (global::System.Double)Value;
        }
        private object get_33_ProgressRing_Minimum(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Minimum;
        }
        private void set_33_ProgressRing_Minimum(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Minimum = (global::System.Double)Value;
        }
        private object get_34_ProgressRing_TemplateSettings(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).TemplateSettings;
        }
        private object get_35_ProgressRing_Value(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Value;
        }
        private void set_35_ProgressRing_Value(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ProgressRing)instance).Value = (global::System.Double)Value;
        }
        private object get_36_PurchaseOptionsUC_Window(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC)instance).Window;
        }
        private void set_36_PurchaseOptionsUC_Window(object instance, object Value)
        {
            ((global::IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC)instance).Window = (global::System.Object)Value;
        }
        private object get_37_PurchaseOptionsUC_ShowInfo(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC)instance).ShowInfo;
        }
        private void set_37_PurchaseOptionsUC_ShowInfo(object instance, object Value)
        {
            ((global::IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC)instance).ShowInfo = (global::System.Boolean)Value;
        }
        private object get_38_PurchaseOptionsUC_Licenses(object instance)
        {
            return (global::System.Collections.Generic.List<global::IxvoVex.WAS.AddOns.Data.ProLicenseVM>)((global::IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC)instance).Licenses;
        }
        private void set_38_PurchaseOptionsUC_Licenses(object instance, object Value)
        {
            ((global::IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC)instance).Licenses = (global::System.Collections.Generic.List<global::IxvoVex.WAS.AddOns.Data.ProLicenseVM>)Value;
        }
        private object get_39_ProLicenseVM_IsFakeSaleEnabled(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).IsFakeSaleEnabled;
        }
        private void set_39_ProLicenseVM_IsFakeSaleEnabled(object instance, object Value)
        {
            ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).IsFakeSaleEnabled = (global::System.Boolean)Value;
        }
        private object get_40_ProLicenseVM_Owned(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).Owned;
        }
        private void set_40_ProLicenseVM_Owned(object instance, object Value)
        {
            ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).Owned = (global::System.Boolean)Value;
        }
        private object get_41_ProLicenseVM_Data(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).Data;
        }
        private void set_41_ProLicenseVM_Data(object instance, object Value)
        {
            ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).Data = (dynamic)Value;
        }
        private object get_42_ProLicenseVM_Theme(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).Theme;
        }
        private object get_43_ProLicenseVM_HasDiscount(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).HasDiscount;
        }
        private object get_44_ProLicenseVM_BasePrice(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).BasePrice;
        }
        private object get_45_ProLicenseVM_PercentDiscounted(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).PercentDiscounted;
        }
        private object get_46_ProLicenseVM_Price(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).Price;
        }
        private object get_47_ProLicenseVM_IsHighlighted(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).IsHighlighted;
        }
        private object get_48_ProLicenseVM_PerText(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).PerText;
        }
        private object get_49_ProLicenseVM_TrialText(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).TrialText;
        }
        private object get_50_ProLicenseVM_IsSubscription(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).IsSubscription;
        }
        private object get_51_ProLicenseVM_HasTrial(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).HasTrial;
        }
        private object get_52_ProLicenseVM_SaleDaysDate(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).SaleDaysDate;
        }
        private object get_53_ProLicenseVM_SaleHoursDate(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).SaleHoursDate;
        }
        private object get_54_ProLicenseVM_SaleMinutesDate(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).SaleMinutesDate;
        }
        private object get_55_ProLicenseVM_SaleSecondsDate(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).SaleSecondsDate;
        }
        private object get_56_ProLicenseVM_SaleEndDate(object instance)
        {
            return ((global::IxvoVex.WAS.AddOns.Data.ProLicenseVM)instance).SaleEndDate;
        }
        private object get_57_AudioSelector_IsDisabled(object instance)
        {
            return ((global::AVC.UserControls.AudioSelector)instance).IsDisabled;
        }
        private void set_57_AudioSelector_IsDisabled(object instance, object Value)
        {
            ((global::AVC.UserControls.AudioSelector)instance).IsDisabled = (global::System.Boolean)Value;
        }
        private object get_58_AudioSelector_Data(object instance)
        {
            return ((global::AVC.UserControls.AudioSelector)instance).Data;
        }
        private void set_58_AudioSelector_Data(object instance, object Value)
        {
            ((global::AVC.UserControls.AudioSelector)instance).Data = (global::AVC.ViewModels.MediaVM)Value;
        }
        private object get_59_AudioSelector_Audio(object instance)
        {
            return ((global::AVC.UserControls.AudioSelector)instance).Audio;
        }
        private object get_60_ItemsRepeater_ItemTemplate(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTemplate;
        }
        private void set_60_ItemsRepeater_ItemTemplate(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemTemplate = (global::System.Object)Value;
        }
        private object get_61_ItemsRepeater_Background(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Background;
        }
        private void set_61_ItemsRepeater_Background(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Background = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_62_ItemsRepeater_HorizontalCacheLength(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).HorizontalCacheLength;
        }
        private void set_62_ItemsRepeater_HorizontalCacheLength(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).HorizontalCacheLength = (global::System.Double)Value;
        }
        private object get_63_ItemsRepeater_ItemsSource(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSource;
        }
        private void set_63_ItemsRepeater_ItemsSource(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSource = (global::System.Object)Value;
        }
        private object get_64_ItemsRepeater_ItemsSourceView(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).ItemsSourceView;
        }
        private object get_65_ItemsRepeater_Layout(object instance)
        {
            return ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Layout;
        }
        private void set_65_ItemsRepeater_Layout(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).Layout = (global::Microsoft.UI.Xaml.Controls.Layout)Value;
        }
        private object get_66_ItemsRepeater_VerticalCacheLength(object instance)
        {
            return (global::System.Double)((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).VerticalCacheLength;
        }
        private void set_66_ItemsRepeater_VerticalCacheLength(object instance, object Value)
        {
            ((global::Microsoft.UI.Xaml.Controls.ItemsRepeater)instance).VerticalCacheLength = (global::System.Double)Value;
        }
        private object get_67_ImageExBase_Source(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).Source;
        }
        private void set_67_ImageExBase_Source(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).Source = (global::System.Object)Value;
        }
        private object get_68_ImageExBase_Stretch(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).Stretch;
        }
        private void set_68_ImageExBase_Stretch(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).Stretch = (global::Microsoft.UI.Xaml.Media.Stretch)Value;
        }
        private object get_69_ImageEx_NineGrid(object instance)
        {
            return (global::Microsoft.UI.Xaml.Thickness)((global::CommunityToolkit.WinUI.UI.Controls.ImageEx)instance).NineGrid;
        }
        private void set_69_ImageEx_NineGrid(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageEx)instance).NineGrid = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_70_ImageExBase_WaitUntilLoaded(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).WaitUntilLoaded;
        }
        private object get_71_ImageExBase_IsInitialized(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).IsInitialized;
        }
        private object get_72_ImageExBase_DecodePixelHeight(object instance)
        {
            return (global::System.Int32)((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).DecodePixelHeight;
        }
        private void set_72_ImageExBase_DecodePixelHeight(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).DecodePixelHeight = (global::System.Int32)Value;
        }
        private object get_73_ImageExBase_DecodePixelType(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).DecodePixelType;
        }
        private void set_73_ImageExBase_DecodePixelType(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).DecodePixelType = (global::Microsoft.UI.Xaml.Media.Imaging.DecodePixelType)Value;
        }
        private object get_74_ImageExBase_DecodePixelWidth(object instance)
        {
            return (global::System.Int32)((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).DecodePixelWidth;
        }
        private void set_74_ImageExBase_DecodePixelWidth(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).DecodePixelWidth = (global::System.Int32)Value;
        }
        private object get_75_ImageExBase_IsCacheEnabled(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).IsCacheEnabled;
        }
        private void set_75_ImageExBase_IsCacheEnabled(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).IsCacheEnabled = (global::System.Boolean)Value;
        }
        private object get_76_ImageExBase_EnableLazyLoading(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).EnableLazyLoading;
        }
        private void set_76_ImageExBase_EnableLazyLoading(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).EnableLazyLoading = (global::System.Boolean)Value;
        }
        private object get_77_ImageExBase_LazyLoadingThreshold(object instance)
        {
            return (global::System.Double)((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).LazyLoadingThreshold;
        }
        private void set_77_ImageExBase_LazyLoadingThreshold(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).LazyLoadingThreshold = (global::System.Double)Value;
        }
        private object get_78_ImageExBase_PlaceholderSource(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).PlaceholderSource;
        }
        private void set_78_ImageExBase_PlaceholderSource(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).PlaceholderSource = (global::Microsoft.UI.Xaml.Media.ImageSource)Value;
        }
        private object get_79_ImageExBase_PlaceholderStretch(object instance)
        {
            return ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).PlaceholderStretch;
        }
        private void set_79_ImageExBase_PlaceholderStretch(object instance, object Value)
        {
            ((global::CommunityToolkit.WinUI.UI.Controls.ImageExBase)instance).PlaceholderStretch = (global::Microsoft.UI.Xaml.Media.Stretch)Value;
        }
        private object get_80_VideoSelector_Data(object instance)
        {
            return ((global::AVC.UserControls.VideoSelector)instance).Data;
        }
        private void set_80_VideoSelector_Data(object instance, object Value)
        {
            ((global::AVC.UserControls.VideoSelector)instance).Data = (global::AVC.ViewModels.MediaVM)Value;
        }
        private object get_81_VideoSelector_IsDisabled(object instance)
        {
            return ((global::AVC.UserControls.VideoSelector)instance).IsDisabled;
        }
        private void set_81_VideoSelector_IsDisabled(object instance, object Value)
        {
            ((global::AVC.UserControls.VideoSelector)instance).IsDisabled = (global::System.Boolean)Value;
        }
        private object get_82_VideoSelector_Video(object instance)
        {
            return ((global::AVC.UserControls.VideoSelector)instance).Video;
        }
        private global::Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName) // AVC.AVC_XamlTypeInfo.XamlTypeInfoProvider
        {
            global::AVC.AVC_XamlTypeInfo.XamlMember xamlMember = null;
            switch (longMemberName)
            {
            case "Microsoft.UI.Xaml.Controls.XamlControlsResources.UseCompactResources":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.XamlControlsResources");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "UseCompactResources", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_0_XamlControlsResources_UseCompactResources;
                    xamlMember.Setter = set_0_XamlControlsResources_UseCompactResources;
                }
                break;

            case "Microsoft.UI.Xaml.Media.AcrylicBrush.TintColor":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "TintColor", "Windows.UI.Color");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_1_AcrylicBrush_TintColor;
                    xamlMember.Setter = set_1_AcrylicBrush_TintColor;
                }
                break;

            case "Microsoft.UI.Xaml.Media.AcrylicBrush.TintOpacity":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "TintOpacity", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_2_AcrylicBrush_TintOpacity;
                    xamlMember.Setter = set_2_AcrylicBrush_TintOpacity;
                }
                break;

            case "Microsoft.UI.Xaml.Media.AcrylicBrush.AlwaysUseFallback":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "AlwaysUseFallback", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_3_AcrylicBrush_AlwaysUseFallback;
                    xamlMember.Setter = set_3_AcrylicBrush_AlwaysUseFallback;
                }
                break;

            case "Microsoft.UI.Xaml.Media.AcrylicBrush.TintLuminosityOpacity":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "TintLuminosityOpacity", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_4_AcrylicBrush_TintLuminosityOpacity;
                    xamlMember.Setter = set_4_AcrylicBrush_TintLuminosityOpacity;
                }
                break;

            case "Microsoft.UI.Xaml.Media.AcrylicBrush.TintTransitionDuration":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Media.AcrylicBrush");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "TintTransitionDuration", "TimeSpan");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_5_AcrylicBrush_TintTransitionDuration;
                    xamlMember.Setter = set_5_AcrylicBrush_TintTransitionDuration;
                }
                break;

            case "Microsoft.UI.Xaml.Thickness.Left":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Left", "Double");
                    xamlMember.Getter = get_6_Thickness_Left;
                    xamlMember.Setter = set_6_Thickness_Left;
                }
                break;

            case "Microsoft.UI.Xaml.Thickness.Top":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Top", "Double");
                    xamlMember.Getter = get_7_Thickness_Top;
                    xamlMember.Setter = set_7_Thickness_Top;
                }
                break;

            case "Microsoft.UI.Xaml.Thickness.Right":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Right", "Double");
                    xamlMember.Getter = get_8_Thickness_Right;
                    xamlMember.Setter = set_8_Thickness_Right;
                }
                break;

            case "Microsoft.UI.Xaml.Thickness.Bottom":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Bottom", "Double");
                    xamlMember.Getter = get_9_Thickness_Bottom;
                    xamlMember.Setter = set_9_Thickness_Bottom;
                }
                break;

            case "AVC.MainWindow.AppWindow":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.MainWindow");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "AppWindow", "Microsoft.UI.Windowing.AppWindow");
                    xamlMember.Getter = get_10_MainWindow_AppWindow;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Implicit.ShowAnimations":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Implicit");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "ShowAnimations", "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_11_Implicit_ShowAnimations;
                    xamlMember.Setter = set_11_Implicit_ShowAnimations;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Implicit.Animations":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Implicit");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Animations", "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_12_Implicit_Animations;
                    xamlMember.Setter = set_12_Implicit_Animations;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Implicit.HideAnimations":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Implicit");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "HideAnimations", "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimationSet");
                    xamlMember.SetTargetTypeName("Microsoft.UI.Xaml.UIElement");
                    xamlMember.SetIsAttachable();
                    xamlMember.Getter = get_13_Implicit_HideAnimations;
                    xamlMember.Setter = set_13_Implicit_HideAnimations;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.KeyFrames":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "KeyFrames", "System.Collections.Generic.IList`1<CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<System.Numerics.Vector3>>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_14_Animation_KeyFrames;
                    xamlMember.Setter = set_14_Animation_KeyFrames;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation.Duration":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Duration", "System.Nullable`1<TimeSpan>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_15_Animation_Duration;
                    xamlMember.Setter = set_15_Animation_Duration;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.From":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "From", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_16_Animation_From;
                    xamlMember.Setter = set_16_Animation_From;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>.To":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<String, System.Numerics.Vector3>");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "To", "String");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_17_Animation_To;
                    xamlMember.Setter = set_17_Animation_To;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation.Delay":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Delay", "System.Nullable`1<TimeSpan>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_18_Animation_Delay;
                    xamlMember.Setter = set_18_Animation_Delay;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>.ImplicitTarget":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<String, System.Numerics.Vector3>");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "ImplicitTarget", "String");
                    xamlMember.Getter = get_19_ImplicitAnimation_ImplicitTarget;
                    xamlMember.Setter = set_19_ImplicitAnimation_ImplicitTarget;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation.EasingType":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "EasingType", "System.Nullable`1<CommunityToolkit.WinUI.UI.Animations.EasingType>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_20_Animation_EasingType;
                    xamlMember.Setter = set_20_Animation_EasingType;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation.EasingMode":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "EasingMode", "System.Nullable`1<Microsoft.UI.Xaml.Media.Animation.EasingMode>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_21_Animation_EasingMode;
                    xamlMember.Setter = set_21_Animation_EasingMode;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation.Repeat":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Repeat", "CommunityToolkit.WinUI.UI.Animations.RepeatOption");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_22_Animation_Repeat;
                    xamlMember.Setter = set_22_Animation_Repeat;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation.DelayBehavior":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "DelayBehavior", "Microsoft.UI.Composition.AnimationDelayBehavior");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_23_Animation_DelayBehavior;
                    xamlMember.Setter = set_23_Animation_DelayBehavior;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.KeyFrames":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "KeyFrames", "System.Collections.Generic.IList`1<CommunityToolkit.WinUI.UI.Animations.IKeyFrame`1<Double>>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_24_Animation_KeyFrames;
                    xamlMember.Setter = set_24_Animation_KeyFrames;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.From":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "From", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_25_Animation_From;
                    xamlMember.Setter = set_25_Animation_From;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>.To":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.Animation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "To", "System.Nullable`1<Double>");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_26_Animation_To;
                    xamlMember.Setter = set_26_Animation_To;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>.ImplicitTarget":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Animations.ImplicitAnimation`2<System.Nullable`1<Double>, Double>");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "ImplicitTarget", "String");
                    xamlMember.Getter = get_27_ImplicitAnimation_ImplicitTarget;
                    xamlMember.Setter = set_27_ImplicitAnimation_ImplicitTarget;
                }
                break;

            case "AVC.UserControls.ProfileChooser.CurrentProfile":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.UserControls.ProfileChooser");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "CurrentProfile", "MediaHelpers.Transcoders.MyEncodingProfile");
                    xamlMember.Getter = get_28_ProfileChooser_CurrentProfile;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "AVC.UserControls.MediaLV.ItemsSource":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.UserControls.MediaLV");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "ItemsSource", "Object");
                    xamlMember.Getter = get_29_MediaLV_ItemsSource;
                    xamlMember.Setter = set_29_MediaLV_ItemsSource;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.IsIndeterminate":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsIndeterminate", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_30_ProgressRing_IsIndeterminate;
                    xamlMember.Setter = set_30_ProgressRing_IsIndeterminate;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.IsActive":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsActive", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_31_ProgressRing_IsActive;
                    xamlMember.Setter = set_31_ProgressRing_IsActive;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.Maximum":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Maximum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_32_ProgressRing_Maximum;
                    xamlMember.Setter = set_32_ProgressRing_Maximum;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.Minimum":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Minimum", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_33_ProgressRing_Minimum;
                    xamlMember.Setter = set_33_ProgressRing_Minimum;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.TemplateSettings":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "TemplateSettings", "Microsoft.UI.Xaml.Controls.ProgressRingTemplateSettings");
                    xamlMember.Getter = get_34_ProgressRing_TemplateSettings;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ProgressRing.Value":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ProgressRing");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Value", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_35_ProgressRing_Value;
                    xamlMember.Setter = set_35_ProgressRing_Value;
                }
                break;

            case "IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC.Window":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Window", "Object");
                    xamlMember.Getter = get_36_PurchaseOptionsUC_Window;
                    xamlMember.Setter = set_36_PurchaseOptionsUC_Window;
                }
                break;

            case "IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC.ShowInfo":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "ShowInfo", "Boolean");
                    xamlMember.Getter = get_37_PurchaseOptionsUC_ShowInfo;
                    xamlMember.Setter = set_37_PurchaseOptionsUC_ShowInfo;
                }
                break;

            case "IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC.Licenses":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.UIs.PurchaseOptionsUC");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Licenses", "System.Collections.Generic.List`1<IxvoVex.WAS.AddOns.Data.ProLicenseVM>");
                    xamlMember.Getter = get_38_PurchaseOptionsUC_Licenses;
                    xamlMember.Setter = set_38_PurchaseOptionsUC_Licenses;
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.IsFakeSaleEnabled":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsFakeSaleEnabled", "Boolean");
                    xamlMember.Getter = get_39_ProLicenseVM_IsFakeSaleEnabled;
                    xamlMember.Setter = set_39_ProLicenseVM_IsFakeSaleEnabled;
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.Owned":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Owned", "Boolean");
                    xamlMember.Getter = get_40_ProLicenseVM_Owned;
                    xamlMember.Setter = set_40_ProLicenseVM_Owned;
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.Data":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Data", "Windows.Services.Store.StoreProduct");
                    xamlMember.Getter = get_41_ProLicenseVM_Data;
                    xamlMember.Setter = set_41_ProLicenseVM_Data;
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.Theme":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Theme", "Microsoft.UI.Xaml.ElementTheme");
                    xamlMember.Getter = get_42_ProLicenseVM_Theme;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.HasDiscount":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "HasDiscount", "Boolean");
                    xamlMember.Getter = get_43_ProLicenseVM_HasDiscount;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.BasePrice":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "BasePrice", "String");
                    xamlMember.Getter = get_44_ProLicenseVM_BasePrice;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.PercentDiscounted":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "PercentDiscounted", "String");
                    xamlMember.Getter = get_45_ProLicenseVM_PercentDiscounted;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.Price":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Price", "String");
                    xamlMember.Getter = get_46_ProLicenseVM_Price;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.IsHighlighted":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsHighlighted", "Boolean");
                    xamlMember.Getter = get_47_ProLicenseVM_IsHighlighted;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.PerText":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "PerText", "String");
                    xamlMember.Getter = get_48_ProLicenseVM_PerText;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.TrialText":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "TrialText", "String");
                    xamlMember.Getter = get_49_ProLicenseVM_TrialText;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.IsSubscription":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsSubscription", "Boolean");
                    xamlMember.Getter = get_50_ProLicenseVM_IsSubscription;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.HasTrial":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "HasTrial", "Boolean");
                    xamlMember.Getter = get_51_ProLicenseVM_HasTrial;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.SaleDaysDate":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "SaleDaysDate", "String");
                    xamlMember.Getter = get_52_ProLicenseVM_SaleDaysDate;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.SaleHoursDate":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "SaleHoursDate", "String");
                    xamlMember.Getter = get_53_ProLicenseVM_SaleHoursDate;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.SaleMinutesDate":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "SaleMinutesDate", "String");
                    xamlMember.Getter = get_54_ProLicenseVM_SaleMinutesDate;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.SaleSecondsDate":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "SaleSecondsDate", "String");
                    xamlMember.Getter = get_55_ProLicenseVM_SaleSecondsDate;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "IxvoVex.WAS.AddOns.Data.ProLicenseVM.SaleEndDate":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("IxvoVex.WAS.AddOns.Data.ProLicenseVM");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "SaleEndDate", "String");
                    xamlMember.Getter = get_56_ProLicenseVM_SaleEndDate;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "AVC.UserControls.AudioSelector.IsDisabled":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.UserControls.AudioSelector");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsDisabled", "Boolean");
                    xamlMember.Getter = get_57_AudioSelector_IsDisabled;
                    xamlMember.Setter = set_57_AudioSelector_IsDisabled;
                }
                break;

            case "AVC.UserControls.AudioSelector.Data":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.UserControls.AudioSelector");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Data", "AVC.ViewModels.MediaVM");
                    xamlMember.Getter = get_58_AudioSelector_Data;
                    xamlMember.Setter = set_58_AudioSelector_Data;
                }
                break;

            case "AVC.UserControls.AudioSelector.Audio":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.UserControls.AudioSelector");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Audio", "MediaHelpers.Transcoders.AudioMediaInfo");
                    xamlMember.Getter = get_59_AudioSelector_Audio;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemTemplate":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "ItemTemplate", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_60_ItemsRepeater_ItemTemplate;
                    xamlMember.Setter = set_60_ItemsRepeater_ItemTemplate;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.Background":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Background", "Microsoft.UI.Xaml.Media.Brush");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_61_ItemsRepeater_Background;
                    xamlMember.Setter = set_61_ItemsRepeater_Background;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.HorizontalCacheLength":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "HorizontalCacheLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_62_ItemsRepeater_HorizontalCacheLength;
                    xamlMember.Setter = set_62_ItemsRepeater_HorizontalCacheLength;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSource":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "ItemsSource", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_63_ItemsRepeater_ItemsSource;
                    xamlMember.Setter = set_63_ItemsRepeater_ItemsSource;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.ItemsSourceView":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "ItemsSourceView", "Microsoft.UI.Xaml.Controls.ItemsSourceView");
                    xamlMember.Getter = get_64_ItemsRepeater_ItemsSourceView;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.Layout":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Layout", "Microsoft.UI.Xaml.Controls.Layout");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_65_ItemsRepeater_Layout;
                    xamlMember.Setter = set_65_ItemsRepeater_Layout;
                }
                break;

            case "Microsoft.UI.Xaml.Controls.ItemsRepeater.VerticalCacheLength":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.ItemsRepeater");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "VerticalCacheLength", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_66_ItemsRepeater_VerticalCacheLength;
                    xamlMember.Setter = set_66_ItemsRepeater_VerticalCacheLength;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.Source":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Source", "Object");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_67_ImageExBase_Source;
                    xamlMember.Setter = set_67_ImageExBase_Source;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.Stretch":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Stretch", "Microsoft.UI.Xaml.Media.Stretch");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_68_ImageExBase_Stretch;
                    xamlMember.Setter = set_68_ImageExBase_Stretch;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageEx.NineGrid":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageEx");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "NineGrid", "Microsoft.UI.Xaml.Thickness");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_69_ImageEx_NineGrid;
                    xamlMember.Setter = set_69_ImageEx_NineGrid;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.WaitUntilLoaded":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "WaitUntilLoaded", "Boolean");
                    xamlMember.Getter = get_70_ImageExBase_WaitUntilLoaded;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.IsInitialized":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsInitialized", "Boolean");
                    xamlMember.Getter = get_71_ImageExBase_IsInitialized;
                    xamlMember.SetIsReadOnly();
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.DecodePixelHeight":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "DecodePixelHeight", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_72_ImageExBase_DecodePixelHeight;
                    xamlMember.Setter = set_72_ImageExBase_DecodePixelHeight;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.DecodePixelType":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "DecodePixelType", "Microsoft.UI.Xaml.Media.Imaging.DecodePixelType");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_73_ImageExBase_DecodePixelType;
                    xamlMember.Setter = set_73_ImageExBase_DecodePixelType;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.DecodePixelWidth":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "DecodePixelWidth", "Int32");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_74_ImageExBase_DecodePixelWidth;
                    xamlMember.Setter = set_74_ImageExBase_DecodePixelWidth;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.IsCacheEnabled":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsCacheEnabled", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_75_ImageExBase_IsCacheEnabled;
                    xamlMember.Setter = set_75_ImageExBase_IsCacheEnabled;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.EnableLazyLoading":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "EnableLazyLoading", "Boolean");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_76_ImageExBase_EnableLazyLoading;
                    xamlMember.Setter = set_76_ImageExBase_EnableLazyLoading;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.LazyLoadingThreshold":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "LazyLoadingThreshold", "Double");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_77_ImageExBase_LazyLoadingThreshold;
                    xamlMember.Setter = set_77_ImageExBase_LazyLoadingThreshold;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.PlaceholderSource":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "PlaceholderSource", "Microsoft.UI.Xaml.Media.ImageSource");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_78_ImageExBase_PlaceholderSource;
                    xamlMember.Setter = set_78_ImageExBase_PlaceholderSource;
                }
                break;

            case "CommunityToolkit.WinUI.UI.Controls.ImageExBase.PlaceholderStretch":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.UI.Controls.ImageExBase");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "PlaceholderStretch", "Microsoft.UI.Xaml.Media.Stretch");
                    xamlMember.SetIsDependencyProperty();
                    xamlMember.Getter = get_79_ImageExBase_PlaceholderStretch;
                    xamlMember.Setter = set_79_ImageExBase_PlaceholderStretch;
                }
                break;

            case "AVC.UserControls.VideoSelector.Data":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.UserControls.VideoSelector");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Data", "AVC.ViewModels.MediaVM");
                    xamlMember.Getter = get_80_VideoSelector_Data;
                    xamlMember.Setter = set_80_VideoSelector_Data;
                }
                break;

            case "AVC.UserControls.VideoSelector.IsDisabled":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.UserControls.VideoSelector");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "IsDisabled", "Boolean");
                    xamlMember.Getter = get_81_VideoSelector_IsDisabled;
                    xamlMember.Setter = set_81_VideoSelector_IsDisabled;
                }
                break;

            case "AVC.UserControls.VideoSelector.Video":
                {
                    global::AVC.AVC_XamlTypeInfo.XamlUserType xamlType = (global::AVC.AVC_XamlTypeInfo.XamlUserType)GetXamlTypeByName("AVC.UserControls.VideoSelector");
                    xamlMember = new global::AVC.AVC_XamlTypeInfo.XamlMember(this, "Video", "MediaHelpers.Transcoders.VideoMediaInfo");
                    xamlMember.Getter = get_82_VideoSelector_Video;
                    xamlMember.SetIsReadOnly();
                }
                break;
            }
            return xamlMember;
        }
    }
}

#pragma warning restore 1591
