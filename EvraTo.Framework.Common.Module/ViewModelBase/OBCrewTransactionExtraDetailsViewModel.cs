using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An OB crew transaction extra details, as its views show and edit it.
    /// </summary>
    public class OBCrewTransactionExtraDetailsViewModel : BaseEntityWrapper<OBCrewTransactionExtraDetails>
    {
        #region Constructors

        public OBCrewTransactionExtraDetailsViewModel(OBCrewTransactionExtraDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public OBCrewTransactionExtraDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new OBCrewTransactionExtraDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
