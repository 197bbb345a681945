/*
 * Builds the options view from its XAML and then adds, in code, the styles its layout uses by
 * class name: group headers, primary and secondary text, bordered groups, settings rows and
 * separator lines. The styles go into this control's own Styles, so they apply only to elements
 * inside this view.
 */
using QuadaRen.ViewModels;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Input;
using Avalonia.Layout;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;
using Avalonia.Threading;
using Tlumach;

namespace QuadaRen.Views;

public partial class OptionsView : UserControl
{
    public OptionsView()
    {
        InitializeComponent();
        // Runs after InitializeComponent so that resources declared in the view's XAML can already
        // be found when the styles read them.
        AddOptionStyles();
    }

    /// <summary>
    /// Searches this control's resource tree first and falls back to the application's resources.
    /// The result is read once, when the style is built, so a later change to that resource does
    /// not update the style.
    /// </summary>
    private object? LookupResource(string key) =>
        this.TryFindResource(key, out var value) ? value : Application.Current?.FindResource(key);

    private void AddOptionStyles()
    {
        var groupHeader = new Style(x => x.OfType<TextBlock>().Class("GroupHeader"));
        groupHeader.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14d));
        groupHeader.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Bold));
        groupHeader.Setters.Add(new Setter(Visual.OpacityProperty, 0.9));
        groupHeader.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(4, 0, 4, 8)));
        Styles.Add(groupHeader);

        var primaryLabel = new Style(x => x.OfType<TextBlock>().Class("PrimaryLabel"));
        primaryLabel.Setters.Add(new Setter(TextBlock.FontSizeProperty, 14d));
        primaryLabel.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Normal));
        primaryLabel.Setters.Add(new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap));
        Styles.Add(primaryLabel);

        var secondaryText = new Style(x => x.OfType<TextBlock>().Class("SecondaryText"));
        secondaryText.Setters.Add(new Setter(TextBlock.FontSizeProperty, 12d));
        secondaryText.Setters.Add(new Setter(Visual.OpacityProperty, 0.8));
        secondaryText.Setters.Add(new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap));
        secondaryText.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(0, 2, 0, 0)));
        Styles.Add(secondaryText);

        var group = new Style(x => x.OfType<Border>().Class("Group"));
        // Corner radius and padding are copied from resources once. The brushes below use
        // DynamicResourceExtension instead, so they follow theme changes.
        group.Setters.Add(new Setter(Border.CornerRadiusProperty, LookupResource("GroupCornerRadius")));
        group.Setters.Add(new Setter(Decorator.PaddingProperty, LookupResource("GroupPadding")));
        group.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(16, 8, 16, 8)));
        group.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("SystemControlBackgroundBaseLowBrush")));
        group.Setters.Add(new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("SystemControlForegroundBaseLowBrush")));
        group.Setters.Add(new Setter(Border.BorderThicknessProperty, new Thickness(1)));
        Styles.Add(group);

        var settingsRow = new Style(x => x.OfType<Grid>().Class("SettingsRow"));
        settingsRow.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(8, 10, 8, 18)));
        // A fully transparent brush (alpha 00) makes the whole row area take part in hit testing,
        // which a null background would not do, while staying invisible.
        settingsRow.Setters.Add(new Setter(Panel.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFFu)));
        Styles.Add(settingsRow);

        var separatorLine = new Style(x => x.OfType<Border>().Class("SeparatorLine"));
        separatorLine.Setters.Add(new Setter(Layoutable.HeightProperty, 1d));
        separatorLine.Setters.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("SystemControlForegroundBaseLowBrush")));
        // The low opacity fades the shared foreground brush so the line is fainter than the group
        // borders that use the same brush.
        separatorLine.Setters.Add(new Setter(Visual.OpacityProperty, 0.35));
        separatorLine.Setters.Add(new Setter(Layoutable.MarginProperty, new Thickness(0, 8, 0, 8)));
        Styles.Add(separatorLine);
    }
}
