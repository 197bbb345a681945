using System;
using Avalonia;
using Avalonia.Styling;

namespace QuadaRen;

public enum QuadaRenTheme { Light, Dark }

/// <summary>
/// Follows Avalonia's actual theme variant (App calls Attach once at start).
/// </summary>
public static class ThemeHelper
{
    public static event EventHandler<QuadaRenTheme?>? ThemeChanged;

    /// <summary>
    /// With no Application.Current, or any variant other than Dark, this reports Light.
    /// </summary>
    public static QuadaRenTheme CurrentTheme =>
        Application.Current?.ActualThemeVariant == ThemeVariant.Dark ? QuadaRenTheme.Dark : QuadaRenTheme.Light;

    public static string GetCurrentThemeKind() => CurrentTheme == QuadaRenTheme.Dark ? "dark" : "light";

    internal static void Attach(Application app) =>
        app.ActualThemeVariantChanged += (_, _) => ThemeChanged?.Invoke(app, CurrentTheme);
}
