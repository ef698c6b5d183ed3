/*
 * Wraps a drill reschedule history row for display, exposing three of its values as read-only
 * properties that pass straight through to the wrapped entity.
 */
using System;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A drill reschedule history row, as the reschedule history views show it.
    /// </summary>
    public class DrillRescheduleHistoryDetailViewModel : BaseEntityWrapper<DrillRescheduleHistoryDetail>
    {
        #region Constructors

        /// <summary>
        /// Hands every argument to the base wrapper, with the third base argument fixed at false,
        /// as in the other constructors here that wrap an entity passed in.
        /// </summary>
        public DrillRescheduleHistoryDetailViewModel(DrillRescheduleHistoryDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="DrillRescheduleHistoryDetail.RequestedDueDate"/>
        /// </summary>
        public DateTime? RequestedDueDate
        {
            // Yields null while no entity is wrapped.
            get { return Entity?.RequestedDueDate; }
        }

        /// <summary>
        /// <see cref="DrillRescheduleHistoryDetail.RequesterComment"/>
        /// </summary>
        public string RequesterComment
        {
            get { return Entity?.RequesterComment; }
        }

        /// <summary>
        /// <see cref="DrillRescheduleHistoryDetail.StatusShortCode"/>
        /// </summary>
        public string StatusShortCode
        {
            // With no setter, none of these properties raises a change notification or marks the
            // row dirty.
            get { return Entity?.StatusShortCode; }
        }

        #endregion
    }
}
