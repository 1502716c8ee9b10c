/*
 * Passes an ItemsSource straight to the ItemsRepeater IR and animates each item element around its
 * center: elements fade in and grow as the repeater prepares them, and fade out and shrink as it
 * clears them.
 */
using Microsoft.UI.Xaml.Controls;
using System;
using System.IO;
using CommunityToolkit.WinUI.UI;
using CommunityToolkit.WinUI.UI.Animations;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.
namespace AVC.UserControls;
public sealed partial class MediaLV : UserControl
{
    /// <summary>
    /// Stores nothing itself, so reading it returns whatever IR currently holds.
    /// </summary>
    public object ItemsSource
    {
        get => IR.ItemsSource;
        set => IR.ItemsSource = value;
    }

    public MediaLV()
    {
        InitializeComponent();
    }

    private void IR_ElementPrepared(ItemsRepeater sender, ItemsRepeaterElementPreparedEventArgs args)
    {
        try
        {
            var tr = TimeSpan.FromMilliseconds(0);
            // "0.5" puts the scale origin at the element's middle, so it grows evenly on all
            // sides.
            args.Element.SetNormalizedCenterPoint("0.5");
            // The first argument is the target: opacity goes 0 to 1 and scale 0.9 to 1.
            AnimationBuilder.Create()
                .Opacity(1, 0, tr)
                .Scale(1, .9, tr)
                .Start(args.Element);
        }
        catch
        {
        }
    }

    private void IR_ElementClearing(ItemsRepeater sender, ItemsRepeaterElementClearingEventArgs args)
    {
        try
        {
            var tr = TimeSpan.FromMilliseconds(0);
            args.Element.SetNormalizedCenterPoint("0.5");
            // The reverse of the prepare animation: opacity 1 to 0, scale 1 to 0.9.
            AnimationBuilder.Create()
                .Opacity(0, 1, tr)
                .Scale(.9, 1, tr)
                .Start(args.Element);
        }
        catch
        {
        }
    }
}
