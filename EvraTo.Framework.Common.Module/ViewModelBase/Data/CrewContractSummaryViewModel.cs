/*
 * Shows one crew contract (ids, pay-basis type, service, vessel, dates, template, type, status and
 * the active, cancelled and policy-period indicators) as properties that read through to the
 * wrapped summary and write back into it. Each entity-backed setter ignores a missing entity and
 * unchanged values; otherwise it stores, notifies and calls AddConditionalIsDirty.
 * IsActiveContract is the only state kept outside the entity: it lives in a field, changes through
 * Set and leaves the summary alone. One constructor wraps a supplied summary with false as the
 * third base argument; the other creates an empty summary and passes true.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Data
{
    /// <summary>
    /// A crew contract summary, as its views show and edit it.
    /// </summary>
    public class CrewContractSummaryViewModel : BaseEntityWrapper<CrewContractSummary>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing summary. It passes false as the third base argument and forwards the
        /// dirty-marking and delete-confirmation options.
        /// </summary>
        public CrewContractSummaryViewModel(CrewContractSummary entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewContractSummaryViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewContractSummary(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewContractSummary.IsContractActive"/>
        /// </summary>
        public bool? IsContractActive
        {
            // Null-conditional read: a missing entity and a stored null both read as null, so a
            // view cannot tell them apart.
            get { return Entity?.IsContractActive; }
            set
            {
                // Tri-state check: null to false, or false to null, counts as a change and is
                // written. Only an identical value is skipped.
                if (Entity != null && !Equals(Entity.IsContractActive, value))
                {
                    Entity.IsContractActive = value;
                    RaisePropertyChanged(() => IsContractActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.ContractId"/>
        /// </summary>
        public string ContractId
        {
            get { return Entity?.ContractId; }
            set
            {
                // Ids compare ordinally and case-sensitively, so "abc" replacing "ABC" is stored,
                // notified and flagged.
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.PayBasisContractTypeId"/>
        /// </summary>
        public string PayBasisContractTypeId
        {
            get { return Entity?.PayBasisContractTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayBasisContractTypeId, value))
                {
                    Entity.PayBasisContractTypeId = value;
                    RaisePropertyChanged(() => PayBasisContractTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity?.ServiceId; }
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

        /// <summary>
        /// <see cref="CrewContractSummary.ContractStartDate"/>
        /// </summary>
        public DateTime? ContractStartDate
        {
            get { return Entity?.ContractStartDate; }
            set
            {
                // Start and end dates are set independently; nothing here checks that
                // ContractStartDate falls before ContractEndDate.
                if (Entity != null && !Equals(Entity.ContractStartDate, value))
                {
                    Entity.ContractStartDate = value;
                    RaisePropertyChanged(() => ContractStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.IsContractExistsInPolicyPeriodTransHeader"/>
        /// </summary>
        public bool IsContractExistsInPolicyPeriodTransHeader
        {
            // Non-nullable flag: reads false when there is no entity.
            get { return Entity != null ? Entity.IsContractExistsInPolicyPeriodTransHeader : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsContractExistsInPolicyPeriodTransHeader, value))
                {
                    Entity.IsContractExistsInPolicyPeriodTransHeader = value;
                    RaisePropertyChanged(() => IsContractExistsInPolicyPeriodTransHeader);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.IsContractCancelled"/>
        /// </summary>
        public int IsContractCancelled
        {
            // An int rather than a bool, and any value is accepted. Equals compares the boxed
            // numbers, so writing 1 over 1 does nothing, while 2 over 1 stores, notifies and calls
            // AddConditionalIsDirty.
            get { return Entity != null ? Entity.IsContractCancelled : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.IsContractCancelled, value))
                {
                    Entity.IsContractCancelled = value;
                    RaisePropertyChanged(() => IsContractCancelled);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.VesselId"/>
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

        /// <summary>
        /// <see cref="CrewContractSummary.ContractEndDate"/>
        /// </summary>
        public DateTime? ContractEndDate
        {
            // Read from the entity on each access, so a value changed directly on the entity shows
            // up here. However, no notification is raised for such a change.
            get { return Entity?.ContractEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractEndDate, value))
                {
                    Entity.ContractEndDate = value;
                    RaisePropertyChanged(() => ContractEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.TemplateDescription"/>
        /// </summary>
        public string TemplateDescription
        {
            get { return Entity?.TemplateDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.TemplateDescription, value))
                {
                    Entity.TemplateDescription = value;
                    RaisePropertyChanged(() => TemplateDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.ContractType"/>
        /// </summary>
        public string ContractType
        {
            get { return Entity?.ContractType; }
            set
            {
                // ContractType and ContractStatus are plain strings set independently of
                // IsContractActive and IsContractCancelled; changing one updates none of the
                // others.
                if (Entity != null && !Equals(Entity.ContractType, value))
                {
                    Entity.ContractType = value;
                    RaisePropertyChanged(() => ContractType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractSummary.ContractStatus"/>
        /// </summary>
        public string ContractStatus
        {
            get { return Entity?.ContractStatus; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractStatus, value))
                {
                    Entity.ContractStatus = value;
                    RaisePropertyChanged(() => ContractStatus);
                    AddConditionalIsDirty();
                }
            }
        }


        /// <summary>
        /// Kept on this view model rather than the summary, and independent of IsContractActive;
        /// setting one never changes the other.
        /// </summary>
        private bool _isActiveContract;
        /// <summary>
        /// True for the crew member's active contract.
        /// </summary>
        public bool IsActiveContract
        {
            get { return _isActiveContract; }
            // Unlike the entity-backed setters, this one does not call AddConditionalIsDirty
            // itself.
            set { Set(() => IsActiveContract, ref _isActiveContract, value); }
        }
        #endregion
    }
}
