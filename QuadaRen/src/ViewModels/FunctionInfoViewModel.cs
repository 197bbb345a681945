/*
 * Presents one FunctionItem's name, alias, full name, description and parameters to an info view,
 * with empty values when no item is set. Setting Item raises change notifications for every
 * derived property. The Ok command raises FunctionInfoClosed, leaving it to the listener to
 * dismiss the view.
 */
using System;
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using QuadaRen.Functions;


namespace QuadaRen.ViewModels;

public partial class FunctionInfoViewModel : ObservableObject
{
    private FunctionItem? _item;

    //empty collection as a fallback to eliminate the null checking
    static ObservableCollection<FunctionParameterItem> _emptyParameters = [];

    public event EventHandler<EventArgs>? FunctionInfoClosed;

    public string FunctionName => Item?.NameWithAlias ?? string.Empty;

    //we don't want a crash here, and we don't want to null-check, so empty in both cases
    public string AliasText => Item?.AliasText ?? string.Empty; 

    public bool IsAliasVisible => false;

    public string FunctionFullName => Item?.ComposedName ?? string.Empty;

    public string FunctionDescription => Item?.Description ?? string.Empty;

    /// <summary>
    /// When Item is null, every instance returns the same static empty collection.
    /// </summary>
    public ObservableCollection<FunctionParameterItem> Parameters => Item?.Parameters ?? _emptyParameters;

    public FunctionItem? Item
    {
        get => _item;
        set
        {
            // Assigning the same item again raises no notifications.
            if (_item != value)
            {
                _item = value;
                OnPropertyChanged(nameof(FunctionName));
                OnPropertyChanged(nameof(FunctionFullName));
                OnPropertyChanged(nameof(FunctionDescription));
                OnPropertyChanged(nameof(Parameters));
                OnPropertyChanged(nameof(AliasText));
                OnPropertyChanged(nameof(IsAliasVisible));
            }
        }
    }

    public FunctionInfoViewModel() { }

    [RelayCommand]
    private void Ok()
    {
        // Item is left as it is; closing only notifies listeners.
        FunctionInfoClosed?.Invoke(this, EventArgs.Empty); 
    }
}
