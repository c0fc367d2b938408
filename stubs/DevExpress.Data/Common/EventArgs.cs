// Stand-in for DevExpress.Data event arguments and handlers (not served): operation callback, custom summary,
// selection change, find-panel text parsing with its highlight ranges.
using System;
using System.ComponentModel;
using DevExpress.Data.Filtering;

namespace DevExpress.Data
{
    /// <summary>Called when an operation on the rows (such as locating a row by a value) is done.</summary>
    public delegate void OperationCompleted(object arguments);

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs(CollectionChangeAction action, int controllerRow)
        {
            Action = action;
            ControllerRow = controllerRow;
        }

        public CollectionChangeAction Action { get; }
        public int ControllerRow { get; }
    }

    public struct DisplayTextHighlightRange
    {
        public DisplayTextHighlightRange(int start, int length)
        {
            Start = start;
            Length = length;
        }

        public int Start { get; }
        public int Length { get; }
    }

    public delegate void ParseFindPanelTextEventHandler(object sender, ParseFindPanelTextEventArgs e);

    public class ParseFindPanelTextEventArgs : EventArgs
    {
        public ParseFindPanelTextEventArgs(string findPanelText) { FindPanelText = findPanelText; }

        public string FindPanelText { get; }
        public bool Handled { get; set; }
        public CriteriaOperator FindCriteria { get; private set; }
        /// <summary>Gives the highlighted ranges of a display text in a field (display text, field name).</summary>
        public Func<string, string, DisplayTextHighlightRange[]> HighlightedRangesGetter { get; private set; }

        public void SetFindCriteriaAndHighlightedRangesGetterFromDisplayTextAndFieldName(CriteriaOperator findCriteria,
            Func<string, string, DisplayTextHighlightRange[]> highlightedRangesGetter)
        {
            FindCriteria = findCriteria;
            HighlightedRangesGetter = highlightedRangesGetter;
        }
    }
}
