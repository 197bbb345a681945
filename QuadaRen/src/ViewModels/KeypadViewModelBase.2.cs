/*
 * Shared state and layout flags for the keypad view models. Derived layouts override the virtual
 * flags. When the toolkit-generated ButtonsInverted property changes, OnButtonsInvertedChanged
 * hands off to the overridable UpdateButtonsInvertedDependents, so each layout can raise
 * notifications for labels that flip with it.
 */
#nullable enable
using CommunityToolkit.Mvvm.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace QuadaRen.ViewModels
{
	// These are ViewModels for different keypad layouts

	public partial class KeypadViewModelBase : ViewModelBase
	{
		[ObservableProperty]
		private bool _buttonsInverted = false;

		public virtual bool ShowFormats => false;
		public virtual bool ShowTopButtonRow => true;
		public virtual bool ShowMemoryRow => true;
		public virtual bool UseDecimalAsDefault => true;
		public virtual bool UseSymbolsForBinaryOps => false;
		public virtual bool CalculatePercent => true;
		public virtual bool FixedDotAsNumberSeparator => false;
		public virtual int WorkPanelMinWidth => 500;

		protected virtual void UpdateButtonsInvertedDependents() { }

		protected virtual void UpdateAfterOptionsChange()
		{
			OnPropertyChanged(nameof(NumberDecimalSeparator));
		}

		public string NumberDecimalSeparator
		{
			get
			{
				// A fixed dot overrides the separator CalcModel reports. Otherwise the value is
				// fetched on every read, so the notification in UpdateAfterOptionsChange is enough
				// for bindings to pick up a new separator.
				if (FixedDotAsNumberSeparator)
				{
					return ".";
				}
				else
				{
					return CalcModel.Instance.GetCurrentDecimalSeparator();
				}
			}
		}

		#region change handles

		[ExcludeFromCodeCoverage]
		partial void OnButtonsInvertedChanged(bool oldValue, bool newValue)
		{
			UpdateButtonsInvertedDependents();
		}

		#endregion

	}

}
