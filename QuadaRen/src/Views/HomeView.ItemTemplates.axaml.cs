/*
 * Defines a converter that turns a boolean into an angle of 0 or 180, and static factories that
 * pair each home-screen list with a virtualizing stack panel and a data template that builds one
 * fixed element type, ignoring the bound item. This part of the partial class adds only these
 * members, and a single static field shares one converter instance.
 */
using System.Runtime.CompilerServices;
using QuadaRen.ViewModels;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Templates;
using Avalonia.Data.Converters;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.Media;
using Avalonia.Styling;
using CommunityToolkit.Mvvm.DependencyInjection;
using Tlumach.Avalonia;
using System;
using System.Globalization;
using QuadaRen.Base;
using QuadaRen.Functions;
using Avalonia.Controls.Primitives;

namespace QuadaRen.Views;

public class ExpandButtonAngleConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Only a boxed true yields 0; false, null or any non-boolean value yields 180, so an unset
        // binding shows the 180 angle.
        return value is true ? 0 : 180;
    }

    public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
    {
        // Conversion is one-way only, so a two-way binding through this converter throws when it
        // writes back.
        throw new NotSupportedException();
    }
}

public partial class HomeView : UserControl, IToastService
{
    private static readonly ExpandButtonAngleConverter ExpandButtonAngle = new();

    /// <summary>
    /// Each access builds a new template object, because the property is expression-bodied rather
    /// than cached like the converter field.
    /// </summary>
    private static ITemplate<Panel?> MemorySideItemsPanel => new FuncTemplate<Panel?>(() => new VirtualizingStackPanel());

    private static IDataTemplate MemorySideItemTemplate => new FuncDataTemplate<object>((_, _) => new MemorySideListElement());

    private static ITemplate<Panel?> MemoryItemsPanel => new FuncTemplate<Panel?>(() => new VirtualizingStackPanel());

    private static IDataTemplate MemoryItemTemplate => new FuncDataTemplate<object>((_, _) => new MemoryListElement());

    private static ITemplate<Panel?> HistoryItemsPanel => new FuncTemplate<Panel?>(() => new VirtualizingStackPanel());

    private static IDataTemplate HistoryItemTemplate => new FuncDataTemplate<object>((_, _) => new HistoryListElement());

    private static ITemplate<Panel?> FunctionItemsPanel => new FuncTemplate<Panel?>(() => new VirtualizingStackPanel());

    private static IDataTemplate FunctionItemTemplate => new FuncDataTemplate<object>((_, _) => new FunctionListElement());

    private static ITemplate<Panel?> HistorySideItemsPanel => new FuncTemplate<Panel?>(() => new VirtualizingStackPanel());

    private static IDataTemplate HistorySideItemTemplate => new FuncDataTemplate<object>((_, _) => new HistorySideListElement());
}

/// <summary>
/// Declares a control type with no members of its own.
/// </summary>
public class KeyLayoutBase : UserControl;
