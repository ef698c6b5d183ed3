/*
 * Wraps an InspectionRatingPresentDetail for its views with a single constructor and no
 * properties, leaving all reading and editing to BaseEntityWrapper.
 */
using System;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An inspection rating present detail, as its views show and edit it.
    /// </summary>
    public class InspectionRatingPresentDetailViewModel : BaseEntityWrapper<InspectionRatingPresentDetail>
    {
        #region Constructors

        /// <summary>
        /// Takes an existing entity. Passes false as the third base argument, and forwards
        /// isStartMarkingDirty and showDeleteConfirmation as given.
        /// </summary>
        public InspectionRatingPresentDetailViewModel(InspectionRatingPresentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
