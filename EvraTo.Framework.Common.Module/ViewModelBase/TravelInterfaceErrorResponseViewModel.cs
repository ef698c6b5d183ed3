using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A travel interface error response, as its views show and edit it.
    /// </summary>
    public class TravelInterfaceErrorResponseViewModel : BaseEntityWrapper<TravelInterfaceErrorResponse>
    {
        #region Constructors

        public TravelInterfaceErrorResponseViewModel()
        {
        }

        public TravelInterfaceErrorResponseViewModel(TravelInterfaceErrorResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public TravelInterfaceErrorResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new TravelInterfaceErrorResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
