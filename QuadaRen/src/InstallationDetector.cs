using System.Runtime.InteropServices;
using System.Text;

namespace QuadaRen;

/// <summary>
/// Provides methods for detecting whether the application is running as a packaged app (e.g., MSIX) or in a standard installation context.
/// </summary>
/// <remarks>The InstallationDetector class is intended for use in environments where it is necessary to differentiate between deployment models, such as when configuring resources, handling updates, or enabling platform-specific features that are only available to packaged applications. All methods are static and do not maintain instance state.</remarks>
public static class InstallationDetector
{
    /// <summary>
    /// Compared against the call's unsigned return. Insufficient buffer is accepted both as a Win32
    /// code and in its HRESULT form.
    /// </summary>
    private const int APPMODEL_ERROR_NO_PACKAGE = 15700;
    private const uint ERROR_SUCCESS = 0;
    private const uint ERROR_INSUFFICIENT_BUFFER = 122;
    private const uint HRESULT_ERROR_INSUFFICIENT_BUFFER = 0x8007007A;

    [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern uint GetCurrentPackageFullName(ref int packageFullNameLength, StringBuilder? packageFullName);

    /// <summary>
    /// Same two-call pattern as IsRunningAsPackagedApp, so changes should go to both. Every outcome
    /// returns text instead of throwing.
    /// </summary>
    public static string GetCurrentPackageFullName()
    {
        int length = 0;
        StringBuilder? sb = new(261);
        // The length passed in is 0, so the call reports the required length, and the retry sizes
        // the buffer from it.
        var result = GetCurrentPackageFullName(ref length, sb);

        if (result == HRESULT_ERROR_INSUFFICIENT_BUFFER
            || result == ERROR_INSUFFICIENT_BUFFER)
        {
            sb = new StringBuilder(length);
            result = GetCurrentPackageFullName(ref length, sb);
        }

        if (result == APPMODEL_ERROR_NO_PACKAGE)
        {
            return "<No package>";
        }
        if (result == ERROR_SUCCESS
            && sb != null)
        {
            return sb.ToString();
        }

        return "Error " + result.ToString();
    }

    /// <summary>
    /// Gets a value indicating whether the current application is running as a packaged (MSIX).
    /// </summary>
    /// <returns><see langword="true"/> if the application is running as a packaged app; otherwise, <see langword="false"/>.</returns>
    public static bool IsRunningAsPackagedApp()
    {
        int length = 0;
        StringBuilder? sb = new(261);
        var result = GetCurrentPackageFullName(ref length, sb);

        if (result == HRESULT_ERROR_INSUFFICIENT_BUFFER
            || result == ERROR_INSUFFICIENT_BUFFER)
        {
            sb = new StringBuilder(length);
            result = GetCurrentPackageFullName(ref length, sb);
        }

        if (result == APPMODEL_ERROR_NO_PACKAGE)
        {
            return false;
        }
        if (result == ERROR_SUCCESS)
        {
            // Any code other than success or no package is treated as not packaged.
            return true;
        }

        return false;
    }
}
