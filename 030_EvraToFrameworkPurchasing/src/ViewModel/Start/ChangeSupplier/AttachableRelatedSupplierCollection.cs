/*
 * Reuses the attached-supplier paging list unchanged under its own type for the change-supplier
 * step; all behaviour comes from SupplierCollectionViewModel.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Purchasing.ViewModel.Start.AttachSupplier;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.ChangeSupplier
{
    /// <summary>
    /// The suppliers an order's supplier can be changed to.
    /// </summary>
    public class AttachableRelatedSupplierCollection : SupplierCollectionViewModel
    {
        /// <summary>
        /// The search request is passed straight to the base, which holds it as the current search.
        /// </summary>
        public AttachableRelatedSupplierCollection(INavigationContext navigationContext, AttachedSupplierSearchRequest currentCompanySearchRequest) : base(navigationContext, currentCompanySearchRequest)
        {
        }
    }
}
