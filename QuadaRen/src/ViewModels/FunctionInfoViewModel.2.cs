/*
 * Presents one FunctionItem in a function info view. Each display property reads from Item and
 * falls back to an empty string, false or an empty collection when Item is null. The Item setter
 * raises change notifications for all six derived properties. Ok only raises FunctionInfoClosed,
 * so closing the view is left to its subscribers.
 */
using QuadaRen.Functions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.ObjectModel;

namespace QuadaRen.ViewModels
{
    public partial class FunctionInfoViewModel : ObservableObject
    {
        private FunctionItem? _item;
        /// <summary>
        /// Static and shared by every instance, returned as Parameters whenever Item or its
        /// Parameters is null.
        /// </summary>
        private static ObservableCollection<FunctionParameterItem> _emptyParameters = [];

        public event EventHandler<EventArgs>? FunctionInfoClosed;
        
        public string FunctionName => Item?.Name ?? string.Empty;

        public string AliasText => Item?.AliasText ?? string.Empty;

        public bool IsAliasVisible => Item?.IsAliasVisible ?? false;

        public string FunctionFullName => Item?.ComposedName ?? string.Empty;

        public string FunctionDescription => Item?.Description ?? string.Empty;

        public ObservableCollection<FunctionParameterItem> Parameters => Item?.Parameters ?? _emptyParameters;

        public FunctionItem? Item {
            get => _item;
            set
            {
                // Assigning the same item again raises nothing, so edits made inside that item are
                // not refreshed through this setter.
                if(_item != value)
                {
                    _item = value;
                    OnPropertyChanged(nameof(FunctionName));
                    OnPropertyChanged(nameof(AliasText));
                    OnPropertyChanged(nameof(IsAliasVisible));
                    OnPropertyChanged(nameof(FunctionFullName));
                    OnPropertyChanged(nameof(FunctionDescription));
                    OnPropertyChanged(nameof(Parameters));
                }
            }
        }

        [RelayCommand]
        private void Ok()
        {
            FunctionInfoClosed?.Invoke(this, EventArgs.Empty);
        }
    }
}
