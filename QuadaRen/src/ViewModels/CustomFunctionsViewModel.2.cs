/*
 * View model for the custom-functions dialog. Confirm and Cancel pass true or false to the close
 * callback given by the caller. ReloadFunctionsAsync swaps in a new loader and replaces the user
 * function list from a location. The stats visibility is not raised automatically, so callers call
 * NotifyStatsUpdated once a reload is done.
 */
using QuadaRen.Base;
using QuadaRen.Functions;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace QuadaRen.ViewModels
{
    internal partial class CustomFunctionsViewModel : OptionsBaseViewModel
    {
        private readonly Action<bool> _close;

        internal static bool CustomTitleBarVisible => OperatingSystem.IsWindows();

        /// <summary>
        /// Both availability flags are fixed to false.
        /// </summary>
        public static bool CustomFunctionsAvailable => false;

        public static bool FunctionSyncAvailable => false;

        internal CustomFunctionLoader? Loader { get; private set; }

        public bool LoadStatsVisible
        {
            get
            {
                // Until the first reload sets Loader, the counts come from the shared
                // CustomFunctionLoader instance.
                CustomFunctionLoader l = Loader ?? CustomFunctionLoader.Instance;
                // Zero functions loaded and zero errors hides the stats; either count above zero
                // shows them.
                return l.FunctionsLoaded > 0 || l.ErrorsOccurred > 0;
            }
        }
        internal List<FunctionItem> UserItems { get; private set; } = [];
        
        public CustomFunctionsViewModel(Action<bool> close)
        {
            _close = close;
        }

        [RelayCommand]
        private void Confirm()
        {
            _close(true);
        }

        [RelayCommand]
        private void Cancel()
        {
            _close(false);
        }

        public async Task ReloadFunctionsAsync(string location)
        {
            // Loader is assigned before the await, so LoadStatsVisible reads this loader's counts
            // while loading runs.
            Loader = new CustomFunctionLoader();
            // The list is replaced, not merged, and no change notification is raised for
            // UserItems.
            UserItems = await Loader.LoadFunctionsAsync(location);
        }

        public void NotifyStatsUpdated()
        {
            OnPropertyChanged(nameof(LoadStatsVisible));
        }
    }
}
