using System.Collections.ObjectModel;
using NCalc.Helpers;
using Tlumach.Avalonia;

namespace QuadaRen.Functions;

/// <summary>
/// One entry of the function list: a built-in function (with its handler) or, as
/// CustomFunctionItem, a user function. Also the list's filter (FilterText) and its sorter (by name).
/// </summary>
public class FunctionItem : IComparer<FunctionItem>
{
    /// <summary>
    /// Text of the function search box; an item is visible when its name, alias or description contains it.
    /// </summary>
    public static string FilterText { get; set; } = string.Empty;

    public string Name { get; set; } = string.Empty;
    public string? Alias { get; set; }
    public Func<NCalc.Expression[], MathHelperOptions, object?>? HandlerFunction { get; set; }
    public TranslationUnit[] CategoriesParts { get; set; } = [];
    public TranslationUnit[] DescriptionParts { get; set; } = [];
    public ObservableCollection<FunctionParameterItem> Parameters { get; set; } = [];

    public string Description => string.Join(" ", DescriptionParts.Select(p => p.CurrentValue));
    public string Categories => string.Join(", ", CategoriesParts.Select(p => p.CurrentValue));
    public string AliasText => Alias ?? string.Empty;
    public string NameWithAlias => Alias is null ? Name : $"{Name} ({Alias})";

    /// <summary>
    /// The call with its parameter names, e.g. "RGB(r; g; b; asNumber)"; the "result" row is not a parameter.
    /// </summary>
    public string ComposedName => $"{Name}({string.Join("; ", Parameters.Where(p => p.Name != "result").Select(p => p.Name))})";
    public string FullName => ComposedName;

    public bool IsVisibleInList => FilterText.Length == 0 ||
                                   Name.Contains(FilterText, StringComparison.CurrentCultureIgnoreCase) ||
                                   AliasText.Contains(FilterText, StringComparison.CurrentCultureIgnoreCase) ||
                                   Description.Contains(FilterText, StringComparison.CurrentCultureIgnoreCase);

    public int Compare(FunctionItem? x, FunctionItem? y) => string.Compare(x?.Name, y?.Name, StringComparison.OrdinalIgnoreCase);
}

public class FunctionParameterItem
{
    public FunctionParameterItem() { }

    public FunctionParameterItem(TranslationUnit description) => DescriptionParts = [description];

    public string Name { get; set; } = string.Empty;
    public bool Optional { get; set; }
    public object? DefaultValue { get; set; }
    public TranslationUnit[] DescriptionParts { get; set; } = [];
    public string Description => string.Join(" ", DescriptionParts.Select(p => p.CurrentValue));
}

/// <summary>
/// A function from a user's *.abcf file: its body is evaluated by CalcModel, not by a handler.
/// </summary>
public class CustomFunctionItem : FunctionItem
{
    public CustomFunctionItem(string name, string description, string provider, NCalc.Domain.LogicalExpression? body)
    {
        Name = name;
        SourceFile = provider;
        FunctionExpression = body;
        DescriptionParts = [new UntranslatedUnit(description, QuadaRen.Translations.FunctionStrings.TranslationManager, QuadaRen.Translations.FunctionStrings.Configuration)];
        CategoriesParts = [QuadaRen.Translations.FunctionStrings.category_user];
    }

    public string SourceFile { get; }
    public NCalc.Domain.LogicalExpression? FunctionExpression { get; }
    public int MandatoryParamCount { get; set; }
    public int OptionalParamCount { get; set; }

    public bool IsRequestedFunction(string name) => Name.Equals(name, StringComparison.OrdinalIgnoreCase);
}
