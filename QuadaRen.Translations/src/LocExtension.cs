// {loc:Loc key}, used by Views/AboutView.axaml: the caption of that key in Strings, following the current
// language like {tl:Translate ...}.
using System;
using Avalonia.Markup.Xaml;
using Tlumach.Avalonia;

namespace QuadaRen.Translations;

public class LocExtension : MarkupExtension
{
    public LocExtension(string key) => Key = key;

    public string Key { get; set; }

    public override object ProvideValue(IServiceProvider serviceProvider) =>
        new TranslateExtension(new TranslationUnit(Strings.TranslationManager, Strings.Configuration, Key)).ProvideValue(serviceProvider);
}
