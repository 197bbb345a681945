/*
 * Fills a language ComboBox from the cultures that have translation files and maps the chosen row
 * back to a culture name. The first row added is the default entry, so row n stands for culture
 * n-1 in the list kept by PopulateComboBox. GetComboBoxSelection depends on that list and returns
 * null until PopulateComboBox has run.
 */
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

using QuadaRen.Translations;

using Avalonia.Controls;

namespace QuadaRen.Base;

internal static class LanguageOptionsHelper
{
    private static IList<CultureInfo>? _availableCultures;

    internal static void PopulateComboBox(ComboBox comboBox, string currentCulture)
    {
        _availableCultures = Tlumach.TranslationManager.ListCultures(
            Strings.TranslationManager.ListTranslationFiles(typeof(Strings).Assembly, "strings"));

        int index = 0;
        bool cultureFound = false; 
        comboBox.Items.Add(Strings.caption_option_language_default);
        // Example: with cultures [de, fr] and currentCulture "FR", row 1 (de) doesn't match and
        // resets the selection to 0. Row 2 matches case-insensitively and stays selected, and
        // GetComboBoxSelection then returns "fr".
        foreach (var culture in _availableCultures)
        {
            index++;
            comboBox.Items.Add($"{culture.NativeName} | {culture.EnglishName}");
            if (culture.Name.Equals(currentCulture, System.StringComparison.OrdinalIgnoreCase))
            {
                comboBox.SelectedIndex = index;
                cultureFound = true;
            }
            if (!cultureFound)
            {
                comboBox.SelectedIndex = 0;
            }
        }
    }
    
    internal static string? GetComboBoxSelection(ComboBox comboBox)
    {
        int index = comboBox.SelectedIndex;

        if (_availableCultures == null || index == -1 || index > _availableCultures.Count)
        {
            return null; 
        }

        if (index == 0)
        {
            return "(default)";
        }

        return _availableCultures[index - 1].Name;
    }
}
