using EvraTo.Framework.Common.Model.Marine.MOCLibrary;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModel.ManagementOfChangeLibrary
{
    /// <summary>
    /// A moc library hazard detail response, as its views show and edit it.
    /// </summary>
    public class MOCLibraryHazardDetailResponseViewModel : BaseEntityWrapper<MOCLibraryHazardDetailResponse>
    {
        #region Constructors

        public MOCLibraryHazardDetailResponseViewModel(MOCLibraryHazardDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new, empty moc library hazard detail response; the caller fills it in.
        /// </summary>
        public MOCLibraryHazardDetailResponseViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new MOCLibraryHazardDetailResponse(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        public MOCLibraryHazardDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.Consequences"/>
        /// </summary>
        public string Consequences
        {
            get { return Entity != null ? Entity.Consequences : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Consequences, value))
                {
                    Entity.Consequences = value;
                    RaisePropertyChanged(() => Consequences);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.ControlMeasures"/>
        /// </summary>
        public string ControlMeasures
        {
            get { return Entity != null ? Entity.ControlMeasures : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ControlMeasures, value))
                {
                    Entity.ControlMeasures = value;
                    RaisePropertyChanged(() => ControlMeasures);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.HazardActive"/>
        /// </summary>
        public bool HazardActive
        {
            get { return Entity != null ? Entity.HazardActive : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardActive, value))
                {
                    Entity.HazardActive = value;
                    RaisePropertyChanged(() => HazardActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.HazardNumber"/>
        /// </summary>
        public string HazardNumber
        {
            get { return Entity != null ? Entity.HazardNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.HazardNumber, value))
                {
                    Entity.HazardNumber = value;
                    RaisePropertyChanged(() => HazardNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.LikelihoodDescription"/>
        /// </summary>
        public string LikelihoodDescription
        {
            get { return Entity != null ? Entity.LikelihoodDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodDescription, value))
                {
                    Entity.LikelihoodDescription = value;
                    RaisePropertyChanged(() => LikelihoodDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.LikelihoodId"/>
        /// </summary>
        public string LikelihoodId
        {
            get { return Entity != null ? Entity.LikelihoodId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LikelihoodId, value))
                {
                    Entity.LikelihoodId = value;
                    RaisePropertyChanged(() => LikelihoodId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.MohId"/>
        /// </summary>
        public string MohId
        {
            get { return Entity != null ? Entity.MohId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.MohId, value))
                {
                    Entity.MohId = value;
                    RaisePropertyChanged(() => MohId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.ReportedDate"/>
        /// </summary>
        public DateTime? ReportedDate
        {
            get { return Entity != null ? Entity.ReportedDate : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.ReportedDate, value))
                {
                    Entity.ReportedDate = value;
                    RaisePropertyChanged(() => ReportedDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RiskCount"/>
        /// </summary>
        public int? RiskCount
        {
            get { return Entity != null ? Entity.RiskCount : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskCount, value))
                {
                    Entity.RiskCount = value;
                    RaisePropertyChanged(() => RiskCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.RiskFactorDescription"/>
        /// </summary>
        public string RiskFactorDescription
        {
            get { return Entity != null ? Entity.RiskFactorDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RiskFactorDescription, value))
                {
                    Entity.RiskFactorDescription = value;
                    RaisePropertyChanged(() => RiskFactorDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.SeverityDescription"/>
        /// </summary>
        public string SeverityDescription
        {
            get { return Entity != null ? Entity.SeverityDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityDescription, value))
                {
                    Entity.SeverityDescription = value;
                    RaisePropertyChanged(() => SeverityDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="MOCLibraryHazardDetailResponse.SeverityId"/>
        /// </summary>
        public string SeverityId
        {
            get { return Entity != null ? Entity.SeverityId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SeverityId, value))
                {
                    Entity.SeverityId = value;
                    RaisePropertyChanged(() => SeverityId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
