/*
 * Holds app-wide constants: a default HTTP timeout and the application website address.
 */
namespace QuadaRen;

internal class Constants
{
    public static int DEFAULT_HTTP_TIMEOUT = 30000;

    public const string APP_WEBSITE_URI = "https://www.vendor.example/calculator";
}
