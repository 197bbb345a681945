// CalcButton: the keypad key the five layouts (Views/*Layout.axaml) and HomeViewModel.EnterText use.
using System;
using System.ComponentModel;
using Avalonia.Controls;
using QuadaRen.ViewModels;

namespace QuadaRen.Views;

public class CalcButton : Button
{
    private KeypadViewModelBase? _keypad;

    public string? MainPayload { get; set; }
    public string? InvertedPayload { get; set; }
    public bool IsFunction { get; set; }
    public bool WrapWithSpaces { get; set; }
    public bool WrapSelection { get; set; }
    /// <summary>True when Content is set (or bound) by the layout and must not follow the payload.</summary>
    public bool StaticContent { get; set; }

    /// <summary>The text the key inserts: the inverted payload while the keypad is inverted, else the main one.</summary>
    public string? Payload => _keypad is { ButtonsInverted: true } && InvertedPayload is not null ? InvertedPayload : MainPayload;

    protected override Type StyleKeyOverride => typeof(Button);

    protected override void OnInitialized()
    {
        base.OnInitialized();
        UpdateContent();
    }

    protected override void OnDataContextChanged(EventArgs e)
    {
        base.OnDataContextChanged(e);
        if (_keypad is not null)
            _keypad.PropertyChanged -= Keypad_PropertyChanged;
        _keypad = DataContext as KeypadViewModelBase;
        if (_keypad is not null)
            _keypad.PropertyChanged += Keypad_PropertyChanged;
        UpdateContent();
    }

    private void Keypad_PropertyChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(KeypadViewModelBase.ButtonsInverted))
            UpdateContent();
    }

    private void UpdateContent()
    {
        if (!StaticContent && MainPayload is not null)
            Content = Payload;
    }
}
