using System;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A ves database maintainer details response, as its views show and edit it.
    /// </summary>
    public class VesDatabaseMaintainerDetailsResponseViewModel : BaseEntityWrapper<VesDatabaseMaintainerDetailsResponse>
    {
        #region Constructors

        public VesDatabaseMaintainerDetailsResponseViewModel(VesDatabaseMaintainerDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public VesDatabaseMaintainerDetailsResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new VesDatabaseMaintainerDetailsResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public VesDatabaseMaintainerDetailsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
