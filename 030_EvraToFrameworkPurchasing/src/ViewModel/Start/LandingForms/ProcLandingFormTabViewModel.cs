/*
 * Keeps a landing-form list in step with the order item given to this tab. Each Refresh cleans up
 * and drops the previous ProcLandingFormCollectionViewModel, then builds and refreshes a new one
 * from the order's accounting company id and order number. The base refresh runs only after that.
 * Cleanup releases the same collection.
 */
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls.Navigation;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using System.Windows;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LandingForms
{
    public class ProcLandingFormTabViewModel : TabItemViewModel<OrderItemViewModel>
    {
        private ProcLandingFormCollectionViewModel _LandingForms;
        public ProcLandingFormCollectionViewModel LandingForms
        {
            get
            {
                return _LandingForms;
            }
            set
            {
                // Setting the property through Set lets bindings pick up each replaced or cleared
                // collection.
                Set(() => LandingForms, ref _LandingForms, value);
            }
        }

        public ProcLandingFormTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "LANDING FORM", false)
        {
        }

        public override void Refresh(OrderItemViewModel parameter)
        {
            // Clearing first means an order without usable keys leaves LandingForms null instead
            // of showing the previous order's forms.
            if (LandingForms != null)
            {
                LandingForms.Cleanup();
                LandingForms = null;
            }

            // Both keys must be non-blank: an order whose OrderNumber is only spaces gets no
            // collection.
            if (parameter != null && parameter.Entity != null && !string.IsNullOrWhiteSpace(parameter.Entity.AccountingCompanyId) && !string.IsNullOrWhiteSpace(parameter.Entity.OrderNumber))
            {
                LandingForms = new ProcLandingFormCollectionViewModel(NavigationContext, parameter.Entity.AccountingCompanyId, parameter.Entity.OrderNumber);
                
                LandingForms.Refresh();
            }

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // Same release as in Refresh, so no collection outlives the tab's cleanup.
            if (LandingForms != null)
            {
                LandingForms.Cleanup();
                LandingForms = null;
            }

            base.Cleanup();
        }
    }
}
