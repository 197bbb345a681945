/*
 * View model for a text prompt dialog. Prompt and Input are observable properties. The Ok and
 * Cancel commands report the result through PromptComplete: Ok sends Accepted true with the
 * current Input, and Cancel sends Accepted false with null text.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using System;
using System.Threading.Tasks;
using Tlumach;
using System.Diagnostics.CodeAnalysis;

namespace QuadaRen.ViewModels
{
	public class PromptCompleteEventArgs
	{
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public PromptCompleteEventArgs() { }
		public bool Accepted { get; set; }
		public string? Text { get; set; }
	}

	public partial class PromptDialogViewModel : ObservableObject
	{
		/// <summary>
		/// Raised by both commands; when nothing is subscribed, the result is dropped.
		/// </summary>
		public event EventHandler<PromptCompleteEventArgs>? PromptComplete;

		[ObservableProperty]
		private string _input = string.Empty;

		[ObservableProperty]
		public string _prompt = string.Empty;

		public TaskCompletionSource<string?> CompletionSource { get; } = new();

		public PromptDialogViewModel()
		{
		}

		[RelayCommand]
		[ExcludeFromCodeCoverage]
		private void Ok()
		{
			PromptComplete?.Invoke(this, new PromptCompleteEventArgs() { Accepted=true, Text=Input});
		}

		[RelayCommand]
		[ExcludeFromCodeCoverage]
		private void Cancel()
		{
			PromptComplete?.Invoke(this, new PromptCompleteEventArgs() { Accepted = false, Text = null });
		}
	}
}
