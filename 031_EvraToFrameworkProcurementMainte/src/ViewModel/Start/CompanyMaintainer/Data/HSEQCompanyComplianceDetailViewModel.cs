/*
 * Adds HSEQ-specific validation and success messages to the shared compliance detail view model.
 * Once the base has finished initialising, three property rules are registered: a document-upload
 * rule and one rule each for the from and to dates. The two date checks share one rule, so an
 * inverted range flags both fields at once. Every rule returns an empty string when the question
 * is not applicable.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data
{
    public class HSEQCompanyComplianceDetailViewModel : CompanyComplianceDetailViewModel
    {
        public HSEQCompanyComplianceDetailViewModel(INavigationContext context, bool isStartMarkDirty)
            : base(context, isStartMarkDirty)
        { }

        public HSEQCompanyComplianceDetailViewModel(CompanyComplianceDetail entity, INavigationContext context, bool isStartMarkDirty)
            : base(entity, context, isStartMarkDirty)
    { }
        public HSEQCompanyComplianceDetailViewModel()
            : base(Default.NavigationContext.DesignContext())
        { }

        /// <summary>
        /// The base runs first so that its own setup is complete before these rules are added.
        /// </summary>
        public override void AfterInitialised()
        {
            base.AfterInitialised();
            AddValidationRules();
        }

        protected override string GetSuccessCreateMessage(CompanyComplianceDetail entity)
        {
            return string.Format("{0} compliance details saved successfully.", "HSEQ");
        }

        protected override string GetSuccessSaveMessage(CompanyComplianceDetail entity)
        {
            return string.Format("{0} compliance details saved successfully.", "HSEQ");
        }

        private void AddValidationRules()
        {
            // An upload is required only when the question expects a document and is applicable; a
            // non-empty name passes.
            base.AddPropertyValidation<string>(() => UploadDocumentName, () => IsDocument && IsQuestionApplicable && string.IsNullOrEmpty(UploadDocumentName) ? "Upload document is mandatory." : string.Empty);
            base.AddPropertyValidation<DateTime?>(() => FromDate, () => FromDateValid());
            base.AddPropertyValidation<DateTime?>(() => ToDate, () => ExpiryDateValid());
        }

        /// <summary>
        /// Equal dates pass because the comparison is strict; a from date one day after the to date
        /// fails here and in ExpiryDateValid.
        /// </summary>
        private string FromDateValid()
        {

            if (IsFromToDate && IsQuestionApplicable)
            {
                if (FromDate == null)
                {
                    return "Valid from is mandatory.";
                }
                if (ToDate != null && FromDate != null && FromDate > ToDate)
                {
                    return "Valid from cannot be greater than expires on.";
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// A missing expiry date is reported before the range check, so only one message shows at a
        /// time.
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
