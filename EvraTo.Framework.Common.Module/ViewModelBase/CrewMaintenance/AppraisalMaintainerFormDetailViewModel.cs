/*
 * Wraps an AppraisalMaintainerFormDetail for views and exposes only its AfmId, as a read-only
 * value that is null when no entity is held. With no setter, this wrapper offers no way to change
 * that value or mark it dirty.
 */
using System;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance
{
    /// <summary>
    /// An appraisal maintainer form detail, as its views show and edit it.
    /// </summary>
    public class AppraisalMaintainerFormDetailViewModel : BaseEntityWrapper<AppraisalMaintainerFormDetail>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity, context and both optional flags straight to the base, with false
        /// fixed as the base's third argument.
        /// </summary>
        public AppraisalMaintainerFormDetailViewModel(AppraisalMaintainerFormDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="AppraisalMaintainerFormDetail.AfmId"/>
        /// </summary>
        public string AfmId => Entity?.AfmId;

        #endregion
    }
}
