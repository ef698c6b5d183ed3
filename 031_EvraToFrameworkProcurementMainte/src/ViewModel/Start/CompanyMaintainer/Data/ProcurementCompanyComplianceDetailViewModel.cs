/*
 * Adds Procurement-specific validation and success messages to the shared compliance detail view
 * model. It registers the same document and date rules as the HSEQ variant, plus a mandatory
 * comment for free-text questions. Rules are added only after base initialisation, and each
 * returns an empty string to mean valid. The date range check is shared, so from and to dates are
 * flagged together when inverted.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data
{
    public class ProcurementCompanyComplianceDetailViewModel : CompanyComplianceDetailViewModel
    {
        public ProcurementCompanyComplianceDetailViewModel(INavigationContext context, bool isStartMarkDirty)
            : base(context, isStartMarkDirty)
        { }

        public ProcurementCompanyComplianceDetailViewModel(CompanyComplianceDetail entity, INavigationContext context, bool isStartMarkDirty)
            : base(entity, context, isStartMarkDirty)
        { }

        public ProcurementCompanyComplianceDetailViewModel()
            : base(Default.NavigationContext.DesignContext())
        { }
        /// <summary>
        /// The base must initialise before the property rules are added on top of it.
        /// </summary>
        public override void AfterInitialised()
        {
            base.AfterInitialised();
            AddValidationRules();
        }
        protected override string GetSuccessCreateMessage(CompanyComplianceDetail entity)
        {
            return string.Format("{0} compliance details saved successfully.", "Procurement");
        }

        protected override string GetSuccessSaveMessage(CompanyComplianceDetail entity)
        {
            return string.Format("{0} compliance details saved successfully.", "Procurement");
        }
        private void AddValidationRules()
        {
            base.AddPropertyValidation<string>(() => UploadDocumentName, () => IsDocument && IsQuestionApplicable && string.IsNullOrEmpty(UploadDocumentName) ? "Upload document is mandatory." : string.Empty);
            base.AddPropertyValidation<DateTime?>(() => FromDate, () => FromDateValid());
            base.AddPropertyValidation<DateTime?>(() => ToDate, () => ExpiryDateValid());
            // Whitespace-only comments fail, whereas the upload name rule above only rejects null
            // or empty. This rule does not depend on IsQuestionApplicable.
            base.AddPropertyValidation<string>(() => Comment, () => IsFreeText && string.IsNullOrWhiteSpace(Comment) ? "Comment is mandatory." : string.Empty);
        }

        /// <summary>
        /// Applies only to applicable from/to-date questions. A null from date is reported first;
        /// otherwise a from date later than the to date fails, and equal dates pass.
        /// </summary>
        private string FromDateValid()
        {

            if(IsFromToDate && IsQuestionApplicable)
            {
                if(FromDate == null)
                {
                   return "Valid from is mandatory.";
                }
                if (ToDate != null && FromDate != null && FromDate > ToDate )
                {
                    return "Valid from cannot be greater than expires on.";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Mirrors FromDateValid for the expiry field, so one inverted range gives an error on each
        /// of the two fields.
        /// </summary>
        private string ExpiryDateValid()
        {
           
            if (IsFromToDate && IsQuestionApplicable)
            {
                if (ToDate == null)
                {
                    return "Expires on is mandatory.";
                }
                else if (ToDate != null && FromDate != null && FromDate > ToDate)
                {
                    return "Expired on cannot be less than valid from.";
                }
            }
       
            return string.Empty;
        }
    }
}
