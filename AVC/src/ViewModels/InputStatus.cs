using System.Collections.Generic;
using Microsoft.UI.Dispatching;
using WinRT.Interop;
using Microsoft.UI.Windowing;
using Windows.Foundation;
using Windows.Graphics;
using CommunityToolkit.WinUI.UI.Animations;
using Windows.ApplicationModel;
using Microsoft.UI.Xaml.Media.Imaging;
using CommunityToolkit.WinUI.UI.Controls;
using Microsoft.UI.Xaml.Documents;
using Microsoft.UI.Text;
using Microsoft.Win32;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Automation;
using Microsoft.Windows.AppLifecycle;
using Windows.Storage;
using Windows.Storage.Streams;
using Windows.System;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel.DataTransfer;
using Microsoft.UI;
using PropertyChanged;
using Windows.Storage.Pickers;
using Microsoft.Toolkit.Uwp.Notifications;
using FFMpegCore;
using IxvoVex.WAS;
using MediaHelpers;
using Windows.Media.Core;
using Windows.Media.Playback;
using Microsoft.UI.Xaml.Input;
using AVC.ViewModels;

namespace AVC.ViewModels;

/// <summary>
/// Stored in failed_list.json under its member name or number through MediaHistory.Status, so
/// renaming or reordering members can change how entries already saved are read back.
/// </summary>
public enum InputStatus
{
    NotStarted,
    Downloading,
    Processing,
    Preparing,
    Queue,
    Completed,
    Failed
}
