using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Budget.Model
{
    /// <summary>
    /// One line item (cost split-up column) of a budget grid, as the add line items dialog edits it.
    /// ColumnId is empty for a line item not yet shown as a column.
    /// </summary>
    public class AddLineItem
    {
        public string ColumnId { get; set; }
        public string CtsId { get; set; }
        public string CtsDescription { get; set; }
        public decimal? SortNumber { get; set; }
        public bool IsAfterOverlap { get; set; }
        public CostSplitupCode? CtsCode { get; set; }
    }
}
