namespace QuadaRen.ViewModels;

/// <summary>
/// Uses every default from KeypadViewModelBase unchanged.
/// </summary>
public class StatisticsLayoutViewModel : KeypadViewModelBase
{
}
