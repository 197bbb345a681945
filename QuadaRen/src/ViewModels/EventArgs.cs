/*
 * Plain data carriers that view models pass with events. They tell which side panel or the side
 * menu changed visibility, which history item's comment is to be edited, which function to show
 * info for, what text to insert with which wrap flags, and a calculation's expression, result text
 * and result action. None of them derive from EventArgs. Classes that carry an item take it in the
 * constructor and expose it read-only.
 */
using QuadaRen.Functions;
using QuadaRen.Models;

namespace QuadaRen.ViewModels
{
    public class SidePanelVisibilityEventArgs
    {
        #region Public Properties

        public SidePanel Panel { get; set; }

        public bool IsShown { get; set; }

        #endregion
    }

    public class SideMenuVisibilityEventArgs
    {
        #region Public Properties

        public bool IsShown { get; set; }

        #endregion
    }

    public class EditHistoryCommentEventArgs
    {
        #region Public Properties

        /// <summary>
        /// Set once by the constructor, with no setter afterwards.
        /// </summary>
        public HistoryItem Item { get; }

        #endregion

        #region Constructor

        public EditHistoryCommentEventArgs(HistoryItem item)
        {
            Item = item;
        }

        #endregion
    }

    public class FunctionInfoEventArgs
    {
        #region Public Properties

        public FunctionItem Item { get; }

        #endregion

        #region Constructor

        public FunctionInfoEventArgs(FunctionItem item)
        {
            Item = item;
        }

        #endregion
    }

    public class InsertTextRequestedArgs
    {
        #region Public Properties

        public string TextToInsert { get; set; }

        public bool WrapInsertedText { get; set; }

        public bool WrapSelection { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// The two wrap flags are independent of each other; all three values stay settable after
        /// construction.
        /// </summary>
        public InsertTextRequestedArgs(string textToInsert, bool wrapInsertedText, bool wrapSelection)
        {
            TextToInsert = textToInsert;
            WrapInsertedText = wrapInsertedText;
            WrapSelection = wrapSelection;
        }

        #endregion
    }

    public class CalculationResultArgs
    {
        #region Public Properties

        public string Expression { get; set; }

        public string ResultText { get; set; }

        public ResultAction SelectResult { get; set; }
        #endregion

        #region Constructor

        /// <summary>
        /// Every constructor argument is stored unchanged, with no null checks.
        /// </summary>
        public CalculationResultArgs(string expression, string resultText, ResultAction selectResult)
        {
            Expression = expression;
            ResultText = resultText;
            SelectResult = selectResult;
        }

        #endregion
    }
}
