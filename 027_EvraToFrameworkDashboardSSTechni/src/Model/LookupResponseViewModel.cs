/*
 * Wraps a Lookup entity through BaseEntityWrapper so it can be bound. The parameterless
 * constructor creates a wrapper without an entity.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    public class LookupResponseViewModel : BaseEntityWrapper<Lookup>
    {
        /// <summary>
        /// Only the dirty-marking flag comes from the caller. The other two flags passed to the
        /// base are fixed.
        /// </summary>
        public LookupResponseViewModel(Lookup entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {

        }

        public LookupResponseViewModel()
        {
        }
    }
}
