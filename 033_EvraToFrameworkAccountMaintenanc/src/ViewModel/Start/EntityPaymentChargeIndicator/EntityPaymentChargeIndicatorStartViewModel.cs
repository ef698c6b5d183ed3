using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityPaymentChargeIndicator
{
    /// <summary>
    /// Class EntityPaymentChargeIndicatorStartViewModel.
    /// Implements the <see cref="EvraTo.Framework.Common.Module.Patterns.ListDetailView.ListDetailViewModel{EvraTo.Framework.Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel}" />
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.ListDetailView.ListDetailViewModel{EvraTo.Framework.Common.Module.ViewModel.Data.AccountingCompanyPreviewWrapperViewModel}" />
    public class EntityPaymentChargeIndicatorStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityPaymentChargeIndicatorStartViewModel"/> class. 
        /// </summary>        
        public EntityPaymentChargeIndicatorStartViewModel()
            : base("Entity Payment Charge Indicator", "Entity Payment Charge Indicator", new Common.Model.Icons.ResourceIcon("CreateAdvanceGeometry"))
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Creates the detail.
        /// </summary>
        /// <returns>INavigationChild.</returns>
        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChild CreateDetail()
        {
            // Each detail shares the list's navigation context, so dirty state there is visible to
            // Cancel and CanSave.
            return new EntityPaymentChargeIndicatorStartItemViewModel(this.NavigationContext);
        }

        /// <summary>
        /// Creates the side list.
        /// </summary>
        /// <returns>INavigationChildCollection.</returns>
        protected override EvraTo.Framework.Common.Module.Patterns.INavigationChildCollection CreateSideList()
        {
            // The side list of accounting companies supplies the
            // AccountingCompanyPreviewWrapperViewModel that the detail's Refresh receives as its
            // parameter.
            return new EntityAccountingCompanyStartItemsViewModel(this.NavigationContext,"Entity Payment Charge Indicator", "CreateAdvanceGeometry");
        }
        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // The override only forwards to the base class and adds no behaviour of its own.
            base.Refresh(parameter);
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Teardown of the list and detail is left to the base class.
            base.Cleanup();
        }
        #endregion
    }
}
