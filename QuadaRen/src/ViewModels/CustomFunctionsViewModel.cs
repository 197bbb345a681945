/*
 * Backs a dialog for choosing the custom functions directory and holds the results of loading
 * functions from a location. Confirm stores the chosen directory in AppOptions and passes true to
 * the close callback, and Cancel passes false. With the parameterless constructor there is no
 * callback, so neither command closes anything. ReloadFunctionsAsync replaces Loader and
 * UserItems, and LoadStatsVisible reads the counters of that loader, falling back to the shared
 * instance until one exists.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Microsoft.Extensions.DependencyInjection;
using MsBox.Avalonia;
using Avalonia.Threading;
using QuadaRen.Functions;


namespace QuadaRen.ViewModels;

internal partial class CustomFunctionsViewModel : ViewModelBase
{
    public static bool CustomFunctionsAvailable => false;

    //if we have custom functions, we have sync, and vice versa,
    //but let's keep them separate in case of some weird future change in the status quo
    public static bool FunctionSyncAvailable => false;

    /// <summary>
    /// Changing the directory is offered on every platform except macOS.
    /// </summary>
    public static bool MayChangeFunctionDir => !Utils.IsMacOS;

    readonly Action<bool>? _close;

    internal CustomFunctionLoader? Loader { get; private set; }
    internal List<FunctionItem> UserItems { get; private set; } = [];

    private string? _selectedDir;

    public string? SelectedDir
    {
        get => _selectedDir;
        set
        {
            SetProperty(ref _selectedDir, value);
            // SelectedDirValid is computed, so it needs its own notification whenever the path
            // changes.
            OnPropertyChanged(nameof(SelectedDirValid));
        }
    }

    /// <summary>
    /// Hits the filesystem on every read; a null or empty path counts as invalid.
    /// </summary>
    public bool SelectedDirValid => !string.IsNullOrEmpty(_selectedDir) && System.IO.Directory.Exists(_selectedDir);

    public CustomFunctionsViewModel() { }

    public CustomFunctionsViewModel(Action<bool> close)
    {
        _close = close;
    }

    [RelayCommand]
    private void Confirm()
    {
        // A null selection is saved as an empty string.
        AppOptions.Instance.CustomFunctionsDir = SelectedDir ?? string.Empty;
        _close?.Invoke(true);
    }

    [RelayCommand]
    private void Cancel()
    {
        _close?.Invoke(false);
    }

    public async Task ReloadFunctionsAsync(string location)
    {
        Loader = new CustomFunctionLoader();
        // UserItems keeps its previous list until the load finishes.
        UserItems = await Loader.LoadFunctionsAsync(location);
    }

    public bool LoadStatsVisible
    {
        get
        {
            CustomFunctionLoader loader = Loader ?? CustomFunctionLoader.Instance;

            return loader.FunctionsLoaded > 0 || loader.ErrorsOccurred > 0;
        }
    }

    /// <summary>
    /// LoadStatsVisible is not raised automatically, so call this after a load changes the
    /// counters.
    /// </summary>
    public void NotifyStatsUpdated()
    {
        OnPropertyChanged(nameof(LoadStatsVisible));
    }
}
