/*
 * Tab that lists the suppliers associated with a company. The tab parameter is used as the company
 * id for an AssociateSupplierCollectionViewModel; Refresh re-targets and reloads that list, and
 * Cleanup clears and releases it.
 */
namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    #region using    
    using Common.Module.Patterns.Tabs;
    using Common.Module.ViewModelBase;
    using Common.ViewModel;
    #endregion using

    public class CompanyMaintainerAssociatedSupplierViewModel : TabItemViewModel<string>
    {

        AssociateSupplierCollectionViewModel _assoicatedSupplierList;

        public AssociateSupplierCollectionViewModel AssoicatedSupplierList
        {
            get => _assoicatedSupplierList;
            set => Set(() => AssoicatedSupplierList, ref _assoicatedSupplierList, value);
        }

        public CompanyMaintainerAssociatedSupplierViewModel(Common.Services.INavigationContext navigationContext)
            : base(navigationContext, "ASSOCIATED SUPPLIERS", false)
        {
            // A null Parameter falls back to an empty string.
            AssoicatedSupplierList = new AssociateSupplierCollectionViewModel(NavigationContext, Parameter != null ? Parameter : "");
        }

        /// <summary>
        /// Design-time constructor: uses the design navigation context and creates no list, so the
        /// first Refresh builds one.
        /// </summary>
        public CompanyMaintainerAssociatedSupplierViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "ASSOCIATED SUPPLIERS", false)
        {
        }

        /// <summary>
        /// Creates the list only if missing, otherwise replaces its CompanyId; switching from
        /// company A to B reloads the same list for B.
        /// </summary>
        public override void Refresh(string parameter)
        {
            if (AssoicatedSupplierList == null)
            {
                AssoicatedSupplierList = new AssociateSupplierCollectionViewModel(NavigationContext, parameter);
            }
            AssoicatedSupplierList.CompanyId = parameter;
            AssoicatedSupplierList.Refresh();
        }

        public override void Cleanup()
        {
            if (AssoicatedSupplierList != null)
            {
                AssoicatedSupplierList.Clear();
                AssoicatedSupplierList.CleanupItems();
                AssoicatedSupplierList.Cleanup();
                AssoicatedSupplierList = null;
            }
            base.Cleanup();
        }


    }
}
