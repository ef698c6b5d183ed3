/*
 * Wraps a purchase overview contract response so that list and detail pages can bind it. The class
 * adds no properties of its own, and both constructors hand the base class a non-null entity with
 * the third base argument set to false.
 */
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Purchasing
{
    /// <summary>
    /// Wraps <see cref="PurchOverviewContractResponse"/> for the pages that list and show it.
    /// </summary>
    public class PurchOverviewContractResponseViewModel : BaseEntityWrapper<PurchOverviewContractResponse>
    {
        #region Constructors

        public PurchOverviewContractResponseViewModel(PurchOverviewContractResponse entity, INavigationContext context)
            : base(entity ?? new PurchOverviewContractResponse(), context, false)
        {
        }

        public PurchOverviewContractResponseViewModel()
            : base(new PurchOverviewContractResponse(), null, false)
        {
        }

        #endregion
    }
}
