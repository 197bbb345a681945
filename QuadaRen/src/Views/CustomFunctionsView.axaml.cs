using System;
using System.Linq;
using Avalonia.Controls;
using Avalonia.Interactivity;
using Avalonia.Platform.Storage;
using QuadaRen.Services;
using QuadaRen.Translations;
using QuadaRen.ViewModels;

namespace QuadaRen.Views;

/// <summary>
/// Custom functions: the folder, reload with the load statistics and log. The page form (navigation
/// hosts) has its own OK/Cancel; the desktop CustomFunctionsWindow hosts it and adds the dialog buttons.
/// </summary>
public partial class CustomFunctionsView : UserControl
{
    private readonly NavigationService? _nav;

    public CustomFunctionsView()
    {
        InitializeComponent();
    }

    public CustomFunctionsView(NavigationService nav) : this()
    {
        _nav = nav;
        // Only the navigation form shows its own OK/Cancel; the parameterless constructor leaves
        // PageButtons as the markup sets them.
        PageButtons.IsVisible = true;
    }

    protected override void OnDataContextChanged(EventArgs e)
    {
        base.OnDataContextChanged(e);
        // Only an unset folder is filled, so reassigning DataContext keeps a folder already
        // chosen.
        if (DataContext is CustomFunctionsViewModel { SelectedDir: null } vm)
            vm.SelectedDir = AppOptions.Instance.CustomFunctionsDir;
    }

    private async void Browse_Click(object? sender, RoutedEventArgs e)
    {
        var res = await TopLevel.GetTopLevel(this)!.StorageProvider.OpenFolderPickerAsync(
            new FolderPickerOpenOptions { Title = Strings.caption_option_select_custom_functions_folder, AllowMultiple = false });
        // A cancelled picker, or a folder with no local path, changes nothing.
        if (res?.Count > 0 && res[0].TryGetLocalPath() is { } path && DataContext is CustomFunctionsViewModel vm)
            vm.SelectedDir = path;
    }

    private async void Reload_Click(object? sender, RoutedEventArgs e)
    {
        if (DataContext is not CustomFunctionsViewModel vm || vm.SelectedDir == null)
            return;
        await vm.ReloadFunctionsAsync(vm.SelectedDir);
        // Stats are read only after the reload has finished; Loader is assumed set by then.
        vm.NotifyStatsUpdated();
        StatsText.Text = Strings.caption_option_function_load_stats.GetValue(new { Loaded = vm.Loader!.FunctionsLoaded, Files = vm.Loader.TotalFiles, Errors = vm.Loader.ErrorsOccurred });
        LogText.Text = string.Join(Environment.NewLine, vm.Loader.LoadingLog.Select(entry => entry.ToString()));
    }

    private void Back_Click(object? sender, RoutedEventArgs e) => _nav?.GoBack();
}
