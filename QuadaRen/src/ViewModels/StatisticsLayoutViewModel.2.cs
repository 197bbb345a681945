namespace QuadaRen.ViewModels
{
	// Reuses and extends the same calculator screen as in "basic" layout, customizing some of its properties.
	// It is not clear now, or different layouts should be customizable in a single view?
	public partial class StatisticsLayoutViewModel : KeypadViewModelBase
	{
	}
}
