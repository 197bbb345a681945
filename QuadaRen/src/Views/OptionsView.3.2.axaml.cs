/*
 * Builds the options view's styles in code and adds them to the control's own Styles once its XAML
 * has been loaded. Each factory returns a Style that matches one control type plus one class name,
 * so only elements carrying that class are affected. The group border takes its corner radius and
 * padding from resources read once, when the style is built. Its colours, and the separator's,
 * come from dynamic resources that are looked up again when those resources change.
 */
using Avalonia;
using Avalonia.Controls;
using Avalonia.Controls.Primitives;
using Avalonia.Layout;
using Avalonia.Markup.Xaml;
using Avalonia.Markup.Xaml.MarkupExtensions;
using Avalonia.Media;
using Avalonia.Media.Immutable;
using Avalonia.Styling;

namespace QuadaRen.Views
{
    public partial class OptionsView : UserControl
    {
        public OptionsView()
        {
            InitializeComponent();
            // Runs after the XAML load so that resources declared in this view's markup are
            // already present when CreateGroupStyle calls FindStaticResource.
            AddStyles();
        }

        private void InitializeComponent()
        {
            AvaloniaXamlLoader.Load(this);
        }

        private void AddStyles()
        {
            Styles.Add(CreateCaptionStyle());
            Styles.Add(CreateGroupHeaderStyle());
            Styles.Add(CreatePrimaryLabelStyle());
            Styles.Add(CreateSecondaryTextStyle());
            Styles.Add(CreateGroupStyle());
            Styles.Add(CreateSettingsRowStyle());
            Styles.Add(CreateSeparatorLineStyle());
            Styles.Add(CreateActionButtonStyle());
        }

        private static Style CreateCaptionStyle()
        {
            var style = new Style(x => x.OfType<TextBlock>().Class("Caption"));
            style.Add(new Setter(TextBlock.FontSizeProperty, 20d));
            style.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.SemiBold));
            // Thickness order is left, top, right, bottom: 16 on the sides and top, with a smaller
            // 8 below the caption.
            style.Add(new Setter(Layoutable.MarginProperty, new Thickness(16, 16, 16, 8)));
            return style;
        }

        private static Style CreateGroupHeaderStyle()
        {
            var style = new Style(x => x.OfType<TextBlock>().Class("GroupHeader"));
            style.Add(new Setter(TextBlock.FontSizeProperty, 14d));
            style.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Bold));
            // Slightly dims group headers, which are otherwise drawn at the same 14 size as
            // primary labels but in bold.
            style.Add(new Setter(Visual.OpacityProperty, 0.9));
            style.Add(new Setter(Layoutable.MarginProperty, new Thickness(4, 0, 4, 8)));
            return style;
        }

        private static Style CreatePrimaryLabelStyle()
        {
            var style = new Style(x => x.OfType<TextBlock>().Class("PrimaryLabel"));
            style.Add(new Setter(TextBlock.FontSizeProperty, 14d));
            style.Add(new Setter(TextBlock.FontWeightProperty, FontWeight.Normal));
            style.Add(new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap));
            return style;
        }

        private static Style CreateSecondaryTextStyle()
        {
            var style = new Style(x => x.OfType<TextBlock>().Class("SecondaryText"));
            style.Add(new Setter(TextBlock.FontSizeProperty, 12d));
            style.Add(new Setter(Visual.OpacityProperty, 0.8));
            style.Add(new Setter(TextBlock.TextWrappingProperty, TextWrapping.Wrap));
            style.Add(new Setter(Layoutable.MarginProperty, new Thickness(0, 2, 0, 0)));
            return style;
        }

        private Style CreateGroupStyle()
        {
            var style = new Style(x => x.OfType<Border>().Class("Group"));
            // These values are captured when the style is created, so a later change to
            // GroupCornerRadius or GroupPadding is not picked up. A missing key hands the setter
            // AvaloniaProperty.UnsetValue instead of a value.
            style.Add(new Setter(Border.CornerRadiusProperty, FindStaticResource("GroupCornerRadius")));
            style.Add(new Setter(Decorator.PaddingProperty, FindStaticResource("GroupPadding")));
            style.Add(new Setter(Layoutable.MarginProperty, new Thickness(16, 8, 16, 8)));
            // DynamicResourceExtension resolves the brush from the styled element's resource scope
            // and follows theme changes, unlike the two setters above.
            style.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("SystemControlBackgroundBaseLowBrush")));
            style.Add(new Setter(Border.BorderBrushProperty, new DynamicResourceExtension("SystemControlForegroundBaseLowBrush")));
            style.Add(new Setter(Border.BorderThicknessProperty, new Thickness(1, 1, 1, 1)));
            return style;
        }

        private static Style CreateSettingsRowStyle()
        {
            var style = new Style(x => x.OfType<Grid>().Class("SettingsRow"));
            style.Add(new Setter(Layoutable.MarginProperty, new Thickness(8, 10, 8, 18)));
            // A colour value of 0x00FFFFFF is white with zero alpha. This gives the row a non-null
            // background, so pointer hit testing covers the whole row and not just its children.
            style.Add(new Setter(Panel.BackgroundProperty, new ImmutableSolidColorBrush(0x00FFFFFFu)));
            return style;
        }

        private static Style CreateSeparatorLineStyle()
        {
            var style = new Style(x => x.OfType<Border>().Class("SeparatorLine"));
            // A one-pixel-high border filled with the low foreground brush and faded to 35%
            // opacity draws a thin divider line.
            style.Add(new Setter(Layoutable.HeightProperty, 1d));
            style.Add(new Setter(Border.BackgroundProperty, new DynamicResourceExtension("SystemControlForegroundBaseLowBrush")));
            style.Add(new Setter(Visual.OpacityProperty, 0.35));
            style.Add(new Setter(Layoutable.MarginProperty, new Thickness(0, 8, 0, 8)));
            return style;
        }

        private static Style CreateActionButtonStyle()
        {
            var style = new Style(x => x.OfType<Button>().Class("Action"));
            style.Add(new Setter(Layoutable.HorizontalAlignmentProperty, HorizontalAlignment.Stretch));
            style.Add(new Setter(Layoutable.MarginProperty, new Thickness(0, 8, 0, 0)));
            // Sets the padding inside the button template, so the content sits 12 from the sides
            // and 10 from the top and bottom.
            style.Add(new Setter(TemplatedControl.PaddingProperty, new Thickness(12, 10, 12, 10)));
            return style;
        }

        /// <summary>
        /// Looks in this control's resources first, then falls back to the application. During
        /// construction the view has no parent yet, so the application lookup is what finds shared
        /// keys. The method returns UnsetValue when neither source has the key.
        /// </summary>
        private object FindStaticResource(string key)
        {
            if (this.TryFindResource(key, out var value))
                return value;
            if (Application.Current != null && Application.Current.TryFindResource(key, out value))
                return value;
            return AvaloniaProperty.UnsetValue;
        }
    }
}
