/*
 * Wraps a CrewServiceLOCDetail entity for editing, with each property reading and writing the
 * matching entity field. A setter marks the wrapper dirty only when the value really changes, but
 * it raises a change notification on every assignment. Changing the start date, contract length or
 * length unit recomputes ServiceEndDate through UpdateEndDate. Constructors that take a navigation
 * context register the validation rules for those three inputs; the parameterless constructor
 * registers none. While Entity is null, getters return null and setters do nothing.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;

using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    public class CrewServiceLOCDetailViewModel : BaseEntityWrapper<CrewServiceLOCDetail>
    {
        #region Validation

        /// <summary>
        /// Each rule returns an empty string when the value is valid and a message otherwise. This
        /// runs from OnInitialised, once per constructor call that reaches it.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => ServiceStartDate, () =>
            {
                string str = string.Empty;
                if (!ServiceStartDate.HasValue)
                {
                    str = "Plan To Join date cannot be blank.";
                }
                return str;
            });

            // Whitespace-only units count as blank here, which matches the IsNullOrWhiteSpace
            // guard in UpdateEndDate.
            AddPropertyValidation(() => ContractLengthUnits, () =>
            {
                string str = string.Empty;
                if (string.IsNullOrWhiteSpace(ContractLengthUnits))
                {
                    str = "Contract Length Unit cannot be blank.";
                }
                return str;
            });

            AddPropertyValidation(() => ContractLength, () =>
            {
                string str = string.Empty;
                // A null length is reported as blank, and zero or negative lengths are rejected so
                // the end date cannot fall on or before the start date.
                if (!ContractLength.HasValue)
                {
                    str = "Contract Length cannot be blank.";
                }
                else if (ContractLength <= 0)
                {
                    str = "Contract Length cannot be zero.";
                }
                return str;
            });
        }
        #endregion
        #region Method

        /// <summary>
        /// Runs only when a start date, a length and a non-blank unit are all present. If any is
        /// missing, ServiceEndDate keeps its previous value and is not cleared. A zero or negative
        /// length passes this guard, because validation only reports it and does not block the
        /// calculation.
        /// </summary>
        public void UpdateEndDate()
        {
            if (ServiceStartDate.HasValue && ContractLength.HasValue && !string.IsNullOrWhiteSpace(ContractLengthUnits))
            {
                // Matches the unit string against the key value of each ContractLengthUnit member.
                // First throws InvalidOperationException if no member matches, so
                // ContractLengthUnits must hold one of those keys.
                ContractLengthUnit unit = EnumsHelper.GetValues<ContractLengthUnit>().Where(x => EnumsHelper.GetKeyValue(x).Equals(ContractLengthUnits)).First();
                // The enum member's underlying integer is used as the number of days in one unit.
                int days = (int)unit;
                if (unit == ContractLengthUnit.months)
                {
                    // Month lengths vary, so this uses AddMonths instead of multiplying days.
                    // AddMonths moves the end to the last valid day of a shorter month: Jan 31
                    // plus 1 month gives Feb 28 or 29. No day is subtracted on this path.
                    ServiceEndDate = ServiceStartDate.Value.AddMonths(ContractLength.Value);
                }
                else
                {
                    // The minus one makes the span include the start day. For example, length 3
                    // with a unit whose value is 1 gives AddDays(2), so a start on the 10th ends
                    // on the 12th. Assigning through the property marks the entity dirty and
                    // raises ServiceEndDate's notification.
                    ServiceEndDate = ServiceStartDate.Value.AddDays((Convert.ToDouble(ContractLength) * (days)) - 1);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// All properties use the same pattern. object.Equals treats two nulls as equal, so
        /// assigning null over null does not mark the entity dirty, although the notification is
        /// still raised.
        /// </summary>
        public string CrewId
        {
            get
            {
                return this.Entity != null ? this.Entity.CrewId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.CrewId, value))
                    {
                        this.Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.CrewId);
                }
            }
        }
        public string ServiceId
        {
            get
            {
                return this.Entity != null ? this.Entity.ServiceId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceId, value))
                    {
                        this.Entity.ServiceId = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ServiceId);
                }
            }
        }
        public string RankId
        {
            get
            {
                return this.Entity != null ? this.Entity.RankId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.RankId, value))
                    {
                        this.Entity.RankId = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.RankId);
                }
            }
        }
        public string SvlId
        {
            get
            {
                return this.Entity != null ? this.Entity.SvlId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.SvlId, value))
                    {
                        this.Entity.SvlId = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.SvlId);
                }
            }
        }
        public string PlanningStatusId
        {
            get
            {
                return this.Entity != null ? this.Entity.PlanningStatusId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.PlanningStatusId, value))
                    {
                        this.Entity.PlanningStatusId = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.PlanningStatusId);
                }
            }
        }
        /// <summary>
        /// The order matters here. The end date is recomputed before this property's own
        /// notification, so listeners see ServiceEndDate change first.
        /// </summary>
        public DateTime? ServiceStartDate
        {
            get
            {
                return this.Entity != null ? this.Entity.ServiceStartDate : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceStartDate, value))
                    {
                        this.Entity.ServiceStartDate = value;
                        AddConditionalIsDirty();
                        OnServiceStartDateChanged();
                    }
                    this.RaisePropertyChanged(() => this.ServiceStartDate);
                }
            }
        }
        /// <summary>
        /// A value set directly here is overwritten the next time any of the three inputs changes
        /// while all three are present.
        /// </summary>
        public DateTime? ServiceEndDate
        {
            get
            {
                return this.Entity != null ? this.Entity.ServiceEndDate : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ServiceEndDate, value))
                    {
                        this.Entity.ServiceEndDate = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.ServiceEndDate);
                }
            }
        }
        /// <summary>
        /// A change in length triggers the end-date recalculation, both before the validation
        /// message for zero or blank and after it.
        /// </summary>
        public int? ContractLength
        {
            get
            {
                return this.Entity != null ? this.Entity.ContractLength : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ContractLength, value))
                    {
                        this.Entity.ContractLength = value;
                        AddConditionalIsDirty();
                        OnContractLengthChanged();
                    }
                    this.RaisePropertyChanged(() => this.ContractLength);
                }
            }
        }
        /// <summary>
        /// Holds the key string of a ContractLengthUnit member. It is looked up in UpdateEndDate
        /// rather than stored as the enum.
        /// </summary>
        public string ContractLengthUnits
        {
            get
            {
                return this.Entity != null ? this.Entity.ContractLengthUnits : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.ContractLengthUnits, value))
                    {
                        this.Entity.ContractLengthUnits = value;
                        AddConditionalIsDirty();
                        OnContractLengthUnitsChanged();
                    }
                    this.RaisePropertyChanged(() => this.ContractLengthUnits);
                }
            }
        }
        /// <summary>
        /// This date is independent of the end-date calculation and has no validation rule.
        /// </summary>
        public DateTime? AvailableFrom
        {
            get
            {
                return this.Entity != null ? this.Entity.AvailableFrom : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.AvailableFrom, value))
                    {
                        this.Entity.AvailableFrom = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.AvailableFrom);
                }
            }
        }
        public string VesselId
        {
            get
            {
                return this.Entity != null ? this.Entity.VesselId : null;
            }
            set
            {
                if (this.Entity != null)
                {
                    if (!object.Equals(this.Entity.VesselId, value))
                    {
                        this.Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }
                    this.RaisePropertyChanged(() => this.VesselId);
                }
            }
        }
        #endregion

        #region Contructor

        /// <summary>
        /// Delegates with isStartMarkingDirty set to true.
        /// </summary>
        public CrewServiceLOCDetailViewModel(CrewServiceLOCDetail entity, INavigationContext context)
            : this(entity, context, true)
        {
        }
        /// <summary>
        /// Wraps an existing entity and passes false as the third base argument. It then registers
        /// the validations.
        /// </summary>
        public CrewServiceLOCDetailViewModel(CrewServiceLOCDetail entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }
        public CrewServiceLOCDetailViewModel(INavigationContext context)
            : this(context, true)
        {

        }
        /// <summary>
        /// Differs from the entity-taking overload by creating a fresh CrewServiceLOCDetail and
        /// passing true as the third base argument.
        /// </summary>
        public CrewServiceLOCDetailViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewServiceLOCDetail(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Skips OnInitialised, so no validation rules are registered for this instance.
        /// </summary>
        public CrewServiceLOCDetailViewModel()
        {
        }

        #endregion

        #region Override Methods
        /// <summary>
        /// Its only step is registering validations, so every constructor except the parameterless
        /// one installs the same rules.
        /// </summary>
        private void OnInitialised()
        {
            CreateValidations();
        }
        #endregion

        #region Events

        /// <summary>
        /// The three handlers are called only from setters, and only when the stored value actually
        /// changed. They share one recalculation path.
        /// </summary>
        private void OnServiceStartDateChanged()
        {
            UpdateEndDate();
        }
        private void OnContractLengthChanged()
        {
            UpdateEndDate();
        }
        private void OnContractLengthUnitsChanged()
        {
            UpdateEndDate();
        }
        #endregion
    }
}
