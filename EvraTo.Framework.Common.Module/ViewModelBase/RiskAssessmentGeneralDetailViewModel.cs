/*
 * Exposes the VesselId of a RiskAssessmentGeneralDetail to views. Changes are written through to
 * the entity, and RaisePropertyChanged and AddConditionalIsDirty are called only when the value
 * differs.
 */
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A risk assessment general detail, as its views show and edit it.
    /// </summary>
    public class RiskAssessmentGeneralDetailViewModel : BaseEntityWrapper<RiskAssessmentGeneralDetail>
    {
        #region Constructors

        /// <summary>
        /// The entity is passed as given, with no empty-entity substitution. A null entity
        /// therefore makes VesselId read null and ignore writes. isNew is always false here.
        /// </summary>
        public RiskAssessmentGeneralDetailViewModel(RiskAssessmentGeneralDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="RiskAssessmentGeneralDetail.VesselId"/>
        /// </summary>
        public string VesselId
        {
            get { return Entity?.VesselId; }
            set
            {
                if (Entity != null && !Equals(Entity.VesselId, value))
                {
                    Entity.VesselId = value;
                    RaisePropertyChanged(() => VesselId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
