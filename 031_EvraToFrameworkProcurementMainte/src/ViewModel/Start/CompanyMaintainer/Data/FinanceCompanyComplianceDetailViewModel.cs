/*
 * Supplies the Finance wording for the success messages shown after a compliance detail is created
 * or saved. Everything else, including validation, comes from the shared compliance detail view
 * model; this class adds no validation rules of its own. The parameterless constructor builds on a
 * design-time navigation context.
 */
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;


namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Data
{
    public class FinanceCompanyComplianceDetailViewModel : CompanyComplianceDetailViewModel
    {
        public FinanceCompanyComplianceDetailViewModel(INavigationContext context, bool isStartMarkDirty)
            : base(context, isStartMarkDirty)
        { }

        public FinanceCompanyComplianceDetailViewModel(CompanyComplianceDetail entity, INavigationContext context, bool isStartMarkDirty)
            : base(entity, context, isStartMarkDirty)
        { }

        public FinanceCompanyComplianceDetailViewModel()
            : base(Default.NavigationContext.DesignContext())
        { }


        /// <summary>
        /// Create and save return the same text, "Finance compliance details saved successfully.";
        /// the entity argument is not used.
        /// </summary>
        protected override string GetSuccessCreateMessage(CompanyComplianceDetail entity)
        {
            return string.Format("{0} compliance details saved successfully.", "Finance");
        }

        protected override string GetSuccessSaveMessage(CompanyComplianceDetail entity)
        {
            return string.Format("{0} compliance details saved successfully.", "Finance");
        }
    }
}
