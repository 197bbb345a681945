using System;
using QuadaRen.ViewModels;

namespace QuadaRen.Views;

/// <summary>
/// The "new version available" dialog: the new version, the change history, "skip this version",
/// Confirm (opens the download page) and Cancel.
/// </summary>
public partial class VersionUpdateWindow : DialogWindow
{
    private readonly string _newVersion;

    public VersionUpdateWindow() : this(string.Empty, string.Empty) { }

    public VersionUpdateWindow(string newVersion, string historyText)
    {
        _newVersion = newVersion;
        VersionUpdateViewModel.SkipNewVersion = false;
        DataContext = new VersionUpdateViewModel(newVersion, result => Close(result));
        InitializeComponent();
        HistoryTextBox.Text = historyText;
    }

    protected override void OnClosed(EventArgs e)
    {
        // A ticked "skip this version" is remembered, however the dialog was closed, so the
        // update check does not offer this version again.
        if (VersionUpdateViewModel.SkipNewVersion == true)
            AppOptions.Instance.SkipNotificationVersion = _newVersion;
        base.OnClosed(e);
    }
}
