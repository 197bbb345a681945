/*
 * Forwards double-taps on a memory entry's name or value to the HomeViewModel of the HomeView that
 * contains it, passing this element's MemoryItem. Both handlers find the view model the same way
 * and queue the call on the UI dispatcher.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using QuadaRen.ViewModels;
using QuadaRen.Models;
using QuadaRen.Translations; 

namespace QuadaRen.Views;

public partial class MemoryListElement : UserControl
{
    public MemoryListElement()
    {
        InitializeComponent();
    }
    
    private void NameTextBlock_DoubleTapped(object sender, TappedEventArgs _e)
    {
        // If this element is not placed inside a HomeView, nothing is found and the tap is
        // ignored.
        var owner = this.FindLogicalAncestorOfType<HomeView>();
        if (owner == null) return;

        var vm = owner.DataContext as HomeViewModel;
        if (vm == null) return;

        // Post queues the async call to run later, so the event handler returns at once; a
        // DataContext that is not a MemoryItem is passed as null.
        Dispatcher.UIThread.Post(async () =>
        {
            await vm.MemoryInsertName(DataContext as MemoryItem, false);
        });
    }

    private void ValueTextBlock_DoubleTapped(object sender, TappedEventArgs _e)
    {
        var owner = this.FindLogicalAncestorOfType<HomeView>();
        if (owner == null) return;

        var vm = owner.DataContext as HomeViewModel;
        if (vm == null) return;

        // Same as the name handler, but calls MemoryInsertValue.
        Dispatcher.UIThread.Post(async () =>
        {
            await vm.MemoryInsertValue(DataContext as MemoryItem, false);
        });
    }
}
