/*
 * Wraps one invoice row of a purchase order and adds two colour flags for the view. The status
 * colour is worked out once in the constructor. The amount colour is read from the entity each
 * time the property is asked for.
 */
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Summary
{
    public class SummaryPurchaseOrderInvoicingWrapper : SummaryPurchaseOrderInvoicingViewModel
    {
        private readonly KPI _statusKPI;

        public KPI StatusKPI { get { return _statusKPI; } }

        #region Constructor

        public SummaryPurchaseOrderInvoicingWrapper(SummaryPurchaseOrderInvoicing entity, INavigationContext context) : base(entity, context)
        {
            _statusKPI = SetStatus(entity);
        }

        #endregion

        #region Methods

        /// <summary>
        /// A Voided status category, compared through its enum key value, gives Error; any other
        /// category gives UNKNOWN.
        /// </summary>
        private KPI SetStatus(SummaryPurchaseOrderInvoicing entity)
        {
            if (entity.StatusCategory == EnumsHelper.GetKeyValue(InvoiceStatusCategory.Voided))
            {
                return KPI.Error;
            }

            return KPI.UNKNOWN;
        }

        #endregion

        #region All observable Properties

        /// <summary>
        /// A negative amount such as -50 gives Error; zero, a positive amount or a missing entity
        /// gives Default.
        /// </summary>
        public KPI AmountColor { get { return Entity != null && Entity.Amount < 0 ? KPI.Error : KPI.Default; } }

        #endregion
    }
}
