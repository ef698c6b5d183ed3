/*
 * Exposes a CrewEmploymentDetail to views through write-through properties. A setter compares the
 * new value with the entity's using object.Equals, and only on a difference does it store the
 * value, raise the change notification and call AddConditionalIsDirty. Getters and setters
 * tolerate a null Entity: they read null or 0 and ignore writes. CrewOwnerPoolId lives on the
 * wrapper alone. CreateValidations registers a single rule tying LeaveStartDate to LeaveType, and
 * the owner has to call it for the rule to exist.
 */
using System;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Crew
{
    /// <summary>
    /// A crew employment detail, as its views show and edit it.
    /// </summary>
    public class CrewEmploymentDetailViewModel : BaseEntityWrapper<CrewEmploymentDetail>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing entity. The base's third flag is false here and true in the new-record
        /// constructor below, which also fixes showDeleteConfirmation to true.
        /// </summary>
        public CrewEmploymentDetailViewModel(CrewEmploymentDetail entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// A new record; the entity starts empty.
        /// </summary>
        public CrewEmploymentDetailViewModel(INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(new CrewEmploymentDetail(), navigationContext, true, isStartMarkingDirty, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CrewEmploymentDetail.ClientId"/>
        /// </summary>
        public string ClientId
        {
            // Reads null when Entity is null, the same as an unset client.
            get { return Entity?.ClientId; }
            set
            {
                // object.Equals treats two nulls as equal and compares strings ordinally. Null to
                // null is therefore no change, while null to "" or "abc" to "ABC" is a change that
                // marks the record dirty.
                if (Entity != null && !Equals(Entity.ClientId, value))
                {
                    Entity.ClientId = value;
                    RaisePropertyChanged(() => ClientId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.TotalPayPeriod"/>
        /// </summary>
        public int? TotalPayPeriod
        {
            get { return Entity?.TotalPayPeriod; }
            set
            {
                // The nullable int is boxed for Equals: 5 against 5 is equal and skipped, null
                // against null is skipped, and null against 0 counts as a change.
                if (Entity != null && !Equals(Entity.TotalPayPeriod, value))
                {
                    // The entity takes the nullable value as is, so null is stored; the
                    // appointment dates instead turn null into a default.
                    Entity.TotalPayPeriod = value;
                    RaisePropertyChanged(() => TotalPayPeriod);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.ClientOwnerPoolId"/>
        /// </summary>
        public string ClientOwnerPoolId
        {
            get { return Entity?.ClientOwnerPoolId; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientOwnerPoolId, value))
                {
                    Entity.ClientOwnerPoolId = value;
                    RaisePropertyChanged(() => ClientOwnerPoolId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.ClientLeaveFilter"/>
        /// </summary>
        public int ClientLeaveFilter
        {
            // With no Entity this reads 0, which a view cannot tell from a stored 0.
            get { return Entity != null ? Entity.ClientLeaveFilter : default(int); }
            set
            {
                if (Entity != null && !Equals(Entity.ClientLeaveFilter, value))
                {
                    Entity.ClientLeaveFilter = value;
                    RaisePropertyChanged(() => ClientLeaveFilter);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.IsContractActive"/>
        /// </summary>
        public bool? IsContractActive
        {
            get { return Entity?.IsContractActive; }
            set
            {
                if (Entity != null && !Equals(Entity.IsContractActive, value))
                {
                    // Null, true and false are each distinct to Equals, so moving from null to
                    // false is a change.
                    Entity.IsContractActive = value;
                    RaisePropertyChanged(() => IsContractActive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.LeaveType"/>
        /// </summary>
        public int LeaveType
        {
            get { return Entity != null ? Entity.LeaveType : default(int); }
            set
            {
                // LeaveType also drives the rule in CreateValidations; this setter raises a change
                // only for LeaveType itself.
                if (Entity != null && !Equals(Entity.LeaveType, value))
                {
                    Entity.LeaveType = value;
                    RaisePropertyChanged(() => LeaveType);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.BasicPayCurrency"/>
        /// </summary>
        public string BasicPayCurrency
        {
            get { return Entity?.BasicPayCurrency; }
            set
            {
                if (Entity != null && !Equals(Entity.BasicPayCurrency, value))
                {
                    Entity.BasicPayCurrency = value;
                    RaisePropertyChanged(() => BasicPayCurrency);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.TaxNumber"/>
        /// </summary>
        public string TaxNumber
        {
            get { return Entity?.TaxNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.TaxNumber, value))
                {
                    Entity.TaxNumber = value;
                    RaisePropertyChanged(() => TaxNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.SocialSecurityNumber"/>
        /// </summary>
        public string SocialSecurityNumber
        {
            get { return Entity?.SocialSecurityNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.SocialSecurityNumber, value))
                {
                    Entity.SocialSecurityNumber = value;
                    RaisePropertyChanged(() => SocialSecurityNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.TaxCountryId"/>
        /// </summary>
        public string TaxCountryId
        {
            get { return Entity?.TaxCountryId; }
            set
            {
                if (Entity != null && !Equals(Entity.TaxCountryId, value))
                {
                    Entity.TaxCountryId = value;
                    RaisePropertyChanged(() => TaxCountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.SocialSecurityCountryId"/>
        /// </summary>
        public string SocialSecurityCountryId
        {
            get { return Entity?.SocialSecurityCountryId; }
            set
            {
                if (Entity != null && !Equals(Entity.SocialSecurityCountryId, value))
                {
                    Entity.SocialSecurityCountryId = value;
                    RaisePropertyChanged(() => SocialSecurityCountryId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.PermEmploymentStartDate"/>
        /// </summary>
        public DateTime? PermEmploymentStartDate
        {
            get { return Entity?.PermEmploymentStartDate; }
            set
            {
                // DateTime.Equals compares ticks only, so a new value that differs from the stored
                // one just in DateTimeKind is not a change and is not written.
                if (Entity != null && !Equals(Entity.PermEmploymentStartDate, value))
                {
                    Entity.PermEmploymentStartDate = value;
                    RaisePropertyChanged(() => PermEmploymentStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.PermEmploymentEndDate"/>
        /// </summary>
        public DateTime? PermEmploymentEndDate
        {
            get { return Entity?.PermEmploymentEndDate; }
            set
            {
                if (Entity != null && !Equals(Entity.PermEmploymentEndDate, value))
                {
                    Entity.PermEmploymentEndDate = value;
                    RaisePropertyChanged(() => PermEmploymentEndDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.LeaveStartDate"/>
        /// </summary>
        public DateTime? LeaveStartDate
        {
            get { return Entity?.LeaveStartDate; }
            set
            {
                if (Entity != null && !Equals(Entity.LeaveStartDate, value))
                {
                    Entity.LeaveStartDate = value;
                    RaisePropertyChanged(() => LeaveStartDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.ClientName"/>
        /// </summary>
        public string ClientName
        {
            get { return Entity?.ClientName; }
            set
            {
                if (Entity != null && !Equals(Entity.ClientName, value))
                {
                    Entity.ClientName = value;
                    RaisePropertyChanged(() => ClientName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.CrewId"/>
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
        /// <see cref="CrewEmploymentDetail.BasicSalary"/>
        /// </summary>
        public decimal? BasicSalary
        {
            get { return Entity?.BasicSalary; }
            set
            {
                // Decimal equality is by value, so 1.0 replacing 1.00 is skipped and the stored
                // scale stays as it was.
                if (Entity != null && !Equals(Entity.BasicSalary, value))
                {
                    Entity.BasicSalary = value;
                    RaisePropertyChanged(() => BasicSalary);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CrewEmploymentDetail.ContractId"/>
        /// </summary>
        public string ContractId
        {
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

        #endregion

        /// <summary>
        /// Backing field for CrewOwnerPoolId. It is not stored on the entity, so it starts empty
        /// again when a new wrapper is built over the same entity.
        /// </summary>
        private string _crewOwnerPoolId;
        /// <summary>
        /// The owner pool of the crew the details belong to (not part of the entity).
        /// </summary>
        public string CrewOwnerPoolId
        {
            get { return _crewOwnerPoolId; }
            // Goes through Set rather than the write-through pattern and makes no
            // AddConditionalIsDirty call, so a change here is not handled like an entity edit.
            set { Set(() => CrewOwnerPoolId, ref _crewOwnerPoolId, value); }
        }

        /// <summary>
        /// Adds the rules of the details: a leave start date unless the leave type is inactive (1).
        /// </summary>
        public void CreateValidations()
        {
            // The rule returns an empty string when it passes and the message otherwise. For
            // example, LeaveType 0 with no LeaveStartDate fails, LeaveType 1 with no date passes,
            // and any LeaveType with a date passes. With no Entity, LeaveType reads 0 and
            // LeaveStartDate reads null, so the rule fails. It reads the wrapper properties, not
            // the entity fields, and this class never calls CreateValidations itself.
            AddPropertyValidation(() => LeaveStartDate, () => LeaveType != 1 && LeaveStartDate == null ? "Leave start date is missing." : string.Empty);
        }
    }
}
