/*
 * Wraps a ProtoAccountingDetailsEntity in the base wrapper, adding no members beyond forwarding
 * the entity.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class ProtoAccountingDetailsEntityWrapper : BaseWrapper<ProtoAccountingDetailsEntity>
    {
        public ProtoAccountingDetailsEntityWrapper(ProtoAccountingDetailsEntity entity) : base(entity)
        {

        }
    }
}
