/*
 * Exposes two read-only values of a SummaryPurchaseOrderSupplier entity to views through
 * BaseEntityWrapper. Neither property has a setter, so this wrapper never writes to the entity and
 * raises no change notifications of its own.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A summary purchase order supplier, as its views show and edit it.
    /// </summary>
    public class SummaryPurchaseOrderSupplierViewModel : BaseEntityWrapper<SummaryPurchaseOrderSupplier>
    {
        #region Constructors

        /// <summary>
        /// Passes false as the base's third argument whatever the caller wants; the two flags are
        /// forwarded unchanged.
        /// </summary>
        public SummaryPurchaseOrderSupplierViewModel(SummaryPurchaseOrderSupplier entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SummaryPurchaseOrderSupplier.CompanyDetails"/>
        /// </summary>
        public EvraTo.DataServices.Shared.Contracts.Common.CompanyDetails CompanyDetails
        {
            // The null-conditional read returns null instead of throwing when Entity is missing,
            // and SupplierReference below reads the same way.
            get { return Entity?.CompanyDetails; }
        }

        /// <summary>
        /// <see cref="SummaryPurchaseOrderSupplier.SupplierReference"/>
        /// </summary>
        public string SupplierReference
        {
            get { return Entity?.SupplierReference; }
        }

        #endregion
    }
}
