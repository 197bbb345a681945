namespace QuadaRen.ViewModels
{
	// Reuses and extends the same calculator screen as in "basic" layout, customizing some of its properties.
	// It is not clear now, or different layouts should be customizable in a single view?
	
	// some of properties are defined in the parent class as virtual to be automatically included in XAML code through x:DataType declaration
	public partial class ScientificLayoutViewModel : KeypadViewModelBase
	{
		/// <summary>
		/// The other layouts keep the base default of true.
		/// </summary>
		public override bool UseDecimalAsDefault => false;

		/// <summary>
		/// Shows ϕ when the buttons are inverted and π otherwise.
		/// </summary>
		public string ContentPiPhi => ButtonsInverted ? "ϕ" : "π";

		public ScientificLayoutViewModel(){	}
	}
}
