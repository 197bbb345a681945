namespace QuadaRen.ViewModels;

/// <summary>
/// Wird ausgelöst, wenn eine neue Version verfügbar ist.
/// </summary>
internal class VersionUpdateMessage(string newVersion, string historyText)
{
    /// <summary>
    /// Read-only; both properties return the constructor arguments unchecked, null included.
    /// </summary>
    public string NewVersion => newVersion;
    public string HistoryText => historyText;
}
