/*
 * Code-behind for the about page: tile clicks open a link through the view model, and the home
 * control goes back home without adding to the back stack.
 */
using QuadaRen.Base;
using QuadaRen.Services;
using QuadaRen.ViewModels;

using Avalonia.Controls;
using Avalonia.Input;

namespace QuadaRen.Views;

public partial class AboutView : UserControl
{
    private readonly NavigationService? _navigationService;
    public AboutView()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Without a navigation service, the home handler does nothing.
    /// </summary>
    public AboutView(NavigationService navigationService) : this()
    {
        _navigationService = navigationService;
    }
    /// <summary>
    /// Opens the URI stored in the tile's Tag, falling back to the app website when the Tag is null
    /// or the sender is not a Control; marking the event handled stops it from bubbling up to
    /// parent controls.
    /// </summary>
    private void Tile_Clicked(object? sender, PointerReleasedEventArgs e)
    {
        (this.DataContext as AboutViewModel)?.OpenUriCommand.Execute((sender as Control)?.Tag ?? Constants.APP_WEBSITE_URI);
        e.Handled = true;
    }
    private void Home_Pressed(object? sender, PointerPressedEventArgs e)
    {
        _navigationService?.NavigateToHome(false);
        e.Handled = true;
    }
}
