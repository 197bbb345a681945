/*
 * Handles double-taps on a memory list entry's name or value text by passing the entry's
 * MemoryItem to the HomeViewModel of the nearest HomeView ancestor, which inserts that name or
 * value. If no such ancestor or view model is found, the tap is ignored.
 */
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Input;
using Avalonia.Interactivity;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using QuadaRen.ViewModels;
using QuadaRen.Models;
using System;

namespace QuadaRen.Views;

public partial class MemorySideListElement : UserControl
{
    public MemorySideListElement()
    {
        InitializeComponent();
    }

    private void NameTextBlock_DoubleTapped(object? sender, TappedEventArgs e)
    {
        // The view model is looked up on every tap, not cached, so it always comes from the
        // control's current place in the logical tree.
        if (this.FindLogicalAncestorOfType<HomeView>() is not { } homeView ||
            homeView.DataContext is not HomeViewModel vm)
        {
            return;
        }

        // Posting the async call lets the handler return at once instead of awaiting inside a void
        // event handler.
        Dispatcher.UIThread.Post(async () =>
        {
            await vm.MemoryInsertName(DataContext as MemoryItem, false);
        });
    }

    private void ValueTextBlock_DoubleTapped(object? sender, TappedEventArgs e)
    {
        if (this.FindLogicalAncestorOfType<HomeView>() is not { } homeView ||
            homeView.DataContext is not HomeViewModel vm)
        {
            return;
        }

        Dispatcher.UIThread.Post(async () =>
        {
            // If DataContext is not a MemoryItem, null is passed on.
            await vm.MemoryInsertValue(DataContext as MemoryItem, false);
        });
    }
}
