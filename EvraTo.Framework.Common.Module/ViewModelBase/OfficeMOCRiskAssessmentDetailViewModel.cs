using System;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An office MOC risk assessment detail, as its views show and edit it.
    /// </summary>
    public class OfficeMOCRiskAssessmentDetailViewModel : BaseEntityWrapper<OfficeMOCRiskAssessmentDetail>
    {
        #region Constructors

        public OfficeMOCRiskAssessmentDetailViewModel(OfficeMOCRiskAssessmentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.WorkActivityDescription"/>
        /// </summary>
        public string WorkActivityDescription
        {
            get { return Entity?.WorkActivityDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkActivityDescription, value))
                {
                    Entity.WorkActivityDescription = value;
                    RaisePropertyChanged(() => WorkActivityDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.MaxRiskFactorDescription"/>
        /// </summary>
        public string MaxRiskFactorDescription
        {
            get { return Entity?.MaxRiskFactorDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.MaxRiskFactorDescription, value))
                {
                    Entity.MaxRiskFactorDescription = value;
                    RaisePropertyChanged(() => MaxRiskFactorDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.RagId"/>
        /// </summary>
        public string RagId
        {
            get { return Entity?.RagId; }
            set
            {
                if (Entity != null && !Equals(Entity.RagId, value))
                {
                    Entity.RagId = value;
                    RaisePropertyChanged(() => RagId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.HazardList"/>
        /// </summary>
        public List<OfficeMOCHazardDetail> HazardList
        {
            get { return Entity?.HazardList; }
            set
            {
                if (Entity != null && !Equals(Entity.HazardList, value))
                {
                    Entity.HazardList = value;
                    RaisePropertyChanged(() => HazardList);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.NextAssessment"/>
        /// </summary>
        public DateTime? NextAssessment
        {
            get { return Entity?.NextAssessment; }
            set
            {
                if (Entity != null && !Equals(Entity.NextAssessment, value))
                {
                    Entity.NextAssessment = value;
                    RaisePropertyChanged(() => NextAssessment);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.SystemAreaDescription"/>
        /// </summary>
        public string SystemAreaDescription
        {
            get { return Entity?.SystemAreaDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaDescription, value))
                {
                    Entity.SystemAreaDescription = value;
                    RaisePropertyChanged(() => SystemAreaDescription);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.AverageRiskCount"/>
        /// </summary>
        public double AverageRiskCount
        {
            get { return Entity != null ? Entity.AverageRiskCount : default(double); }
            set
            {
                if (Entity != null && !Equals(Entity.AverageRiskCount, value))
                {
                    Entity.AverageRiskCount = value;
                    RaisePropertyChanged(() => AverageRiskCount);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.RefNumber"/>
        /// </summary>
        public int RefNumber
        {
            get { return Entity != null ? Entity.RefNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RefNumber, value))
                {
                    Entity.RefNumber = value;
                    RaisePropertyChanged(() => RefNumber);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.WorkActivityId"/>
        /// </summary>
        public string WorkActivityId
        {
            get { return Entity?.WorkActivityId; }
            set
            {
                if (Entity != null && !Equals(Entity.WorkActivityId, value))
                {
                    Entity.WorkActivityId = value;
                    RaisePropertyChanged(() => WorkActivityId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.SystemAreaId"/>
        /// </summary>
        public string SystemAreaId
        {
            get { return Entity?.SystemAreaId; }
            set
            {
                if (Entity != null && !Equals(Entity.SystemAreaId, value))
                {
                    Entity.SystemAreaId = value;
                    RaisePropertyChanged(() => SystemAreaId);
                }
            }
        }

        /// <summary>
        /// <see cref="OfficeMOCRiskAssessmentDetail.MrkId"/>
        /// </summary>
        public string MrkId
        {
            get { return Entity?.MrkId; }
            set
            {
                if (Entity != null && !Equals(Entity.MrkId, value))
                {
                    Entity.MrkId = value;
                    RaisePropertyChanged(() => MrkId);
                }
            }
        }

        #endregion
    }
}
