/*
 * Wraps a travel interface batch total without adding any properties of its own.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface batch total, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceBatchTotalViewModel : BaseEntityWrapper<TravelInterfaceBatchTotal>
    {
        #region Constructors

        /// <summary>
        /// Hands the entity to the base as given, with false as the third argument and both flags
        /// forwarded; the parameterless constructor relies on the base's own.
        /// </summary>
        public TravelInterfaceBatchTotalViewModel(TravelInterfaceBatchTotal entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public TravelInterfaceBatchTotalViewModel()
        {
        }

        #endregion
    }
}
