/*
 * Wraps a CrewContractDetails record so contract views can bind to it. Nearly every property reads
 * through to the entity. When a new value differs by Equals, the setter writes it, raises a
 * notification under the view model's property name and calls AddConditionalIsDirty. With no
 * entity, getters return null or the type's default and setters do nothing. Identifier and name
 * pairs such as PortId and PortName are stored independently, so setting one leaves the other as
 * it was. SigningCompanyId also raises SigningCompanyIdChanged after its write, and two display
 * strings live in fields outside the entity.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A crew contract details, as its views show and edit it.
    /// </summary>
    public class CrewContractDetailsViewModel : BaseEntityWrapper<CrewContractDetails>
    {
        #region Constructors

        /// <summary>
        /// Wraps a loaded contract. The base receives false where the new-record constructor passes
        /// true; dirty marking and delete confirmation come from the caller.
        /// </summary>
        public CrewContractDetailsViewModel(CrewContractDetails entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewContractDetailsViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewContractDetails(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewContractDetails.PayBasisContractTypeId"/>
        /// </summary>
        public string PayBasisContractTypeId
        {
            get { return Entity?.PayBasisContractTypeId; }
            set
            {
                // The Equals test stops repeated writes of the same ID from raising notifications
                // or marking the record dirty. String comparison is ordinal and case-sensitive, so
                // IDs differing only in letter case count as different.
                if (Entity != null && !Equals(Entity.PayBasisContractTypeId, value))
                {
                    Entity.PayBasisContractTypeId = value;
                    RaisePropertyChanged(() => PayBasisContractTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractStatusId"/>
        /// </summary>
        public string ContractStatusId
        {
            get { return Entity?.ContractStatusId; }
            set
            {
                // ContractStatusId and the ContractStatus text are separate entity fields. Setting
                // this one leaves ContractStatus and ContractStatusToDisplay unchanged.
                if (Entity != null && !Equals(Entity.ContractStatusId, value))
                {
                    Entity.ContractStatusId = value;
                    RaisePropertyChanged(() => ContractStatusId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractStartDate"/>
        /// </summary>
        public DateTime? ContractStartDate
        {
            // Reads null both when there is no entity and when no start date is stored.
            get { return Entity?.ContractStartDate; }
            set
            {
                // Boxed DateTime? values compare by ticks alone, so the same instant with a
                // different DateTimeKind is not a change. Null against a date is a change.
                if (Entity != null && !Equals(Entity.ContractStartDate, value))
                {
                    Entity.ContractStartDate = value;
                    RaisePropertyChanged(() => ContractStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.IsNextSeniorityIncrement"/>
        /// </summary>
        public bool? IsNextSeniorityIncrement
        {
            // Three states are kept: true, false or null. Null is stored as given, unlike
            // ExcludeSignOnOffDays.
            get { return Entity?.IsNextSeniorityIncrement; }
            set
            {
                if (Entity != null && !Equals(Entity.IsNextSeniorityIncrement, value))
                {
                    Entity.IsNextSeniorityIncrement = value;
                    RaisePropertyChanged(() => IsNextSeniorityIncrement);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.SigningCompanyId"/>
        /// </summary>
        public string SigningCompanyId
        {
            get { return Entity?.SigningCompanyId; }
            set
            {
                // The event below shares this test: assigning the current ID again skips the
                // write, the notification, the dirty call and the event together.
                if (Entity != null && !Equals(Entity.SigningCompanyId, value))
                {
                    Entity.SigningCompanyId = value;
                    RaisePropertyChanged(() => SigningCompanyId);
                    AddConditionalIsDirty();
                    // Raised only after a real change with an entity present, and only from this
                    // setter. It passes this view model as both sender and argument, so handlers
                    // read the new ID through SigningCompanyId. Changing the SigningCompany name
                    // does not raise it.
                    SigningCompanyIdChanged?.Invoke(this, this);
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractId"/>
        /// </summary>
        public string ContractId
        {
            // Null when there is no entity, which callers cannot tell apart from an entity whose
            // ContractId is null.
            get { return Entity?.ContractId; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractId, value))
                {
                    Entity.ContractId = value;
                    RaisePropertyChanged(() => ContractId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.AgentId"/>
        /// </summary>
        public string AgentId
        {
            get { return Entity?.AgentId; }
            set
            {
                if (Entity != null && !Equals(Entity.AgentId, value))
                {
                    // AgentId and AgentName are independent. Assigning an ID leaves the displayed
                    // name as it was until AgentName is set too.
                    Entity.AgentId = value;
                    RaisePropertyChanged(() => AgentId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.WageStart"/>
        /// </summary>
        public DateTime? WageStart
        {
            get { return Entity?.WageStart; }
            set
            {
                // Not compared with ContractStartDate or JoiningDate here; each date is stored and
                // flagged on its own.
                if (Entity != null && !Equals(Entity.WageStart, value))
                {
                    Entity.WageStart = value;
                    RaisePropertyChanged(() => WageStart);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.SigningManagerId"/>
        /// </summary>
        public string SigningManagerId
        {
            get { return Entity?.SigningManagerId; }
            set
            {
                if (Entity != null && !Equals(Entity.SigningManagerId, value))
                {
                    // SigningManager and SigningManagerEmail are separate fields and are not
                    // refreshed when this ID changes.
                    Entity.SigningManagerId = value;
                    RaisePropertyChanged(() => SigningManagerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractTemplateId"/>
        /// </summary>
        public string ContractTemplateId
        {
            get { return Entity?.ContractTemplateId; }
            set
            {
                // Only the ID is held. Nothing in this class reloads other values when it changes,
                // so the remaining contract fields keep what they had.
                if (Entity != null && !Equals(Entity.ContractTemplateId, value))
                {
                    Entity.ContractTemplateId = value;
                    RaisePropertyChanged(() => ContractTemplateId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity?.PortId; }
            set
            {
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    // PortName is not derived from PortId. Changing the port through both
                    // properties raises two notifications and calls AddConditionalIsDirty twice.
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractTypeId"/>
        /// </summary>
        public string ContractTypeId
        {
            get { return Entity?.ContractTypeId; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractTypeId, value))
                {
                    // ContractTypeId is not read when ContractType is set, nor the reverse, so the
                    // two hold whatever was last written to each.
                    Entity.ContractTypeId = value;
                    RaisePropertyChanged(() => ContractTypeId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.SeniorityPayType"/>
        /// </summary>
        public int? SeniorityPayType
        {
            get { return Entity?.SeniorityPayType; }
            set
            {
                // No range is checked; any int, including a negative one, is stored as given. A
                // boxed int? equals the new value only when both hold the same number or both are
                // null, so 0 against null is a change.
                if (Entity != null && !Equals(Entity.SeniorityPayType, value))
                {
                    Entity.SeniorityPayType = value;
                    RaisePropertyChanged(() => SeniorityPayType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractEndDate"/>
        /// </summary>
        public DateTime? ContractEndDate
        {
            get { return Entity?.ContractEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractEndDate, value))
                {
                    // No ordering against ContractStartDate is enforced here; an end date earlier
                    // than the start date is stored as given.
                    Entity.ContractEndDate = value;
                    RaisePropertyChanged(() => ContractEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.PayCenterId"/>
        /// </summary>
        public string PayCenterId
        {
            get { return Entity?.PayCenterId; }
            set
            {
                if (Entity != null && !Equals(Entity.PayCenterId, value))
                {
                    Entity.PayCenterId = value;
                    RaisePropertyChanged(() => PayCenterId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.PayScaleWageId"/>
        /// </summary>
        public string PayScaleWageId
        {
            get { return Entity?.PayScaleWageId; }
            set
            {
                // WageScaleHeaderDescription is a separate field and is not refreshed from this
                // ID.
                if (Entity != null && !Equals(Entity.PayScaleWageId, value))
                {
                    Entity.PayScaleWageId = value;
                    RaisePropertyChanged(() => PayScaleWageId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.OwningCompanyId"/>
        /// </summary>
        public string OwningCompanyId
        {
            get { return Entity?.OwningCompanyId; }
            set
            {
                // Changing the owning company touches neither OwningCompany nor
                // OwningCompanyAddress; both are kept apart from this ID.
                if (Entity != null && !Equals(Entity.OwningCompanyId, value))
                {
                    Entity.OwningCompanyId = value;
                    RaisePropertyChanged(() => OwningCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.JoiningDate"/>
        /// </summary>
        public DateTime? JoiningDate
        {
            get { return Entity?.JoiningDate; }
            set
            {
                if (Entity != null && !Equals(Entity.JoiningDate, value))
                {
                    Entity.JoiningDate = value;
                    RaisePropertyChanged(() => JoiningDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ConditionOfServiceId"/>
        /// </summary>
        public string ConditionOfServiceId
        {
            get { return Entity?.ConditionOfServiceId; }
            set
            {
                // ConditionOfServiceDescription and ConditionOfServiceType are separate entity
                // fields and keep their values when this ID changes.
                if (Entity != null && !Equals(Entity.ConditionOfServiceId, value))
                {
                    Entity.ConditionOfServiceId = value;
                    RaisePropertyChanged(() => ConditionOfServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.PortName"/>
        /// </summary>
        public string PortName
        {
            get { return Entity?.PortName; }
            set
            {
                if (Entity != null && !Equals(Entity.PortName, value))
                {
                    Entity.PortName = value;
                    RaisePropertyChanged(() => PortName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractType"/>
        /// </summary>
        public string ContractType
        {
            get { return Entity?.ContractType; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractType, value))
                {
                    Entity.ContractType = value;
                    RaisePropertyChanged(() => ContractType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.NextSeniority"/>
        /// </summary>
        public DateTime? NextSeniority
        {
            get { return Entity?.NextSeniority; }
            set
            {
                // NextSeniority, NextSeniorityDate and NextSeniorityYear are three separate entity
                // fields; setting one derives nothing for the others.
                if (Entity != null && !Equals(Entity.NextSeniority, value))
                {
                    Entity.NextSeniority = value;
                    RaisePropertyChanged(() => NextSeniority);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.LineupId"/>
        /// </summary>
        public string LineupId
        {
            get { return Entity?.LineupId; }
            set
            {
                // LineupName is not looked up from this ID; each of the two is written only
                // through its own setter.
                if (Entity != null && !Equals(Entity.LineupId, value))
                {
                    Entity.LineupId = value;
                    RaisePropertyChanged(() => LineupId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractVariationDuration"/>
        /// </summary>
        public int? ContractVariationDuration
        {
            get { return Entity?.ContractVariationDuration; }
            set
            {
                // The duration and ContractVariationDurationUnits are stored apart. Writing a
                // number and then its unit raises two notifications and two dirty calls, and a
                // number written without a unit is kept as is.
                if (Entity != null && !Equals(Entity.ContractVariationDuration, value))
                {
                    Entity.ContractVariationDuration = value;
                    RaisePropertyChanged(() => ContractVariationDuration);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.TravelPayId"/>
        /// </summary>
        public string TravelPayId
        {
            get { return Entity?.TravelPayId; }
            set
            {
                if (Entity != null && !Equals(Entity.TravelPayId, value))
                {
                    Entity.TravelPayId = value;
                    RaisePropertyChanged(() => TravelPayId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.NextSeniorityDate"/>
        /// </summary>
        public DateTime? NextSeniorityDate
        {
            get { return Entity?.NextSeniorityDate; }
            set
            {
                if (Entity != null && !Equals(Entity.NextSeniorityDate, value))
                {
                    Entity.NextSeniorityDate = value;
                    RaisePropertyChanged(() => NextSeniorityDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractLOCUnit"/>
        /// </summary>
        public string ContractLOCUnit
        {
            get { return Entity?.ContractLOCUnit; }
            set
            {
                // Pairs with ContractLOC by name only; nothing here keeps the two in step.
                if (Entity != null && !Equals(Entity.ContractLOCUnit, value))
                {
                    Entity.ContractLOCUnit = value;
                    RaisePropertyChanged(() => ContractLOCUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractLeavePeriodUnit"/>
        /// </summary>
        public string ContractLeavePeriodUnit
        {
            get { return Entity?.ContractLeavePeriodUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLeavePeriodUnit, value))
                {
                    Entity.ContractLeavePeriodUnit = value;
                    RaisePropertyChanged(() => ContractLeavePeriodUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.CloudEntityScannedId"/>
        /// </summary>
        public string CloudEntityScannedId
        {
            get { return Entity?.CloudEntityScannedId; }
            set
            {
                // Only the identifier string is held; nothing in this class loads or checks what
                // it refers to.
                if (Entity != null && !Equals(Entity.CloudEntityScannedId, value))
                {
                    Entity.CloudEntityScannedId = value;
                    RaisePropertyChanged(() => CloudEntityScannedId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractLength"/>
        /// </summary>
        public int? ContractLength
        {
            get { return Entity?.ContractLength; }
            set
            {
                // Stored as given, with no rejection of zero or negative lengths. Null against 0
                // counts as a change.
                if (Entity != null && !Equals(Entity.ContractLength, value))
                {
                    Entity.ContractLength = value;
                    RaisePropertyChanged(() => ContractLength);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractLengthUnits"/>
        /// </summary>
        public string ContractLengthUnits
        {
            get { return Entity?.ContractLengthUnits; }
            set
            {
                // Free text with no check against a list of units. An empty string and null are
                // different values, so replacing one with the other marks the record dirty.
                if (Entity != null && !Equals(Entity.ContractLengthUnits, value))
                {
                    Entity.ContractLengthUnits = value;
                    RaisePropertyChanged(() => ContractLengthUnits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.FileName"/>
        /// </summary>
        public string FileName
        {
            get { return Entity?.FileName; }
            set
            {
                // Kept as plain text; this setter checks neither that the name exists nor its
                // format.
                if (Entity != null && !Equals(Entity.FileName, value))
                {
                    Entity.FileName = value;
                    RaisePropertyChanged(() => FileName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.EmployerCompanyId"/>
        /// </summary>
        public string EmployerCompanyId
        {
            get { return Entity?.EmployerCompanyId; }
            set
            {
                // EmployerCompanyName is a separate field and keeps its value when this ID
                // changes.
                if (Entity != null && !Equals(Entity.EmployerCompanyId, value))
                {
                    Entity.EmployerCompanyId = value;
                    RaisePropertyChanged(() => EmployerCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.MLCOwnerId"/>
        /// </summary>
        public string MLCOwnerId
        {
            get { return Entity?.MLCOwnerId; }
            set
            {
                // MLCOwner holds the matching name separately and is not updated from this ID.
                if (Entity != null && !Equals(Entity.MLCOwnerId, value))
                {
                    Entity.MLCOwnerId = value;
                    RaisePropertyChanged(() => MLCOwnerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.PrincipalCompanyId"/>
        /// </summary>
        public string PrincipalCompanyId
        {
            get { return Entity?.PrincipalCompanyId; }
            set
            {
                // PrincipalCompany is stored apart from this ID; setting one leaves the other
                // unchanged.
                if (Entity != null && !Equals(Entity.PrincipalCompanyId, value))
                {
                    Entity.PrincipalCompanyId = value;
                    RaisePropertyChanged(() => PrincipalCompanyId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.RegisteredOwnerId"/>
        /// </summary>
        public string RegisteredOwnerId
        {
            get { return Entity?.RegisteredOwnerId; }
            set
            {
                // RegisteredOwner is stored apart from this ID; setting one leaves the other
                // unchanged.
                if (Entity != null && !Equals(Entity.RegisteredOwnerId, value))
                {
                    Entity.RegisteredOwnerId = value;
                    RaisePropertyChanged(() => RegisteredOwnerId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractVariationDurationUnits"/>
        /// </summary>
        public string ContractVariationDurationUnits
        {
            get { return Entity?.ContractVariationDurationUnits; }
            set
            {
                // Paired with ContractVariationDuration only by name; either can be written
                // without the other.
                if (Entity != null && !Equals(Entity.ContractVariationDurationUnits, value))
                {
                    Entity.ContractVariationDurationUnits = value;
                    RaisePropertyChanged(() => ContractVariationDurationUnits);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.NextSeniorityYear"/>
        /// </summary>
        public int? NextSeniorityYear
        {
            get { return Entity?.NextSeniorityYear; }
            set
            {
                if (Entity != null && !Equals(Entity.NextSeniorityYear, value))
                {
                    Entity.NextSeniorityYear = value;
                    RaisePropertyChanged(() => NextSeniorityYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.SeniorityYear"/>
        /// </summary>
        public int? SeniorityYear
        {
            get { return Entity?.SeniorityYear; }
            set
            {
                // SeniorityYear and NextSeniorityYear are independent fields; neither is computed
                // from the other in this class.
                if (Entity != null && !Equals(Entity.SeniorityYear, value))
                {
                    Entity.SeniorityYear = value;
                    RaisePropertyChanged(() => SeniorityYear);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractLOC"/>
        /// </summary>
        public int? ContractLOC
        {
            get { return Entity?.ContractLOC; }
            set
            {
                if (Entity != null && !Equals(Entity.ContractLOC, value))
                {
                    Entity.ContractLOC = value;
                    RaisePropertyChanged(() => ContractLOC);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractLeavePeriod"/>
        /// </summary>
        public int? ContractLeavePeriod
        {
            get { return Entity?.ContractLeavePeriod; }
            set
            {
                // Stored as given alongside ContractLeavePeriodUnit. A null period and a 0 period
                // are different values for the Equals test.
                if (Entity != null && !Equals(Entity.ContractLeavePeriod, value))
                {
                    Entity.ContractLeavePeriod = value;
                    RaisePropertyChanged(() => ContractLeavePeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.AgentName"/>
        /// </summary>
        public string AgentName
        {
            get { return Entity?.AgentName; }
            set
            {
                if (Entity != null && !Equals(Entity.AgentName, value))
                {
                    Entity.AgentName = value;
                    RaisePropertyChanged(() => AgentName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.SigningManager"/>
        /// </summary>
        public string SigningManager
        {
            get { return Entity?.SigningManager; }
            set
            {
                if (Entity != null && !Equals(Entity.SigningManager, value))
                {
                    Entity.SigningManager = value;
                    RaisePropertyChanged(() => SigningManager);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.EngagementPlace"/>
        /// </summary>
        public string EngagementPlace
        {
            get { return Entity?.EngagementPlace; }
            set
            {
                // A free-text place, separate from PortId and PortName; setting the port does not
                // change it.
                if (Entity != null && !Equals(Entity.EngagementPlace, value))
                {
                    Entity.EngagementPlace = value;
                    RaisePropertyChanged(() => EngagementPlace);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.OwningCompany"/>
        /// </summary>
        public string OwningCompany
        {
            get { return Entity?.OwningCompany; }
            set
            {
                if (Entity != null && !Equals(Entity.OwningCompany, value))
                {
                    Entity.OwningCompany = value;
                    RaisePropertyChanged(() => OwningCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.RegisteredOwner"/>
        /// </summary>
        public string RegisteredOwner
        {
            get { return Entity?.RegisteredOwner; }
            set
            {
                if (Entity != null && !Equals(Entity.RegisteredOwner, value))
                {
                    Entity.RegisteredOwner = value;
                    RaisePropertyChanged(() => RegisteredOwner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.MLCOwner"/>
        /// </summary>
        public string MLCOwner
        {
            get { return Entity?.MLCOwner; }
            set
            {
                if (Entity != null && !Equals(Entity.MLCOwner, value))
                {
                    Entity.MLCOwner = value;
                    RaisePropertyChanged(() => MLCOwner);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.PrincipalCompany"/>
        /// </summary>
        public string PrincipalCompany
        {
            get { return Entity?.PrincipalCompany; }
            set
            {
                if (Entity != null && !Equals(Entity.PrincipalCompany, value))
                {
                    Entity.PrincipalCompany = value;
                    RaisePropertyChanged(() => PrincipalCompany);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractStatus"/>
        /// </summary>
        public string ContractStatus
        {
            get { return Entity?.ContractStatus; }
            set
            {
                // This is the status text held on the entity. ContractStatusToDisplay is a
                // separate field and is not updated here.
                if (Entity != null && !Equals(Entity.ContractStatus, value))
                {
                    Entity.ContractStatus = value;
                    RaisePropertyChanged(() => ContractStatus);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.IsContractAttachmentOldSystem"/>
        /// </summary>
        public bool IsContractAttachmentOldSystem
        {
            // Reads false when there is no entity, the same as a stored false.
            get { return Entity != null ? Entity.IsContractAttachmentOldSystem : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsContractAttachmentOldSystem, value))
                {
                    Entity.IsContractAttachmentOldSystem = value;
                    RaisePropertyChanged(() => IsContractAttachmentOldSystem);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.WageScaleHeaderDescription"/>
        /// </summary>
        public string WageScaleHeaderDescription
        {
            get { return Entity?.WageScaleHeaderDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.WageScaleHeaderDescription, value))
                {
                    Entity.WageScaleHeaderDescription = value;
                    RaisePropertyChanged(() => WageScaleHeaderDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.EmployerCompanyName"/>
        /// </summary>
        public string EmployerCompanyName
        {
            get { return Entity?.EmployerCompanyName; }
            set
            {
                if (Entity != null && !Equals(Entity.EmployerCompanyName, value))
                {
                    Entity.EmployerCompanyName = value;
                    RaisePropertyChanged(() => EmployerCompanyName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ConditionOfServiceDescription"/>
        /// </summary>
        public string ConditionOfServiceDescription
        {
            get { return Entity?.ConditionOfServiceDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.ConditionOfServiceDescription, value))
                {
                    Entity.ConditionOfServiceDescription = value;
                    RaisePropertyChanged(() => ConditionOfServiceDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.CurrentVersion"/>
        /// </summary>
        public int? CurrentVersion
        {
            get { return Entity?.CurrentVersion; }
            set
            {
                // Reads null without an entity. Setting it goes through the same change test and
                // dirty call as the other fields, and this view model adds no version handling of
                // its own.
                if (Entity != null && !Equals(Entity.CurrentVersion, value))
                {
                    Entity.CurrentVersion = value;
                    RaisePropertyChanged(() => CurrentVersion);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.LastUpdatedOn"/>
        /// </summary>
        public DateTime? LastUpdatedOn
        {
            get { return Entity?.LastUpdatedOn; }
            set
            {
                if (Entity != null && !Equals(Entity.LastUpdatedOn, value))
                {
                    Entity.LastUpdatedOn = value;
                    RaisePropertyChanged(() => LastUpdatedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.LastUpdatedBy"/>
        /// </summary>
        public string LastUpdatedBy
        {
            get { return Entity?.LastUpdatedBy; }
            set
            {
                // Like LastUpdatedOn, a plain settable field here; assigning it calls
                // AddConditionalIsDirty just as any other edit does.
                if (Entity != null && !Equals(Entity.LastUpdatedBy, value))
                {
                    Entity.LastUpdatedBy = value;
                    RaisePropertyChanged(() => LastUpdatedBy);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.LineupName"/>
        /// </summary>
        public string LineupName
        {
            get { return Entity?.LineupName; }
            set
            {
                if (Entity != null && !Equals(Entity.LineupName, value))
                {
                    Entity.LineupName = value;
                    RaisePropertyChanged(() => LineupName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractNote"/>
        /// </summary>
        public string ContractNote
        {
            get { return Entity?.ContractNote; }
            set
            {
                // Any text is accepted. An empty string and null differ for the Equals test, so
                // clearing a note to an empty string over null counts as an edit.
                if (Entity != null && !Equals(Entity.ContractNote, value))
                {
                    Entity.ContractNote = value;
                    RaisePropertyChanged(() => ContractNote);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ConditionOfServiceType"/>
        /// </summary>
        public string ConditionOfServiceType
        {
            // Uses an explicit null check rather than the null-conditional operator, but returns
            // the same null when there is no entity.
            get { return Entity != null ? Entity.ConditionOfServiceType : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ConditionOfServiceType, value))
                {
                    Entity.ConditionOfServiceType = value;
                    RaisePropertyChanged(() => ConditionOfServiceType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.Currency"/>
        /// </summary>
        public string Currency
        {
            get { return Entity != null ? Entity.Currency : default(string); }
            set
            {
                // Stored as a free string; no list of currency codes is checked here.
                if (Entity != null && !Equals(Entity.Currency, value))
                {
                    Entity.Currency = value;
                    RaisePropertyChanged(() => Currency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.RankDescription"/>
        /// </summary>
        public string RankDescription
        {
            get { return Entity != null ? Entity.RankDescription : default(string); }
            set
            {
                // RankDescription is kept separately from RankId and is not refreshed when the
                // rank ID changes.
                if (Entity != null && !Equals(Entity.RankDescription, value))
                {
                    Entity.RankDescription = value;
                    RaisePropertyChanged(() => RankDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.SigningCompany"/>
        /// </summary>
        public string SigningCompany
        {
            get { return Entity != null ? Entity.SigningCompany : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SigningCompany, value))
                {
                    Entity.SigningCompany = value;
                    RaisePropertyChanged(() => SigningCompany);
                    AddConditionalIsDirty();
                }
            }
        }
        /// <summary>
        /// <see cref="CrewContractDetails.RevisedContract"/>
        /// </summary>
        public string RevisedContract
        {
            get { return Entity?.RevisedContract; }
            set
            {
                if (Entity != null && !Equals(Entity.RevisedContract, value))
                {
                    Entity.RevisedContract = value;
                    RaisePropertyChanged(() => RevisedContract);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.CrewId"/>
        /// </summary>
        public string CrewId
        {
            get { return Entity?.CrewId; }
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
        /// <see cref="CrewContractDetails.RankId"/>
        /// </summary>
        public string RankId
        {
            get { return Entity?.RankId; }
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
        /// <see cref="CrewContractDetails.ServiceId"/>
        /// </summary>
        public string ServiceId
        {
            get { return Entity?.ServiceId; }
            set
            {
                // ServiceActiveStatusId is a separate field and is not recomputed when the service
                // ID changes.
                if (Entity != null && !Equals(Entity.ServiceId, value))
                {
                    Entity.ServiceId = value;
                    RaisePropertyChanged(() => ServiceId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.IsActive"/>
        /// </summary>
        public bool? IsActive
        {
            get { return Entity?.IsActive; }
            set
            {
                // Null is stored as given, so three states are kept.
                if (Entity != null && !Equals(Entity.IsActive, value))
                {
                    Entity.IsActive = value;
                    RaisePropertyChanged(() => IsActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.IsVesselExistInPayroll"/>
        /// </summary>
        public bool IsVesselExistInPayroll
        {
            // Reads false when there is no entity. It is not recomputed here when VesselId
            // changes.
            get { return Entity != null ? Entity.IsVesselExistInPayroll : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsVesselExistInPayroll, value))
                {
                    Entity.IsVesselExistInPayroll = value;
                    RaisePropertyChanged(() => IsVesselExistInPayroll);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.CrewOwnerSupplierType"/>
        /// </summary>
        public string CrewOwnerSupplierType
        {
            get { return Entity?.CrewOwnerSupplierType; }
            set
            {
                if (Entity != null && !Equals(Entity.CrewOwnerSupplierType, value))
                {
                    Entity.CrewOwnerSupplierType = value;
                    RaisePropertyChanged(() => CrewOwnerSupplierType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ExcludeSignOnOffDays"/>
        /// </summary>
        public bool? ExcludeSignOnOffDays
        {
            get { return Entity?.ExcludeSignOnOffDays; }
            set
            {
                if (Entity != null && !Equals(Entity.ExcludeSignOnOffDays, value))
                {
                    // Null is stored as false, so writing null reads back as false rather than
                    // null.
                    Entity.ExcludeSignOnOffDays = value ?? false;
                    RaisePropertyChanged(() => ExcludeSignOnOffDays);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.SigningManagerEmail"/>
        /// </summary>
        public string SigningManagerEmail
        {
            get { return Entity?.SigningManagerEmail; }
            set
            {
                // Stored as given, with no format check in this class; only the Equals test stops
                // repeated writes.
                if (Entity != null && !Equals(Entity.SigningManagerEmail, value))
                {
                    Entity.SigningManagerEmail = value;
                    RaisePropertyChanged(() => SigningManagerEmail);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.IsConfirmedBySeafarer"/>
        /// </summary>
        public bool IsConfirmedBySeafarer
        {
            // Reads false with no entity, the same as a stored false.
            get { return Entity != null ? Entity.IsConfirmedBySeafarer : default(bool); }
            set
            {
                if (Entity != null && !Equals(Entity.IsConfirmedBySeafarer, value))
                {
                    Entity.IsConfirmedBySeafarer = value;
                    RaisePropertyChanged(() => IsConfirmedBySeafarer);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ServiceActiveStatusId"/>
        /// </summary>
        public int ServiceActiveStatusId
        {
            // Reads 0 when there is no entity, which cannot be told apart from a stored 0.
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
        /// <see cref="CrewContractDetails.ContractUnSignedSignatureCount"/>
        /// </summary>
        public int ContractUnSignedSignatureCount
        {
            // Not computed in this class from any signature list; it holds whatever was last
            // written to the entity.
            get { return Entity != null ? Entity.ContractUnSignedSignatureCount : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractUnSignedSignatureCount, value))
                {
                    Entity.ContractUnSignedSignatureCount = value;
                    RaisePropertyChanged(() => ContractUnSignedSignatureCount);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.ContractExpirationDate"/>
        /// </summary>
        public DateTime ContractExpirationDate
        {
            // Non-nullable, so with no entity it reads DateTime.MinValue (year 1) rather than
            // null.
            get { return Entity != null ? Entity.ContractExpirationDate : default(DateTime); }
            set
            {
                if (Entity != null && !Equals(Entity.ContractExpirationDate, value))
                {
                    Entity.ContractExpirationDate = value;
                    RaisePropertyChanged(() => ContractExpirationDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.NextSeniorityAllowance"/>
        /// </summary>
        public decimal? NextSeniorityAllowance
        {
            get { return Entity?.NextSeniorityAllowance; }
            set
            {
                // Decimal equality compares value, not scale: writing 1.00 over a stored 1.0 is
                // not a change and raises nothing.
                if (Entity != null && !Equals(Entity.NextSeniorityAllowance, value))
                {
                    Entity.NextSeniorityAllowance = value;
                    RaisePropertyChanged(() => NextSeniorityAllowance);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewContractDetails.VesselId"/>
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
        /// <see cref="CrewContractDetails.ConfirmedOnDate"/>
        /// </summary>
        public DateTime? ContractConfirmedOn
        {
            // Maps to the entity's ConfirmedOnDate under a different name; the notification is
            // raised as ContractConfirmedOn.
            get { return Entity?.ConfirmedOnDate; }
            set
            {
                if (Entity != null && !Equals(Entity.ConfirmedOnDate, value))
                {
                    Entity.ConfirmedOnDate = value;
                    RaisePropertyChanged(() => ContractConfirmedOn);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Held only in this view model and changed through Set with no AddConditionalIsDirty call
        /// of its own. It can therefore differ from the entity's ContractStatus.
        /// </summary>
        private string _contractStatusToDisplay;

        /// <summary>
        /// The contract status key shown to the user, which may run ahead of the saved status.
        /// </summary>
        public string ContractStatusToDisplay
        {
            get { return _contractStatusToDisplay; }
            set { Set(() => ContractStatusToDisplay, ref _contractStatusToDisplay, value); }
        }

        /// <summary>
        /// Like ContractStatusToDisplay, it is kept outside the entity, never written to Entity,
        /// and not refreshed when OwningCompanyId changes.
        /// </summary>
        private string _owningCompanyAddress;

        /// <summary>
        /// The owning company's address, put together from its company details.
        /// </summary>
        public string OwningCompanyAddress
        {
            get { return _owningCompanyAddress; }
            set { Set(() => OwningCompanyAddress, ref _owningCompanyAddress, value); }
        }

        /// <summary>
        /// Raised when <see cref="SigningCompanyId"/> changes.
        /// </summary>
        public event EventHandler<CrewContractDetailsViewModel> SigningCompanyIdChanged;
        #endregion
    }
}
