// Stand-in for MessageBox.Avalonia (MsBox.Avalonia), which no registry here serves: the enums QuadaRen uses.
namespace MsBox.Avalonia.Enums;

/// <summary>Which buttons the box shows.</summary>
public enum ButtonEnum { Ok, YesNoCancel }

/// <summary>The button that closed the box; closing it any other way gives Cancel.</summary>
public enum ButtonResult { Ok, Yes, No, Cancel }

/// <summary>The member names are used in icon file names (msbox_{icon}_{theme}.svg).</summary>
public enum Icon { None, Error, Info, Warning, Plus }
