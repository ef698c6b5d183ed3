using EvraTo.Contracts.Custom.Belvito;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel
{
    /// <summary>
    /// Company marketplace supplier mapping, as its maintainer screen shows and edits it.
    /// Its properties read from and write to the wrapped CompanyMarketplaceSupplierMapping;
    /// those setters do nothing while Entity is null.
    /// </summary>
    public class CompanyMarketplaceSupplierMappingViewModel : BaseEntityWrapper<CompanyMarketplaceSupplierMapping>
    {
        public CompanyMarketplaceSupplierMappingViewModel(CompanyMarketplaceSupplierMapping entity, INavigationContext context)
            : base(entity, context, false)
        {
        }
        //@@members
    }
}
