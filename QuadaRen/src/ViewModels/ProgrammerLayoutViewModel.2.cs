using System.ComponentModel;

namespace QuadaRen.ViewModels
{
	// It seems it is possible to simplify XAML (for example to bind the Padding property of each button) 
	// but by some reason application crashing on aarch macOS builds, when XAML not easy to understand (buttons buttons non visible at all, or empty buttons without content).
	// It seems that Animations are triggering exceptions, but I'm not sure. So careful playing at XAML

	// some of properties are defined in the parent class as virtual to be automatically included in XAML code through x:DataType declaration
	internal partial class ProgrammerLayoutViewModel : KeypadViewModelBase, INotifyPropertyChanged
	{
		public override bool ShowFormats => true;

		public override bool UseSymbolsForBinaryOps => true;

		public override bool CalculatePercent => false;

		/// <summary>
		/// The NumberDecimalSeparator getter always yields "." here, whatever the current settings
		/// are.
		/// </summary>
		public override bool FixedDotAsNumberSeparator => true;

		/// <summary>
		/// Captions follow ButtonsInverted. Each one must also be listed in
		/// UpdateButtonsInvertedDependents, or its button keeps the old caption after a switch.
		/// </summary>
		public string ContentButtonAbsSign => ButtonsInverted ? "sign" : "abs";
		public string ContentButtonAnd => ButtonsInverted ? "and" : "b.and";
		public string ContentButtonOr => ButtonsInverted ? "or" : "b.or";
		public string ContentButtonXor => ButtonsInverted ? "xor" : "b.xor";
		public string ContentButtonNot => ButtonsInverted ? "not" : "b.not";
		public string ContentButtonDivMod { get => ButtonsInverted ? "mod" : "div"; }
		public string ContentButtonShift => ButtonsInverted ? "shr" : "shl";

		/// <summary>
		/// The text each button sends. The default set is bitwise (&amp;, |, ^, ~) and the inverted
		/// set is logical (&amp;&amp;, ||, xor, !).
		/// </summary>
		public string PayloadButtonAnd => ButtonsInverted ? "&&" : "&";
		public string PayloadButtonOr => ButtonsInverted ? "||" : "|";
		public string PayloadButtonXor => ButtonsInverted ? "xor" : "^";
		public string PayloadButtonNot => ButtonsInverted ? "!" : "~";

		/// <summary>
		/// The base change handler calls this every time ButtonsInverted flips.
		/// </summary>
		protected override void UpdateButtonsInvertedDependents()
		{
			OnPropertyChanged(nameof(ContentButtonAbsSign));
			OnPropertyChanged(nameof(ContentButtonAnd));
			OnPropertyChanged(nameof(ContentButtonOr));
			OnPropertyChanged(nameof(ContentButtonXor));
			OnPropertyChanged(nameof(ContentButtonNot));
			OnPropertyChanged(nameof(ContentButtonDivMod));
			OnPropertyChanged(nameof(ContentButtonShift));
			OnPropertyChanged(nameof(PayloadButtonAnd));
			OnPropertyChanged(nameof(PayloadButtonOr));
			OnPropertyChanged(nameof(PayloadButtonXor));
			OnPropertyChanged(nameof(PayloadButtonNot));
		}

		public ProgrammerLayoutViewModel() { }
	}
}
