/*
 * A text-prompt dialog view model. The user's text is bound to Input, and the Ok and Cancel
 * commands report the outcome through the PromptComplete event: Ok sends Accepted true with the
 * current Input, and Cancel sends Accepted false with null Text. CompletionSource lets a caller
 * await a string result.
 */
using System;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace QuadaRen.ViewModels;

public partial class PromptDialogViewModel : ObservableObject
{
    public event EventHandler<PromptCompleteEventArgs> PromptComplete;

    [ObservableProperty] private string _input = string.Empty;

    [ObservableProperty] public string _prompt = string.Empty;

    public TaskCompletionSource<string> CompletionSource { get; } = new();

    [RelayCommand]
    private void Ok()
    {
        // No event is raised when there are no subscribers, so the listener must attach before the
        // command runs.
        PromptComplete?.Invoke(this, new PromptCompleteEventArgs
        {
            Accepted = true,
            Text = Input
        });
    }

    [RelayCommand]
    private void Cancel()
    {
        PromptComplete?.Invoke(this, new PromptCompleteEventArgs
        {
            Accepted = false,
            Text = null
        });
    }
}

public class PromptCompleteEventArgs
{
    public bool Accepted { get; set; }
    public string Text { get; set; }
}
