/*
 * Wraps travel interface batch details without adding properties. Both constructors give the base
 * a non-null entity, substituting an empty one for null, and both pass false as the third
 * argument; the parameterless one also passes a null navigation context.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Wraps <see cref="TravelInterfaceBatchDetails"/> for the pages that list and show it.
    /// </summary>
    public class TravelInterfaceBatchDetailsViewModel : BaseEntityWrapper<TravelInterfaceBatchDetails>
    {
        #region Constructors

        public TravelInterfaceBatchDetailsViewModel(TravelInterfaceBatchDetails entity, INavigationContext context)
            : base(entity ?? new TravelInterfaceBatchDetails(), context, false)
        {
        }

        public TravelInterfaceBatchDetailsViewModel()
            : base(new TravelInterfaceBatchDetails(), null, false)
        {
        }

        #endregion
    }
}
