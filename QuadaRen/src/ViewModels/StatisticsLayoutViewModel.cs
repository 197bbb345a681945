namespace QuadaRen.ViewModels;

/// <summary>
/// Uses every default from KeypadViewModelBase unchanged.
/// </summary>
public partial class StatisticsLayoutViewModel : KeypadViewModelBase
{
}
