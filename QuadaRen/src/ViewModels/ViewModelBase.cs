/*
 * Shared static window-chrome values for every view model: a custom title bar on Windows, a
 * one-pixel border only when Utils reports Windows 10, and the app title.
 */
using CommunityToolkit.Mvvm.ComponentModel;

using System;

namespace QuadaRen.ViewModels
{
    public partial class ViewModelBase : ObservableObject
    {
        public static bool CustomTitleBarVisible => OperatingSystem.IsWindows();
        public static Avalonia.Thickness BorderThickness => Avalonia.Thickness.Parse(Utils.IsWindows10() ? "1" : "0");
        public static string AppTitle => Utils.AppTitle;
    }
}
