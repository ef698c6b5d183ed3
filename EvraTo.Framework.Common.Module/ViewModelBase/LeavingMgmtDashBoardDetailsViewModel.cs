/*
 * Wraps a LeavingMgmtDashBoardDetails entity for views and exposes four of its fields. VesselId
 * can be edited, while CoyId and the two management end dates are read-only pass-throughs. Every
 * getter yields null while no entity is wrapped, and the one setter writes straight through to the
 * entity.
 */
using System;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A leaving mgmt dash board details, as its views show and edit it.
    /// </summary>
    public class LeavingMgmtDashBoardDetailsViewModel : BaseEntityWrapper<LeavingMgmtDashBoardDetails>
    {
        #region Constructors

        /// <summary>
        /// Supplies no entity; the null-guarded getters cope if none is ever set.
        /// </summary>
        public LeavingMgmtDashBoardDetailsViewModel()
        {
        }

        /// <summary>
        /// Passes the caller's flags to the base with a fixed false as its third argument.
        /// </summary>
        public LeavingMgmtDashBoardDetailsViewModel(LeavingMgmtDashBoardDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="LeavingMgmtDashBoardDetails.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                // With no entity the write is dropped silently. An equal value skips both the
                // notification and the AddConditionalIsDirty call, and the static Equals treats
                // two nulls as equal.
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    // The entity already holds the new value when the change is raised, so
                    // handlers that read VesselId see it.
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="LeavingMgmtDashBoardDetails.CoyId"/>
        /// </summary>
        public string CoyId
        {
            // There is no setter here or on the two dates, so these values change only through the
            // entity itself, and this wrapper raises no notification when they do.
            get { return Entity?.CoyId; }
        }

        /// <summary>
        /// <see cref="LeavingMgmtDashBoardDetails.EstManagementEndDate"/>
        /// </summary>
        public DateTime? EstManagementEndDate
        {
            get { return Entity?.EstManagementEndDate; }
        }

        /// <summary>
        /// <see cref="LeavingMgmtDashBoardDetails.ManagementEndDate"/>
        /// </summary>
        public DateTime? ManagementEndDate
        {
            get { return Entity?.ManagementEndDate; }
        }

        #endregion
    }
}
