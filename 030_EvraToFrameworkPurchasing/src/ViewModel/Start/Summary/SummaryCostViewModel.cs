/*
 * Plain data holder for one cost row: a header label with nullable amount, outstanding and
 * proposed values, none of which raise change notification.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryCostViewModel
    {
        #region Properties

        public string LabelHeader { get; set; }

        public decimal? Amount { get; set; }

        public decimal? Outstanding { get; set; }

        public decimal? Proposed { get; set; }

        #endregion
    }
}
