/*
 * Wraps chase maintainer log details for binding but exposes no properties of its own; anything a
 * view reads comes from the base wrapper.
 */
using System;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ProcurementMaintenance
{
    /// <summary>
    /// A chase maintainer log details, as its views show and edit it.
    /// </summary>
    public class ChaseMaintainerLogDetailsViewModel : BaseEntityWrapper<ChaseMaintainerLogDetails>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity, so Entity is whatever the base's parameterless constructor leaves.
        /// </summary>
        public ChaseMaintainerLogDetailsViewModel()
        {
        }

        /// <summary>
        /// The entity is passed on as given, with false as the third base argument.
        /// </summary>
        public ChaseMaintainerLogDetailsViewModel(ChaseMaintainerLogDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
