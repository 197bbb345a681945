using QuadaRen.ViewModels;

namespace QuadaRen.Views;

/// <summary>The desktop dialog around CustomFunctionsView; OK stores the folder (CustomFunctionsViewModel.Confirm).</summary>
public partial class CustomFunctionsWindow : DialogWindow
{
    public CustomFunctionsWindow()
    {
        DataContext = new CustomFunctionsViewModel(result => Close(result));
        InitializeComponent();
    }
}
