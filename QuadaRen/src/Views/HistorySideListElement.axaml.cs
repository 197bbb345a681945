/*
 * Lets a double-tap on a history entry's expression or result text send that entry's expression or
 * result back to the enclosing HomeView's view model, which does the reuse work.
 */
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.LogicalTree;
using Avalonia.Threading;
using System;

namespace QuadaRen.Views
{
    public partial class HistorySideListElement : UserControl
    {
        public HistorySideListElement()
        {
            InitializeComponent();
        }

        private void ExpressionTextBlock_DoubleTapped(object? sender, TappedEventArgs e)
        {
            // The entry finds its view model through the logical tree, so a tap does nothing when
            // the entry is not inside a HomeView or that view's DataContext is not a
            // HomeViewModel.
            var home = this.FindLogicalAncestorOfType<HomeView>();
            if (home is null) return;

            var vm = home.DataContext as ViewModels.HomeViewModel;
            if (vm is null) return;

            // Posting queues the async call on the UI thread, so the tap handler returns without
            // awaiting it. The entry's DataContext is passed as a HistoryItem, or as null if it is
            // some other type.
            Dispatcher.UIThread.Post(async () =>
            {
                await vm.HistoryReuseExpressionAsync(DataContext as Models.HistoryItem, updateDefault: false);
            });
        }

        private void ResultTextBlock_DoubleTapped(object? sender, TappedEventArgs e)
        {
            var home = this.FindLogicalAncestorOfType<HomeView>();
            if (home is null) return;

            var vm = home.DataContext as ViewModels.HomeViewModel;
            if (vm is null) return;

            // Follows the same route as the expression handler but calls the result-reuse method
            // instead.
            Dispatcher.UIThread.Post(async () =>
            {
                await vm.HistoryReuseResultAsync(DataContext as Models.HistoryItem, updateDefault: false);
            });
        }
    }
}
