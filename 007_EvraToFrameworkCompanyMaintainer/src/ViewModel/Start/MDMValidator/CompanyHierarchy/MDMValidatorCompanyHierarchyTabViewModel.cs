/*
 * Shows the company hierarchy by passing the current company wrapper to a related-companies filter
 * item and asking it to reload. Initialise must run before Refresh, because Refresh uses
 * RelatedCompanies without a null check. Cleanup releases that item.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.CompanyMaintainer.ViewModel.Data;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Start.MDMValidator.CompanyHierarchy
{
    public class
        MDMValidatorCompanyHierarchyTabViewModel : TabItemViewModel<MDMValidatorCompanyEntityWrapper>
    {
        private RelatedMDMCompanyFilterItem _relatedCompanies;

        public RelatedMDMCompanyFilterItem RelatedCompanies
        {
            get { return _relatedCompanies; }
            set { Set(() => RelatedCompanies, ref _relatedCompanies, value); }
        }

        public MDMValidatorCompanyHierarchyTabViewModel(INavigationContext navigationContext) : base(navigationContext,
            "COMPANY HIERARCHY")
        {
        }

        public override void Refresh(MDMValidatorCompanyEntityWrapper parameter)
        {
            // A wrapper without an entity is ignored, and the hierarchy already shown stays.
            if (parameter != null && parameter.Entity != null)
            {
                // Set before Refresh so that the filter item reloads for this company.
                RelatedCompanies.InputParameter = parameter;
                RelatedCompanies.Refresh();
            }
        }

        public override void Initialise()
        {
            RelatedCompanies = new RelatedMDMCompanyFilterItem(NavigationContext);
        }

        public override void Cleanup()
        {
            if (RelatedCompanies != null)
            {
                RelatedCompanies.Cleanup();
                RelatedCompanies = null;
            }

            base.Cleanup();
        }
    }
}
