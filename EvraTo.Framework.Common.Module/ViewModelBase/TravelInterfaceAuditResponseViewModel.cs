/*
 * Wraps a travel interface audit response with no properties of its own. One constructor replaces
 * a null entity with an empty one and passes isNew through; the parameterless one uses an empty
 * entity and no navigation context.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="TravelInterfaceAuditResponse"/> for the pages that list and show it.
    /// </summary>
    public class TravelInterfaceAuditResponseViewModel : BaseEntityWrapper<TravelInterfaceAuditResponse>
    {
        #region Constructors

        public TravelInterfaceAuditResponseViewModel(TravelInterfaceAuditResponse entity, INavigationContext context, bool isNew)
            : base(entity ?? new TravelInterfaceAuditResponse(), context, isNew)
        {
        }

        public TravelInterfaceAuditResponseViewModel()
            : base(new TravelInterfaceAuditResponse(), null, false)
        {
        }

        #endregion
    }
}
