/*
 * Wraps one revaluation batch status entity for binding, passing it and the navigation context to
 * BaseEntityWrapper with both extra flags true; the parameterless constructor does no setup of its
 * own.
 */
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoExchangeRevalBatchStatusEntityWrapper : BaseEntityWrapper<ProtoExchangeRevalBatchStatusEntity>
    {
        public ProtoExchangeRevalBatchStatusEntityWrapper() { }

        public ProtoExchangeRevalBatchStatusEntityWrapper(ProtoExchangeRevalBatchStatusEntity entity, INavigationContext navigationContext) : base(entity, navigationContext, true, true)
        {
           
        }
    }
}
