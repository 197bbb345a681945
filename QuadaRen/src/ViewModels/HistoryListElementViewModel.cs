/*
 * An empty view model for one history list entry, with only a parameterless constructor.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace QuadaRen.ViewModels;

public partial class HistoryListElementViewModel : ViewModelBase
{
    #region Constructors

    public HistoryListElementViewModel()
    {
    }

    #endregion
}
