/*
 * Fills a language picker with a neutral default entry followed by one entry per culture found
 * among the "strings" translation files, and maps the chosen index back to a culture name.
 * PopulateComboBox must run before GetComboBoxSelection, because it stores the culture list in a
 * shared static field that the lookup indexes with an offset of one.
 */
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using QuadaRen.Translations;
using System.Collections.Generic;
using System.Globalization;
using Tlumach;

namespace QuadaRen;

/// <summary>
/// Shared static helpers used by both UI and Options language/culture
/// pickers.
/// </summary>
internal static class LanguageOptionsHelper
{
    /// <summary>
    /// Set by the most recent PopulateComboBox call; until then GetComboBoxSelection returns null.
    /// </summary>
    private static IList<CultureInfo>? _availableCultures;

    internal static void PopulateComboBox(ComboBox comboBox, string currentCulture)
    {
        _availableCultures = TranslationManager.ListCultures(Strings.TranslationManager.ListTranslationFiles(typeof(Strings).Assembly, "strings"));
        int index = 0;
        bool hasFoundIndex = false;

        // The first item is the "culture neutral" selector.
        var firstItem = new ComboBoxItem()
        {
            Content = Strings.caption_option_language_default,
        };
        firstItem.Classes.Add("OptionsComboItem");
        comboBox.Items.Add(firstItem);

        foreach (CultureInfo info in _availableCultures)
        {
            firstItem = new ComboBoxItem()
            {
                Content = info.NativeName + " | " + info.EnglishName
            };
            firstItem.Classes.Add("OptionsComboItem");
            index++;
            comboBox.Items.Add(firstItem);
            // Matching ignores case, and a later match overwrites an earlier one; with no match,
            // index 0 (default) is selected.
            if (info.Name.Equals(currentCulture, System.StringComparison.OrdinalIgnoreCase))
            {
                // Exact match required; no prefix/startsWith fallback.
                comboBox.SelectedIndex = index;     // 0 is nitral item we don't list in alternatives, so +1 for every item encountered
                hasFoundIndex = true;
            }
        }

        if (!hasFoundIndex)
        {
            comboBox.SelectedIndex = 0;
        }
    }

    internal static string? GetComboBoxSelection(ComboBox comboBox)
    {
        int selected = comboBox.SelectedIndex;
        if (_availableCultures == null
            || selected == -1
                || selected > _availableCultures.Count
                    )
        {
            return null;
        }
        if (selected == 0)
        {
            return "(default)";
        }
        // Item 0 is the default entry, so for example index 2 maps to _availableCultures[1].
        return _availableCultures[selected - 1].Name;
    }
}
