/*
 * Binds an AboutViewModel as data context, goes back through the navigation service when Back is
 * clicked, and opens an external page on pointer press.
 */
using System;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Interactivity;
using QuadaRen.ViewModels;

namespace QuadaRen;

public partial class AboutView : UserControl
{
    private readonly Services.NavigationService? _nav;
    private AboutViewModel _viewModel;
    public AboutView()
    {
        InitializeComponent();
        _nav = null;
        _viewModel = new AboutViewModel(() => { });
        this.DataContext = _viewModel;
    }

    /// <summary>
    /// Runs the parameterless constructor first, so the view model exists before the navigation
    /// service is stored.
    /// </summary>
    public AboutView(Services.NavigationService nav) : this()
    {
        _nav = nav;
    }

    private async void BackButton_Click(object? sender, RoutedEventArgs e)
    {
        // With no navigation service, as from the parameterless constructor, this does nothing.
        _nav?.GoBack();
    }

    private async void HomePage_PointerPressed(object? sender, PointerPressedEventArgs e)
    {
        try
        {
            await App.OpenExternalLinkAsync("https://vendor-site.example/calc");
        }
        catch { }
    }
}
