using System.Text;
using System.Runtime.InteropServices;

namespace QuadaRen.Base;

/// <summary>
/// Detects whether the process runs as a packaged Windows app.
/// </summary>
public static class InstallationDetector
{
    private const int APPMODEL_ERROR_NO_PACKAGE = 15700;
    private const int ERROR_INSUFFICIENT_BUFFER = 122;

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
    private static extern int GetCurrentPackageFullName(
        ref int packageFullNameLength,
        StringBuilder? packageFullName);

    public static bool IsRunningAsPackagedApp()
    {
        // packageFullNameLength must be initialized to 0 for this function to work
        int length = 0;
        // Queried with a zero length and null buffer only to learn the status, not the name.
        int result = GetCurrentPackageFullName(ref length, null);

        // 15700 means the process has no package identity.
        if (result == APPMODEL_ERROR_NO_PACKAGE)
        {
            return false;
        }

        if (result == 0 || result == ERROR_INSUFFICIENT_BUFFER)
        {
            return true;
        }

        // Any other status is treated as not packaged.
        return false;
    }
}
