/*
 * Plain data holders carried by view-model events: a side panel's or the side menu's visibility, a
 * history or function item, text to insert with two wrap flags, and a calculation's expression,
 * result text and result action. Classes with a primary constructor keep their item read-only; the
 * others stay settable after construction.
 */
using QuadaRen.Functions;
using QuadaRen.Models;

namespace QuadaRen.ViewModels;

public class HistoryListElementViewModel : ViewModelBase
{
    public HistoryListElementViewModel()
    {
    }
}

public class SidePanelVisibilityEventArgs
{
    public SidePanel Panel { get; set; }
    public bool IsShown { get; set; }
}

public class SideMenuVisibilityEventArgs
{
    public bool IsShown { get; set; }
}

public class EditHistoryCommentEventArgs(HistoryItem item)
{
    public HistoryItem Item { get; } = item;
}

public class FunctionInfoEventArgs(FunctionItem item)
{
    public FunctionItem Item { get; } = item;
}

public class InsertTextRequestedArgs
{
    public string TextToInsert { get; set; }
    public bool WrapInsertedText { get; set; }
    public bool WrapSelection { get; set; }

    /// <summary>
    /// Each argument is stored as given, with no checks, so a null or empty text is kept as is.
    /// </summary>
    public InsertTextRequestedArgs(string textToInsert, bool wrapInsertedText, bool wrapSelection)
    {
        TextToInsert = textToInsert;
        WrapInsertedText = wrapInsertedText;
        WrapSelection = wrapSelection;
    }
}

public class CalculationResultArgs
{
    public string Expression { get; set; }
    public string ResultText { get; set; }
    /// <summary>
    /// Holds the ResultAction value passed in at construction.
    /// </summary>
    public ResultAction SelectResult { get; set; }

    public CalculationResultArgs(string expression, string resultText, ResultAction selectResult)
    {
        Expression = expression;
        ResultText = resultText;
        SelectResult = selectResult;
    }
}
