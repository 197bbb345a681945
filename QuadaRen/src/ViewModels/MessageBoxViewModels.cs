/*
 * Empty marker classes act as message types for WeakReferenceMessenger, where only the type tells
 * recipients which page or action was requested. MacOSNative reaches AppKit through the
 * Objective-C runtime: it looks up the NSApplication class, sends it sharedApplication to get the
 * application object, then sends a named selector to that object.
 */
using System;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Media;
using MsBox.Avalonia.Dto;
using MsBox.Avalonia.Enums;
using MsBox.Avalonia.ViewModels;
using MsBox.Avalonia.ViewModels.Commands;

namespace QuadaRen.ViewModels;

internal class CustomFunctionsRequestedMessage
{
}

internal class AboutRequestedMessage
{
}

internal class SettingsRequestedMessage
{
}

internal class SideMenuCloseMessage
{
}

public class MacOSNative
{
    // Import Objective-C runtime functions
    [System.Runtime.InteropServices.DllImport("/System/Library/Frameworks/AppKit.framework/AppKit", EntryPoint = "objc_getClass")]
    private static extern nint objc_getClass(string name);
    [System.Runtime.InteropServices.DllImport("/usr/lib/libobjc.A.dylib", EntryPoint = "sel_registerName")]
    private static extern nint sel_registerName(string name);
    [System.Runtime.InteropServices.DllImport("/usr/lib/libobjc.A.dylib", EntryPoint = "objc_msgSend")]
    private static extern nint IntPtr_objc_msgSend(nint receiver, nint selector);

    /// <summary>
    /// Sends sharedApplication to the NSApplication class and returns the resulting application
    /// object handle.
    /// </summary>
    private static nint GetSharedApplication()
    {
        nint cls = objc_getClass("NSApplication");
        nint sel = sel_registerName("sharedApplication");
        return IntPtr_objc_msgSend(cls, sel);
    }

    /// <summary>
    /// Registers the selector name, then sends it to the shared application with no arguments; for
    /// example, "hide:" hides the app.
    /// </summary>
    public static void SendSelector(string selectorName)
    {
        nint sharedApp = GetSharedApplication();
        nint sel = sel_registerName(selectorName);
        IntPtr_objc_msgSend(sharedApp, sel);
    }
}
