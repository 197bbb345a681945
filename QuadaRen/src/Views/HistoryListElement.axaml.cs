/*
 * Handles double-taps on a history row's expression or result text by finding the enclosing
 * HomeView's view model and queuing an async reuse call with the row's HistoryItem.
 */
using System;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using QuadaRen.ViewModels;
using QuadaRen.Models;

namespace QuadaRen.Views;

public partial class HistoryListElement : UserControl
{
    public HistoryListElement()
    {
        InitializeComponent();
    }
    
    private void ExpressionTextBlock_DoubleTapped(object? sender, TappedEventArgs e)
    {
        // If the control is not inside a HomeView, or that view's DataContext is not a
        // HomeViewModel, the tap is ignored.
        var home = this.FindLogicalAncestorOfType<HomeView>();
        if (home is null) return;
        var vm = home.DataContext as HomeViewModel;
        if (vm is null) return;
        // Posting lets the handler return at once; a non-HistoryItem DataContext is passed as
        // null.
        Dispatcher.UIThread.Post(
            async () => await vm.HistoryReuseExpressionAsync(DataContext as HistoryItem, false)
        );
    }

    private void ResultTextBlock_DoubleTapped(object? sender, TappedEventArgs e)
    {
        var home = this.FindLogicalAncestorOfType<HomeView>();
        if (home is null) return;
        var vm = home.DataContext as HomeViewModel;
        if (vm is null) return;
        Dispatcher.UIThread.Post(
            async () => await vm.HistoryReuseResultAsync(DataContext as HistoryItem, false)
        );
    }
}
