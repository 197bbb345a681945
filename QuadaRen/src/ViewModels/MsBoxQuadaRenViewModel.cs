/*
 * Message-box view model extending the MsBox standard one with app-specific chrome. On Windows it
 * drops the system decorations so the view can draw its own title bar, and when an icon is
 * requested it points to a themed SVG asset. The view reads QuadaRenHasIcon to decide whether to
 * show that image.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using MsBox.Avalonia.Dto;
using MsBox.Avalonia.Enums;
using MsBox.Avalonia.ViewModels;
using MsBox.Avalonia.ViewModels.Commands;

namespace QuadaRen.ViewModels;

internal class MsBoxQuadaRenViewModel : MsBoxStandardViewModel
{
    internal static bool CustomTitleBarVisible => OperatingSystem.IsWindows();

    public MsBoxQuadaRenViewModel(MessageBoxStandardParams @params) : base(@params)
    {
        if (CustomTitleBarVisible)
        {
            SystemDecorations = SystemDecorations.None;
        }

        // The path is built as msbox_{icon}_{theme}.svg; with Icon.None it stays empty and
        // QuadaRenHasIcon is false.
        if (@params.Icon != Icon.None)
        {
            // For Icon.Info, the path takes "info" from the lowercased enum name, followed by the
            // current theme kind.
            var theme = ThemeHelper.GetCurrentThemeKind();
            QuadaRenImagePath =
                $"avares://QuadaRen/Assets/msbox_{@params.Icon.ToString().ToLowerInvariant()}_{theme}.svg";
        }

        Padding = new Thickness(0d);
    }

    public string QuadaRenImagePath { get; } = string.Empty;
    public Thickness Padding { get; set; }
    public bool QuadaRenHasIcon => !string.IsNullOrEmpty(QuadaRenImagePath);

    /// <summary>
    /// A one-pixel border on Windows 10, and no border elsewhere.
    /// </summary>
    public static Thickness BorderThickness =>
        Thickness.Parse(Utils.IsWindows10() ? "1" : "0");
}
