using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Data;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SupportingDocuments
{
    /// <summary>
    /// The supporting documents of one vessel order, loaded by company and order number, with the
    /// module and sub-module they are filed under.
    /// </summary>
    public class SupportingDocumentsListViewModel : TechnicalDocumentCollectionViewModel
    {
        public SupportingDocumentsListViewModel(INavigationContext context, string moduleName, SubModule subModule)
            : base(context)
        {
            ModuleName = moduleName;
            SubModule = subModule;
        }

        public string ModuleName { get; private set; }

        public SubModule SubModule { get; private set; }

        public string VesselId { get; private set; }

        /// <summary>
        /// The stage of the order whose documents are shown.
        /// </summary>
        public PurchaseOrderStage Stage { get; set; }

        /// <summary>
        /// Sets the order the next Refresh loads.
        /// </summary>
        public void SetDataForRefresh(string accountingCompanyId, string orderNumber, string vesselId)
        {
            VesselId = vesselId;
            SetDataForRefresh(accountingCompanyId, orderNumber);
        }
    }
}
