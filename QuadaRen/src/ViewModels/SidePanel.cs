/*
 * Names the two side panel kinds: Memory, with value 0, and History, with value 1.
 */
using System;
using System.Runtime.CompilerServices;
using Avalonia.Controls.Converters;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using QuadaRen.Functions;

namespace QuadaRen.ViewModels
{
    public enum SidePanel { Memory, History }
}
