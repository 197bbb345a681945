using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using QuadaRen.ViewModels;
using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;
using Avalonia.Input;
using Avalonia.Markup.Xaml;
using CommunityToolkit.Mvvm.Input;

namespace QuadaRen.Views
{
    public partial class SimpleLayout : KeyLayoutBase
    {
        // The Avalonia name generator now supplies these fields and InitializeComponent from SimpleLayout.axaml.
#if SIMPLELAYOUT_HANDWRITTEN_FIELDS
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum7;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum8;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum9;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonDivide;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonPower;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum4;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum5;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum6;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonMultiply;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonPercent;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum1;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum2;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum3;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonMinus;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonParenOpen;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum0;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNum00;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonNumDecSep;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonPlus;
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0")]
        internal CalcButton ButtonParenClose;
#endif
        public SimpleLayout()
        {
            InitializeComponent(true);
        }
#if SIMPLELAYOUT_HANDWRITTEN_FIELDS
        [GeneratedCode("Avalonia.Generators.NameGenerator.InitializeComponentCodeGenerator", "11.3.17.0"), ExcludeFromCodeCoverage]
        public void InitializeComponent(bool loadXaml = true)
        {
            if (loadXaml)
            {
                AvaloniaXamlLoader.Load(this);
            }
            var scope = this.FindNameScope();
            ButtonNum7 = scope?.Find<CalcButton>("ButtonNum7");
            ButtonNum8 = scope?.Find<CalcButton>("ButtonNum8");
            ButtonNum9 = scope?.Find<CalcButton>("ButtonNum9");
            ButtonDivide = scope?.Find<CalcButton>("ButtonDivide");
            ButtonPower = scope?.Find<CalcButton>("ButtonPower");
            ButtonNum4 = scope?.Find<CalcButton>("ButtonNum4");
            ButtonNum5 = scope?.Find<CalcButton>("ButtonNum5");
            ButtonNum6 = scope?.Find<CalcButton>("ButtonNum6");
            ButtonMultiply = scope?.Find<CalcButton>("ButtonMultiply");
            ButtonPercent = scope?.Find<CalcButton>("ButtonPercent");
            ButtonNum1 = scope?.Find<CalcButton>("ButtonNum1");
            ButtonNum2 = scope?.Find<CalcButton>("ButtonNum2");
            ButtonNum3 = scope?.Find<CalcButton>("ButtonNum3");
            ButtonMinus = scope?.Find<CalcButton>("ButtonMinus");
            ButtonParenOpen = scope?.Find<CalcButton>("ButtonParenOpen");
            ButtonNum0 = scope?.Find<CalcButton>("ButtonNum0");
            ButtonNum00 = scope?.Find<CalcButton>("ButtonNum00");
            ButtonNumDecSep = scope?.Find<CalcButton>("ButtonNumDecSep");
            ButtonPlus = scope?.Find<CalcButton>("ButtonPlus");
            ButtonParenClose = scope?.Find<CalcButton>("ButtonParenClose");
        }
#endif
    }
}
