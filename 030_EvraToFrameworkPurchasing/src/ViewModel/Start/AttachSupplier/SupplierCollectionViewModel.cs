using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Supplier;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.AttachSupplier
{
    /// <summary>
    /// Pages through the suppliers attached to a vessel order's search, as the entity list does,
    /// and reports the selected one to its parent.
    /// </summary>
    public class SupplierCollectionViewModel : EntityAttachSupplierCollectionViewModel
    {
        public SupplierCollectionViewModel(INavigationContext navigationContext, AttachedSupplierSearchRequest currentCompanySearchRequest) : base(navigationContext, currentCompanySearchRequest)
        {
        }

        /// <summary>
        /// The search the next refresh runs.
        /// </summary>
        public AttachedSupplierSearchRequest AttachCompanySearchRequest
        {
            get { return CurrentCompanySearchRequest; }
            set { CurrentCompanySearchRequest = value; }
        }
    }
}
