/*
 * Wraps an IncidentRecommendation entity for its views and adds no properties of its own, so
 * whatever is bound on it comes from BaseEntityWrapper.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An incident recommendation, as its views show and edit it.
    /// </summary>
    public class IncidentRecommendationViewModel : BaseEntityWrapper<IncidentRecommendation>
    {
        #region Constructors

        /// <summary>
        /// Wraps an entity the caller already has. The third base argument is false, and
        /// isStartMarkingDirty and showDeleteConfirmation default to true and go to the base
        /// unchanged.
        /// </summary>
        public IncidentRecommendationViewModel(IncidentRecommendation entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        #endregion
    }
}
