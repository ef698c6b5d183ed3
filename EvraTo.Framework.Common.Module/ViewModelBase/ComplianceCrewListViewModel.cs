using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A compliance crew list, as its views show and edit it.
    /// </summary>
    public class ComplianceCrewListViewModel : BaseEntityWrapper<ComplianceCrewList>
    {
        #region Constructors

        public ComplianceCrewListViewModel(ComplianceCrewList entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public ComplianceCrewListViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ComplianceCrewList.BerthId"/>
        /// </summary>
        public string BerthId
        {
            get { return Entity != null ? Entity.BerthId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.BerthId, value))
                {
                    Entity.BerthId = value;
                    RaisePropertyChanged(() => BerthId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.ContractLength"/>
        /// </summary>
        public int? ContractLength
        {
            get { return Entity != null ? Entity.ContractLength : default(int?); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.ContractLengthUnit"/>
        /// </summary>
        public string ContractLengthUnit
        {
            get { return Entity != null ? Entity.ContractLengthUnit : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLengthUnit, value))
                {
                    Entity.ContractLengthUnit = value;
                    RaisePropertyChanged(() => ContractLengthUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.CrewCurrentStatus"/>
        /// </summary>
        public string CrewCurrentStatus
        {
            get { return Entity != null ? Entity.CrewCurrentStatus : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewCurrentStatus, value))
                {
                    Entity.CrewCurrentStatus = value;
                    RaisePropertyChanged(() => CrewCurrentStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.CrewFirstName"/>
        /// </summary>
        public string CrewFirstName
        {
            get { return Entity != null ? Entity.CrewFirstName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewFirstName, value))
                {
                    Entity.CrewFirstName = value;
                    RaisePropertyChanged(() => CrewFirstName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity != null ? Entity.CrewId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewId, value))
                {
                    Entity.CrewId = value;
                    RaisePropertyChanged(() => CrewId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.CrewLastName"/>
        /// </summary>
        public string CrewLastName
        {
            get { return Entity != null ? Entity.CrewLastName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewLastName, value))
                {
                    Entity.CrewLastName = value;
                    RaisePropertyChanged(() => CrewLastName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.CrewMiddleName"/>
        /// </summary>
        public string CrewMiddleName
        {
            get { return Entity != null ? Entity.CrewMiddleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewMiddleName, value))
                {
                    Entity.CrewMiddleName = value;
                    RaisePropertyChanged(() => CrewMiddleName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.CrewSignOff"/>
        /// </summary>
        public DateTime? CrewSignOff
        {
            get { return Entity != null ? Entity.CrewSignOff : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSignOff, value))
                {
                    Entity.CrewSignOff = value;
                    RaisePropertyChanged(() => CrewSignOff);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.CrewSignOn"/>
        /// </summary>
        public DateTime? CrewSignOn
        {
            get { return Entity != null ? Entity.CrewSignOn : default(DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.CrewSignOn, value))
                {
                    Entity.CrewSignOn = value;
                    RaisePropertyChanged(() => CrewSignOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.DepartmentDescription"/>
        /// </summary>
        public string DepartmentDescription
        {
            get { return Entity != null ? Entity.DepartmentDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentDescription, value))
                {
                    Entity.DepartmentDescription = value;
                    RaisePropertyChanged(() => DepartmentDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.DepartmentName"/>
        /// </summary>
        public string DepartmentName
        {
            get { return Entity != null ? Entity.DepartmentName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.DepartmentName, value))
                {
                    Entity.DepartmentName = value;
                    RaisePropertyChanged(() => DepartmentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.IsCategoryOfficer"/>
        /// </summary>
        public bool IsCategoryOfficer
        {
            get { return Entity != null ? Entity.IsCategoryOfficer : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsCategoryOfficer, value))
                {
                    Entity.IsCategoryOfficer = value;
                    RaisePropertyChanged(() => IsCategoryOfficer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.IsExcludedRnkId"/>
        /// </summary>
        public bool IsExcludedRnkId
        {
            get { return Entity != null ? Entity.IsExcludedRnkId : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsExcludedRnkId, value))
                {
                    Entity.IsExcludedRnkId = value;
                    RaisePropertyChanged(() => IsExcludedRnkId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.IsUserTPA"/>
        /// </summary>
        public bool IsUserTPA
        {
            get { return Entity != null ? Entity.IsUserTPA : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsUserTPA, value))
                {
                    Entity.IsUserTPA = value;
                    RaisePropertyChanged(() => IsUserTPA);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.Nationality"/>
        /// </summary>
        public string Nationality
        {
            get { return Entity != null ? Entity.Nationality : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Nationality, value))
                {
                    Entity.Nationality = value;
                    RaisePropertyChanged(() => Nationality);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.PersonalCompanyNumber"/>
        /// </summary>
        public string PersonalCompanyNumber
        {
            get { return Entity != null ? Entity.PersonalCompanyNumber : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PersonalCompanyNumber, value))
                {
                    Entity.PersonalCompanyNumber = value;
                    RaisePropertyChanged(() => PersonalCompanyNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.PlanningStatusId"/>
        /// </summary>
        public string PlanningStatusId
        {
            get { return Entity != null ? Entity.PlanningStatusId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.PlanningStatusId, value))
                {
                    Entity.PlanningStatusId = value;
                    RaisePropertyChanged(() => PlanningStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity != null ? Entity.RankId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankId, value))
                {
                    Entity.RankId = value;
                    RaisePropertyChanged(() => RankId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.RankSequenceNumber"/>
        /// </summary>
        public int RankSequenceNumber
        {
            get { return Entity != null ? Entity.RankSequenceNumber : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.RankSequenceNumber, value))
                {
                    Entity.RankSequenceNumber = value;
                    RaisePropertyChanged(() => RankSequenceNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.RankShortCode"/>
        /// </summary>
        public string RankShortCode
        {
            get { return Entity != null ? Entity.RankShortCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RankShortCode, value))
                {
                    Entity.RankShortCode = value;
                    RaisePropertyChanged(() => RankShortCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.ServiceActiveStatusId"/>
        /// </summary>
        public int ServiceActiveStatusId
        {
            get { return Entity != null ? Entity.ServiceActiveStatusId : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceActiveStatusId, value))
                {
                    Entity.ServiceActiveStatusId = value;
                    RaisePropertyChanged(() => ServiceActiveStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ComplianceCrewList.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity != null ? Entity.ServiceId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isCrewOnboardLockVisible;
        /// <summary>
        /// Whether the onboard crew member is locked: his lock shows beside him.
        /// </summary>
        public bool IsCrewOnboardLockVisible
        {
            get { return _isCrewOnboardLockVisible; }
            set { Set(() => IsCrewOnboardLockVisible, ref _isCrewOnboardLockVisible, value); }
        }

        #endregion
    }
}
