/*
 * Carries a new version string and its history text as read-only properties.
 */
namespace QuadaRen.ViewModels;
internal class VersionUpdateMessage(string newVersion, string historyText)
{
    public string NewVersion => newVersion;
    public string HistoryText => historyText;
}
