/*
 * Parameter objects passed to vetting actions: a document validation result, pass and fail actions
 * that carry a VettingTitleActionResult, an all-titles flag and selected title ids, and an early
 * payment discount row. Every class here that has a list creates it empty in its constructor, so
 * those lists start non-null.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class DocumentRequiredValidationViewModel
    {
        public bool ISProceedForPass { get; set; }

        public List<string> TitleId { get; set; }


        public DocumentRequiredValidationViewModel()
        {
            TitleId = new List<string>();
        }
    }

    public class FailActionParameter
    {
        public VettingTitleActionResult ActionResult { get; set; }

        public bool IsForAllFail { get; set; }

        public List<string> SelectedTitleIds { get; set; }

        public FailActionParameter()
        {
            this.SelectedTitleIds = new List<string>();
        }
    }

    /// <summary>
    /// Same shape as FailActionParameter, but declared as its own type.
    /// </summary>
    public class SignOffFailActionParameter
    {
        public VettingTitleActionResult ActionResult { get; set; }

        public bool IsForAllFail { get; set; }

        public List<string> SelectedTitleIds { get; set; }

        public SignOffFailActionParameter()
        {
            this.SelectedTitleIds = new List<string>();
        }
    }

    public class MDMCompanyEarlyPaymentDiscountItem
    {

        #region Properties
        public string CompanyId { get; set; }
        /// <summary>
        /// Days and the discount percentage are kept as strings, so any parsing or range check is
        /// left to the code that reads them.
        /// </summary>
        public string Days { get; set; }
        public string DiscountPercentage { get; set; }
        public string ResponsibleOffice { get; set; }
        #endregion
    }

    public class PassActionParameter
    {
        public VettingTitleActionResult ActionResult { get; set; }

        public bool IsForAllPass { get; set; }

        public List<string> SelectedTitleIds { get; set; }

        public PassActionParameter()
        {
            this.SelectedTitleIds = new List<string>();
        }
    }
}
