/*
 * Code-behind for a list entry that forwards taps to the shared home view model, passing its bound
 * FunctionItem to the insert or info command.
 */
using QuadaRen.Functions;
using QuadaRen.ViewModels;
using Avalonia.Controls;
using Avalonia.Input;

namespace QuadaRen.Views;

public partial class FunctionListElement : UserControl
{
	public FunctionListElement() {
		InitializeComponent();
	}

	private void ListItem_Insert(object? sender, TappedEventArgs e) {
		// Taps do nothing unless the data context is a FunctionItem or when no home view model
		// instance exists.
		if (DataContext is FunctionItem item) {
			HomeViewModel.Instance?.InsertFunctionCommand.Execute(item);
		}
	}

	private void ListItem_Info(object? sender, TappedEventArgs e) {
		if (DataContext is FunctionItem item) {
			HomeViewModel.Instance?.FunctionInfoCommand.Execute(item);
		}
	}
}
