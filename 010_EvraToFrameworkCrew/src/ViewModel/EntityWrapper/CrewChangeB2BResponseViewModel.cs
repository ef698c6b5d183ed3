/*
 * Wraps a CrewChangeB2BResponse entity, one crew change pairing an off-signer leaving a berth with
 * an on-signer joining it, for binding to an editable row. Most properties pass straight through
 * to Entity: they mark the wrapper dirty and raise change notifications. A few setters also run
 * change hooks that recompute contract dates or call the owner back through OnReviseReplan.
 * Construction runs OnInitialised, which fills contract-length defaults and then works out
 * rank-conflict, sign-on and replan flags and messages in a set order. Toggling sign-off checks
 * the off-signer's payroll period and may force the sign-off date back to today. Cleanup detaches
 * the owner's callbacks.
 */
namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using System;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using System.Collections.Generic;

    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Model.GrossPayroll;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Common.Services;

    /// <summary>
    /// Every property backed by the entity checks Entity for null, so the wrapper never
    /// dereferences a missing entity through these members.
    /// </summary>
    public class CrewChangeB2BResponseViewModel : BaseEntityWrapper<CrewChangeB2BResponse>
    {
        #region Private Fields
        /// <summary>
        /// Both edit-permission fields start true, so sign-on, sign-off and replan stay allowed
        /// unless a caller clears them. OnInitialised reads them during construction, and their
        /// setters recompute nothing. After changing either flag, a caller must run
        /// SetDisableSignOn, SetDisableReplan and SetDefaultsForSignOnSignOff again for the change
        /// to take effect.
        /// </summary>
        private bool _isEditOnSignerRecordAllowed = true;
        private bool _isEditOffSignerRecordAllowed = true;
        #endregion

        #region Public Properties
        /// <summary>
        /// Invoked by ValidatePayrollPeriodDate after it has forced the sign-off date back to
        /// today, so the owner can react to the reverted date. The four-argument constructor
        /// assigns it only after OnInitialised has run, and Cleanup clears it.
        /// </summary>
        public Action OnRevertSignoffDate;

        /// <summary>
        /// Raised when a change may affect replanning. On-signer contract length or unit changes,
        /// off-signer leave period or unit changes, and a sign-off toggle while replan is disabled
        /// all pass (true, false). Travel-day changes pass (true, true). It is null during
        /// construction, so hooks fired from SetDefaultLOC and SetDefaultsForSignOnSignOff reach no
        /// listener.
        /// </summary>
        public Action<bool, bool> OnReviseReplan;

        /// <summary>
        /// Payroll details of the off-signer. ValidatePayrollPeriodDate acts only when this is
        /// non-null, has a non-blank PayId, marks a permanent employee and carries a PaidUptoDate.
        /// It is kept in a wrapper field rather than on Entity.
        /// </summary>
        private PayPeriodDetails _offsignerCrewPayPeriodDetails;

        /// <summary>
        /// PayPeriodDetails
        /// </summary>
        public PayPeriodDetails OffsignerCrewPayPeriodDetails
        {
            get { return _offsignerCrewPayPeriodDetails; }
            set { Set(() => OffsignerCrewPayPeriodDetails, ref _offsignerCrewPayPeriodDetails, value); }
        }


        /// <summary>
        /// Only SetTempPromotion sets this, and only to true. Nothing in this class sets it back to
        /// false, so it reflects the ranks as they stood when the wrapper was built.
        /// </summary>
        private bool _isRankConflict;

        /// <summary>
        /// flag indicating whether the on signer personal rank differs from the berth rank
        /// </summary>
        public bool IsRankConflict
        {
            get { return _isRankConflict; }
            set { Set(() => IsRankConflict, ref _isRankConflict, value); }
        }

        /// <summary>
        /// Computed by SetDisableSignOn. SetDefaultsForSignOnSignOff reads it, so it must be
        /// computed before that method runs.
        /// </summary>
        private bool _disableSignOn;

        /// <summary>
        /// disable sign on
        /// </summary>
        public bool DisableSignOn
        {
            get { return _disableSignOn; }
            set { Set(() => DisableSignOn, ref _disableSignOn, value); }
        }


        /// <summary>
        /// SetDisableReplan computes this at construction. OnIsSignOffChanged rewrites it when
        /// replan was enabled, setting it to the negation of the new IsSignOff.
        /// </summary>
        private bool _disableReplan;

        /// <summary>
        /// disable replan
        /// </summary>
        public bool DisableReplan
        {
            get { return _disableReplan; }
            set { Set(() => DisableReplan, ref _disableReplan, value); }
        }

        /// <summary>
        /// The replan window is held in wrapper fields rather than on Entity, unlike the contract
        /// and service dates further down.
        /// </summary>
        private DateTime? _offSignerReplanStartDate;

        /// <summary>
        /// off signer crew replan start date
        /// </summary>
        public DateTime? OffSignerReplanStartDate
        {
            get { return _offSignerReplanStartDate; }
            set { Set(() => OffSignerReplanStartDate, ref _offSignerReplanStartDate, value); }
        }

        private DateTime? _offSignerReplanEndDate;

        /// <summary>
        /// off signer crew replan end date
        /// </summary>
        public DateTime? OffSignerReplanEndDate
        {
            get { return _offSignerReplanEndDate; }
            set { Set(() => OffSignerReplanEndDate, ref _offSignerReplanEndDate, value); }
        }

        private bool _isCalculateLeavePeriod;

        /// <summary>
        /// flag for calculating replan leave periods
        /// </summary>
        public bool IsCalculateLeavePeriod
        {
            get { return _isCalculateLeavePeriod; }
            set { Set(() => IsCalculateLeavePeriod, ref _isCalculateLeavePeriod, value); }
        }

        private int _serialNumber;

        /// <summary>
        /// table serial number
        /// </summary>
        public int SerialNumber
        {
            get { return _serialNumber; }
            set { Set(() => SerialNumber, ref _serialNumber, value); }
        }

        private string _replanBerthMessage;

        /// <summary>
        /// replan message for berth
        /// </summary>
        public string ReplanBerthMessage
        {
            get { return _replanBerthMessage; }
            set { Set(() => ReplanBerthMessage, ref _replanBerthMessage, value); }
        }

        private string _signOnWarningMessage;

        /// <summary>
        /// signOn warning message
        /// </summary>
        public string SignOnWarningMessage
        {
            get { return _signOnWarningMessage; }
            set { Set(() => SignOnWarningMessage, ref _signOnWarningMessage, value); }
        }

        /// <summary>
        /// flag for indication whether user can edit onsigner over ride.
        /// </summary>
        public bool IsEditOnSignerRecordAllowed
        {
            get { return _isEditOnSignerRecordAllowed; }
            set { Set(() => IsEditOnSignerRecordAllowed, ref _isEditOnSignerRecordAllowed, value); }
        }
        /// <summary>
        /// flag for indication whether user can edit off signer over ride.
        /// </summary>
        public bool IsEditOffSignerRecordAllowed
        {
            get { return _isEditOffSignerRecordAllowed; }
            set { Set(() => IsEditOffSignerRecordAllowed, ref _isEditOffSignerRecordAllowed, value); }
        }
        /// <summary>
        /// A plain List gives no notification when items are added or removed. Only assigning a
        /// whole new list goes through Set.
        /// </summary>
        private List<CrewTraingBookingDetails> _trainingBookingList;

        /// <summary>
        /// Used to store the training details.
        /// </summary>
        public List<CrewTraingBookingDetails> TrainingBookingList
        {
            get { return _trainingBookingList; }
            set { Set(() => TrainingBookingList, ref _trainingBookingList, value); }
        }

        private bool _isTrainingEventTypeColumnVisible;
        /// <summary>
        /// For showing the training  event type column.
        /// </summary>
        public bool IsTrainingEventTypeColumnVisible
        {
            get { return _isTrainingEventTypeColumnVisible; }
            set { Set(() => IsTrainingEventTypeColumnVisible, ref _isTrainingEventTypeColumnVisible, value); }
        }

        private bool _isVesselColumnVisible;
        /// <summary>
        /// For showing the vessel name column.
        /// </summary>
        public bool IsVesselColumnVisible
        {
            get { return _isVesselColumnVisible; }
            set { Set(() => IsVesselColumnVisible, ref _isVesselColumnVisible, value); }
        }

        /// <summary>
        /// A plain auto-property with no change notification that starts false.
        /// ValidatePayrollPeriodDate does nothing until the owner sets this, so sign-off changes
        /// made during construction never revert dates or show alerts.
        /// </summary>
        public bool IsInitialLoadDone { get; set; }

        #endregion

        /// <summary>
        /// Runs the three-argument constructor, and with it OnInitialised, before storing the
        /// callback. No revert can therefore be signalled during initialisation; the callback is
        /// reached later only through ValidatePayrollPeriodDate.
        /// </summary>
        public CrewChangeB2BResponseViewModel(CrewChangeB2BResponse entity, INavigationContext context, bool isStartMarkingDirty, Action revertSingoffDate) : this(entity, context, isStartMarkingDirty)
        {
            this.OnRevertSignoffDate = revertSingoffDate;
        }

        /// <summary>
        /// set default contract lengths
        /// </summary>
        private void SetDefaultLOC()
        {
            // Each of the three contract-length pairs is defaulted on its own. When a pair's unit
            // is blank, its length becomes 1 and its unit becomes the Day key, overwriting any
            // length already present. A pair with a unit but a null length is left as it is. The
            // writes go through the setters, so they call AddConditionalIsDirty, and the on-signer
            // pair also fires its change hooks.
            if (string.IsNullOrWhiteSpace(OnSignerContractLengthUnit))
            {
                OnSignerContractLength = 1;
                OnSignerContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Day);
            }
            if (string.IsNullOrWhiteSpace(OffSignerContractLengthUnit))
            {
                OffSignerContractLength = 1;
                OffSignerContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Day);
            }
            if (string.IsNullOrWhiteSpace(OffSignerReplanContractLengthUnit))
            {
                OffSignerReplanContractLength = 1;
                OffSignerReplanContractLengthUnit = EnumsHelper.GetKeyValue(ContractLengthUnit.Day);
            }
        }

        /// <summary>
        /// set temporary promotion
        /// </summary>
        private void SetTempPromotion()
        {
            // A conflict needs an on-signer service record: with a blank OnSignerServiceId,
            // mismatched ranks are ignored. The ids are compared as strings by ordinal value, so
            // two null ids count as equal and raise no conflict.
            if (!string.IsNullOrWhiteSpace(OnSignerServiceId) && BerthRankId != OnSignerPersonalRankId)
            {
                IsRankConflict = true;
            }
        }

        /// <summary>
        /// set sign on flag
        /// </summary>
        public void SetDisableSignOn()
        {
            // Sign-on is blocked when the on-signer is already on board, the berth has expired,
            // the off-signer overlaps, or on-signer edits are not allowed. Example: expired false,
            // on board false, overlapping true gives DisableSignOn true.
            DisableSignOn = (IsOnSignerOnBoard || IsBerthExpired || OffSignerIsOverlapping) || !IsEditOnSignerRecordAllowed;

            // One message is picked by priority: expired, then on board, then overlap. If none
            // applies, including when sign-on is disabled only because edits are not allowed,
            // SignOnWarningMessage keeps whatever it held before.
            if (IsBerthExpired)
                SignOnWarningMessage = $"The {BerthRankShortCode} berth is expired.";
            else if (IsOnSignerOnBoard)
                SignOnWarningMessage = $"The {BerthRankShortCode} is currently onboard.";
            else if (OffSignerIsOverlapping)
                SignOnWarningMessage = $"Sign-on is disabled in case of overlap.";
        }

        /// <summary>
        /// set replan disable flag
        /// </summary>
        public void SetDisableReplan()
        {
            // Replan stays enabled only when the berth has no future on-signers other than
            // relievers, there is an off-signer crew id, and off-signer edits are allowed.
            // Example: count 0, OffSignerCrewId present and edits allowed evaluate to !(true) ||
            // false, so DisableReplan is false. A count of 2 makes it true.
            DisableReplan = !(OnsignersCountExceptReliever <= 0 && !string.IsNullOrWhiteSpace(OffSignerCrewId)) || !IsEditOffSignerRecordAllowed;

            // The message is set only for a positive count and is never cleared here. A blank
            // OffSignerCrewId or a denied edit also disables replan but leaves the message
            // unchanged.
            if (OnsignersCountExceptReliever > 0)
                ReplanBerthMessage = $" ● The {BerthRankShortCode} berth has future planned records.";
        }

        public void SetDefaultsForSignOnSignOff()
        {
            // Sign-on is preselected when there is an on-signer service and either the off-signer
            // overlaps or sign-on is not disabled. An overlap disables sign-on in SetDisableSignOn
            // yet still preselects it here. Example: service id present, overlapping true and
            // edits allowed give IsSignOn true while DisableSignOn is also true.
            IsSignOn = (!string.IsNullOrWhiteSpace(OnSignerServiceId) && (OffSignerIsOverlapping || !DisableSignOn)) && IsEditOnSignerRecordAllowed;
            // This assignment goes through the IsSignOff setter. When the value changes,
            // OnIsSignOffChanged runs and may rewrite IsRePlan and DisableReplan, which is why
            // SetDisableReplan must run before this method.
            IsSignOff = !string.IsNullOrWhiteSpace(OffSignerServiceId) && IsEditOffSignerRecordAllowed;
        }

        /// <summary>
        /// Adds a length to a date according to its unit key. The Month key adds calendar months,
        /// so a month-end date clamps to the last day of the target month. The Week key adds period
        /// days multiplied by the underlying integer value of ContractLengthUnit.Week. Any other
        /// key, including Day, null or an unknown string, adds plain days. A negative period moves
        /// the date backwards.
        /// </summary>
        private DateTime AddDaysToDate(DateTime date, int period, string lengthUnit)
        {
            if (lengthUnit == EnumsHelper.GetKeyValue(ContractLengthUnit.Month))
                date = date.AddMonths(period);
            else if (lengthUnit == EnumsHelper.GetKeyValue(ContractLengthUnit.Week))
                date = date.AddDays(period * Convert.ToInt32(ContractLengthUnit.Week));
            else
                date = date.AddDays(period);

            return date;
        }
        #region Collections

        private bool _isRankTemporarySelected;

        /// <summary>
        /// Selecting this asks the user to confirm before IsRankTemporary is set. Clearing it sets
        /// IsRankTemporary to false without asking.
        /// </summary>
        public bool IsRankTemporarySelected
        {
            get { return _isRankTemporarySelected; }
            set
            {
                // Set returns whether the field changed, so assigning the current value skips both
                // the dialog and the reset of IsRankTemporary.
                if (Set(() => IsRankTemporarySelected, ref _isRankTemporarySelected, value))
                {
                    if (_isRankTemporarySelected)
                        this.VMService.DialogService.Confirm("Is Crew Rank Temporary ?", (confirm) => {
                            if (confirm == true)
                                IsRankTemporary = true;
                            else
                                IsRankTemporarySelected = false;
                        });
                    else
                        IsRankTemporary = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Runs only from OnIsSignOffChanged. It rejects a sign-off date that falls inside a
        /// payroll period already paid for a permanent employee, unless the user holds the Crew
        /// security key checked below. Because it is async void, its caller does not wait:
        /// everything after the await runs after the IsSignOff setter has returned.
        /// </summary>
        private async void ValidatePayrollPeriodDate()
        {
            // The check applies only when every condition holds: a sign-off date, payroll details
            // with a non-blank PayId, a permanent employee, the initial load marked done and
            // sign-off selected. The && chain short-circuits, so null pay-period details skip the
            // check without touching its members.
            var isPermanentEmployeeAndHasPayrollDetails = this.SignOffDate.HasValue && this.OffsignerCrewPayPeriodDetails != null && !string.IsNullOrWhiteSpace(this.OffsignerCrewPayPeriodDetails.PayId)
            && this.OffsignerCrewPayPeriodDetails.IsPermanentEmployee && this.IsInitialLoadDone && this.IsSignOff;

            // Holding the permission on the Crew security key exempts the user. Without it, a
            // sign-off date on or before PaidUptoDate is rejected. Example: a sign-off date ten
            // days before PaidUptoDate satisfies <= and is reverted, while one day after passes.
            // The comparison includes time of day.
            if ((isPermanentEmployeeAndHasPayrollDetails && !this.VMService.ModuleService.GetSecurityKey("Crew", "5891A319-3B07-4DB9-89D6-963AE2DF1B0B").Permission && this.OffsignerCrewPayPeriodDetails.PaidUptoDate.HasValue) &&
                (this.SignOffDate.Value <= this.OffsignerCrewPayPeriodDetails.PaidUptoDate.Value))
            {
                // The short delay yields, so the reset below happens after the setter call that
                // triggered this check has finished, not in the middle of it.
                await Task.Delay(10);
                // This writes Entity directly instead of using the SignOffDate setter, so
                // OnSignOffDateChanging and AddConditionalIsDirty are both skipped. The
                // RaisePropertyChanged that follows is the only thing that tells bindings the date
                // is now today.
                this.Entity.SignOffDate = DateTime.SpecifyKind(DateTime.Today, DateTimeKind.Unspecified);
                this.RaisePropertyChanged(() => this.SignOffDate);

                // Lets the owner undo any state it derived from the rejected date.
                this.OnRevertSignoffDate?.Invoke();

                var paidUptoDate = this.OffsignerCrewPayPeriodDetails.PaidUptoDate.Value;
                // The paid-up-to month is formatted as the full month name and year in the current
                // culture.
                var message = string.Format("Payroll for the month of {0} has already been processed and paid.\nThe {1} date cannot be applied in this case.", paidUptoDate.ToString("MMMM yyyy"), "crew change");
                message = string.Format(message, "sign off date");
                this.VMService.DialogService.Alert(message);
            }
        }

        /// <summary>
        /// Drops the pay-period details and both callbacks before the base cleanup, so this wrapper
        /// no longer holds or invokes the owner's delegates. Clearing OffsignerCrewPayPeriodDetails
        /// goes through its property and raises a notification along the way.
        /// </summary>
        public override void Cleanup()
        {
            if (this.OffsignerCrewPayPeriodDetails != null)
            {
                this.OffsignerCrewPayPeriodDetails = null;
            }

            if (this.OnReviseReplan != null)
            {
                this.OnReviseReplan = null;
            }

            if (this.OnRevertSignoffDate != null)
            {
                this.OnRevertSignoffDate = null;
            }

            base.Cleanup();
        }

        /// <summary>
        /// Berth Id
        /// </summary>
        public string BerthId
        {
            // Every entity-backed property follows this pattern. With no Entity, the getter
            // returns the type's default and the setter ignores the value.
            get { return (Entity != null) ? Entity.BerthId : default(string); }
            set
            {
                if (Entity != null)
                {
                    // object.Equals compares the boxed values, so assigning an equal string, bool,
                    // number or date skips both the write and the dirty mark. Null equals null.
                    if (!object.Equals(Entity.BerthId, value))
                    {
                        Entity.BerthId = value;
                        // Marking dirty happens only for real changes, and only through
                        // AddConditionalIsDirty.
                        AddConditionalIsDirty();
                    }
                    // The notification is raised even when the value did not change, so bindings
                    // refresh after every assignment while Entity is present.
                    RaisePropertyChanged(() => BerthId);
                }
            }
        }
        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId
        {
            get { return (Entity != null) ? Entity.VesselId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => VesselId);
                }
            }
        }
        /// <summary>
        /// Is Berth Expired
        /// </summary>
        public bool IsBerthExpired
        {
            // Read by SetDisableSignOn at construction. Changing it later does not recompute
            // DisableSignOn or the warning message.
            get { return (Entity != null) ? Entity.IsBerthExpired : default(bool); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsBerthExpired, value))
                    {
                        Entity.IsBerthExpired = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsBerthExpired);
                }
            }
        }
        /// <summary>
        /// Onsigner Service Id
        /// </summary>
        public string OnSignerServiceId
        {
            // Read by SetTempPromotion and SetDefaultsForSignOnSignOff, which run only at
            // construction. A later change does not recompute IsRankConflict or IsSignOn.
            get { return (Entity != null) ? Entity.OnSignerServiceId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerServiceId, value))
                    {
                        Entity.OnSignerServiceId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerServiceId);
                }
            }
        }
        /// <summary>
        /// Offsigner Service Id
        /// </summary>
        public string OffSignerServiceId
        {
            // SetDefaultsForSignOnSignOff uses this to decide whether sign-off starts selected. A
            // blank value leaves IsSignOff false.
            get { return (Entity != null) ? Entity.OffSignerServiceId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerServiceId, value))
                    {
                        Entity.OffSignerServiceId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerServiceId);
                }
            }
        }
        /// <summary>
        /// Berth Rank Id
        /// </summary>
        public string BerthRankId
        {
            // Compared with OnSignerPersonalRankId to detect a rank conflict at construction.
            get { return (Entity != null) ? Entity.BerthRankId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthRankId, value))
                    {
                        Entity.BerthRankId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthRankId);
                }
            }
        }
        /// <summary>
        /// Berth Rank Short Code
        /// </summary>
        public string BerthRankShortCode
        {
            // Interpolated into the sign-on and replan messages when they are built. Later changes
            // do not update those messages.
            get { return (Entity != null) ? Entity.BerthRankShortCode : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthRankShortCode, value))
                    {
                        Entity.BerthRankShortCode = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthRankShortCode);
                }
            }
        }
        /// <summary>
        /// Berth Rank Description
        /// </summary>
        public string BerthRankDesc
        {
            get { return (Entity != null) ? Entity.BerthRankDesc : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.BerthRankDesc, value))
                    {
                        Entity.BerthRankDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => BerthRankDesc);
                }
            }
        }
        /// <summary>
        /// Onsigner Personal Rank Id
        /// </summary>
        public string OnSignerPersonalRankId
        {
            get { return (Entity != null) ? Entity.OnSignerPersonalRankId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerPersonalRankId, value))
                    {
                        Entity.OnSignerPersonalRankId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerPersonalRankId);
                }
            }
        }
        /// <summary>
        /// Offsigner Personal Rank Id
        /// </summary>
        public string OffSignerPersonalRankId
        {
            get { return (Entity != null) ? Entity.OffSignerPersonalRankId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerPersonalRankId, value))
                    {
                        Entity.OffSignerPersonalRankId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerPersonalRankId);
                }
            }
        }
        /// <summary>
        /// Onsigner Crew First Name
        /// </summary>
        public string OnSignerCrewFirstName
        {
            get { return (Entity != null) ? Entity.OnSignerCrewFirstName : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerCrewFirstName, value))
                    {
                        Entity.OnSignerCrewFirstName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerCrewFirstName);
                }
            }
        }
        /// <summary>
        /// Onsigner Crew Last Name
        /// </summary>
        public string OnSignerCrewLastName
        {
            get { return (Entity != null) ? Entity.OnSignerCrewLastName : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerCrewLastName, value))
                    {
                        Entity.OnSignerCrewLastName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerCrewLastName);
                }
            }
        }
        /// <summary>
        /// Offsigner Crew Id
        /// </summary>
        public string OffSignerCrewId
        {
            // A blank value disables replan in SetDisableReplan.
            get { return (Entity != null) ? Entity.OffSignerCrewId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerCrewId, value))
                    {
                        Entity.OffSignerCrewId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerCrewId);
                }
            }
        }
        /// <summary>
        /// Onsigner Crew Id
        /// </summary>
        public string OnSignerCrewId
        {
            get { return (Entity != null) ? Entity.OnSignerCrewId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerCrewId, value))
                    {
                        Entity.OnSignerCrewId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerCrewId);
                }
            }
        }
        /// <summary>
        /// Offsigner Crew First Name
        /// </summary>
        public string OffSignerCrewFirstName
        {
            get { return (Entity != null) ? Entity.OffSignerCrewFirstName : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerCrewFirstName, value))
                    {
                        Entity.OffSignerCrewFirstName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerCrewFirstName);
                }
            }
        }
        /// <summary>
        /// Offsigner Crew Last Name
        /// </summary>
        public string OffSignerCrewLastName
        {
            get { return (Entity != null) ? Entity.OffSignerCrewLastName : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerCrewLastName, value))
                    {
                        Entity.OffSignerCrewLastName = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerCrewLastName);
                }
            }
        }
        /// <summary>
        /// Onsigner Contract Length
        /// </summary>
        public int? OnSignerContractLength
        {
            get { return (Entity != null) ? Entity.OnSignerContractLength : default(int?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerContractLength, value))
                    {
                        Entity.OnSignerContractLength = value;
                        AddConditionalIsDirty();
                        // Only the on-signer contract length and unit notify the owner for
                        // replanning. The off-signer contract and replan pairs below have no such
                        // hook.
                        this.OnOnSignerContractLengthChanged();
                    }
                    RaisePropertyChanged(() => OnSignerContractLength);
                }
            }
        }
        /// <summary>
        /// Onsigner Contract Length Unit
        /// </summary>
        public string OnSignerContractLengthUnit
        {
            get { return (Entity != null) ? Entity.OnSignerContractLengthUnit : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerContractLengthUnit, value))
                    {
                        Entity.OnSignerContractLengthUnit = value;
                        AddConditionalIsDirty();
                        // A change of unit requests a revise just as a change of length does,
                        // passing (true, false).
                        this.OnOnSignerContractLengthUnitChanged();
                    }
                    RaisePropertyChanged(() => OnSignerContractLengthUnit);
                }
            }
        }
        /// <summary>
        /// Offsigner Contract Length
        /// </summary>
        public int? OffSignerContractLength
        {
            get { return (Entity != null) ? Entity.OffSignerContractLength : default(int?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerContractLength, value))
                    {
                        // Unlike the on-signer length, changing this raises no OnReviseReplan.
                        Entity.OffSignerContractLength = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerContractLength);
                }
            }
        }
        /// <summary>
        /// Offsigner Contract Length Unit
        /// </summary>
        public string OffSignerContractLengthUnit
        {
            get { return (Entity != null) ? Entity.OffSignerContractLengthUnit : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerContractLengthUnit, value))
                    {
                        Entity.OffSignerContractLengthUnit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerContractLengthUnit);
                }
            }
        }
        /// <summary>
        /// Offsigner Replan Contract Length
        /// </summary>
        public int? OffSignerReplanContractLength
        {
            get { return (Entity != null) ? Entity.OffSignerReplanContractLength : default(int?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerReplanContractLength, value))
                    {
                        Entity.OffSignerReplanContractLength = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerReplanContractLength);
                }
            }
        }
        /// <summary>
        /// Offsigner Replan Contract Length Unit
        /// </summary>
        public string OffSignerReplanContractLengthUnit
        {
            get { return (Entity != null) ? Entity.OffSignerReplanContractLengthUnit : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerReplanContractLengthUnit, value))
                    {
                        Entity.OffSignerReplanContractLengthUnit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerReplanContractLengthUnit);
                }
            }
        }
        /// <summary>
        /// Offsigner Leave Period
        /// </summary>
        public int? OffSignerLeavePeriod
        {
            get { return (Entity != null) ? Entity.OffSignerLeavePeriod : default(int?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerLeavePeriod, value))
                    {
                        Entity.OffSignerLeavePeriod = value;
                        AddConditionalIsDirty();
                        // Leave period and leave period unit changes both request a revise with
                        // (true, false).
                        this.OnOffSignerLeavePeriodChanged();
                    }
                    RaisePropertyChanged(() => OffSignerLeavePeriod);
                }
            }
        }
        /// <summary>
        /// Offsigner Leave Period Unit
        /// </summary>
        public string OffSignerLeavePeriodUnit
        {
            get { return (Entity != null) ? Entity.OffSignerLeavePeriodUnit : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerLeavePeriodUnit, value))
                    {
                        Entity.OffSignerLeavePeriodUnit = value;
                        AddConditionalIsDirty();
                        this.OnOffSignerLeavePeriodUnitChanged();
                    }
                    RaisePropertyChanged(() => OffSignerLeavePeriodUnit);
                }
            }
        }
        /// <summary>
        /// Is Onsigner On Board
        /// </summary>
        public bool IsOnSignerOnBoard
        {
            get { return (Entity != null) ? Entity.IsOnSignerOnBoard : default(bool); }
            // Read by SetDisableSignOn, where it both disables sign-on and selects the on-board
            // warning when the berth is not expired.
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsOnSignerOnBoard, value))
                    {
                        Entity.IsOnSignerOnBoard = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsOnSignerOnBoard);
                }
            }
        }
        /// <summary>
        /// Onsigners Count Except Reliever
        /// </summary>
        public int OnsignersCountExceptReliever
        {
            // Read by SetDisableReplan. Without an Entity it reads as 0, which counts as no future
            // records.
            get { return (Entity != null) ? Entity.OnsignersCountExceptReliever : default(int); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnsignersCountExceptReliever, value))
                    {
                        Entity.OnsignersCountExceptReliever = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnsignersCountExceptReliever);
                }
            }
        }
        /// <summary>
        /// Onsigner Service End Date
        /// </summary>
        public DateTime? OnSignerServiceEndDate
        {
            get { return (Entity != null) ? Entity.OnSignerServiceEndDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerServiceEndDate, value))
                    {
                        Entity.OnSignerServiceEndDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerServiceEndDate);
                }
            }
        }
        /// <summary>
        /// Onsigner Service Start Date
        /// </summary>
        public DateTime? OnSignerServiceStartDate
        {
            get { return (Entity != null) ? Entity.OnSignerServiceStartDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerServiceStartDate, value))
                    {
                        Entity.OnSignerServiceStartDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerServiceStartDate);
                }
            }
        }
        /// <summary>
        /// Offsigner Service End Date
        /// </summary>
        public DateTime? OffSignerServiceEndDate
        {
            get { return (Entity != null) ? Entity.OffSignerServiceEndDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerServiceEndDate, value))
                    {
                        Entity.OffSignerServiceEndDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerServiceEndDate);
                }
            }
        }
        /// <summary>
        /// Offsigner Service Start Date
        /// </summary>
        public DateTime? OffSignerServiceStartDate
        {
            get { return (Entity != null) ? Entity.OffSignerServiceStartDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerServiceStartDate, value))
                    {
                        Entity.OffSignerServiceStartDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerServiceStartDate);
                }
            }
        }
        /// <summary>
        /// Is Sign Off
        /// </summary>
        public bool IsSignOff
        {
            get { return (Entity != null) ? Entity.IsSignOff : default(bool); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsSignOff, value))
                    {
                        Entity.IsSignOff = value;
                        AddConditionalIsDirty();
                        // The hook runs after the entity holds the new value, so
                        // OnIsSignOffChanged and ValidatePayrollPeriodDate see the updated
                        // IsSignOff. The property notification is raised after the hook.
                        this.OnIsSignOffChanged();
                    }
                    RaisePropertyChanged(() => IsSignOff);
                }
            }
        }
        /// <summary>
        /// Is Sign On
        /// </summary>
        public bool IsSignOn
        {
            get { return (Entity != null) ? Entity.IsSignOn : default(bool); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsSignOn, value))
                    {
                        Entity.IsSignOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsSignOn);
                }
            }
        }
        /// <summary>
        /// Offsigner Is Overlapping
        /// </summary>
        public bool OffSignerIsOverlapping
        {
            // Read by SetDisableSignOn and SetDefaultsForSignOnSignOff. An overlap disables
            // sign-on yet can still preselect it.
            get { return (Entity != null) ? Entity.OffSignerIsOverlapping : default(bool); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerIsOverlapping, value))
                    {
                        Entity.OffSignerIsOverlapping = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerIsOverlapping);
                }
            }
        }
        /// <summary>
        /// Is Re Plan
        /// </summary>
        public bool IsRePlan
        {
            get { return (Entity != null) ? Entity.IsRePlan : default(bool); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsRePlan, value))
                    {
                        Entity.IsRePlan = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsRePlan);
                }
            }
        }
        /// <summary>
        /// Is Rank Temporary
        /// </summary>
        public bool IsRankTemporary
        {
            get { return (Entity != null) ? Entity.IsRankTemporary : default(bool); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsRankTemporary, value))
                    {
                        Entity.IsRankTemporary = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsRankTemporary);
                }
            }
        }
        /// <summary>
        /// Is Update Onsigner Rank
        /// </summary>
        public bool IsUpdateOnSignerRank
        {
            get { return (Entity != null) ? Entity.IsUpdateOnSignerRank : default(bool); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsUpdateOnSignerRank, value))
                    {
                        Entity.IsUpdateOnSignerRank = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => IsUpdateOnSignerRank);
                }
            }
        }
        /// <summary>
        /// Onsigner Contract End Date
        /// </summary>
        public DateTime? OnSignerContractEndDate
        {
            get { return (Entity != null) ? Entity.OnSignerContractEndDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerContractEndDate, value))
                    {
                        Entity.OnSignerContractEndDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerContractEndDate);
                }
            }
        }
        /// <summary>
        /// Offsigner Contract Start Date
        /// </summary>
        public DateTime? OffSignerContractStartDate
        {
            get { return (Entity != null) ? Entity.OffSignerContractStartDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerContractStartDate, value))
                    {
                        Entity.OffSignerContractStartDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerContractStartDate);
                }
            }
        }
        /// <summary>
        /// Onsigner Overlap Days
        /// </summary>
        public int OnSignerOverlapDays
        {
            get { return (Entity != null) ? Entity.OnSignerOverlapDays : default(int); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerOverlapDays, value))
                    {
                        Entity.OnSignerOverlapDays = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerOverlapDays);
                }
            }
        }
        /// <summary>
        /// Offsigner Overlap Start Date
        /// </summary>
        public DateTime? OffSignerOverlapStartDate
        {
            get { return (Entity != null) ? Entity.OffSignerOverlapStartDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerOverlapStartDate, value))
                    {
                        Entity.OffSignerOverlapStartDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerOverlapStartDate);
                }
            }
        }
        /// <summary>
        /// Offsigner Vacation Start Date
        /// </summary>
        public DateTime? OffSignerVacationStartDate
        {
            get { return (Entity != null) ? Entity.OffSignerVacationStartDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerVacationStartDate, value))
                    {
                        Entity.OffSignerVacationStartDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerVacationStartDate);
                }
            }
        }
        /// <summary>
        /// Offsigner Vacation End Date
        /// </summary>
        public DateTime? OffSignerVacationEndDate
        {
            get { return (Entity != null) ? Entity.OffSignerVacationEndDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerVacationEndDate, value))
                    {
                        Entity.OffSignerVacationEndDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerVacationEndDate);
                }
            }
        }
        /// <summary>
        /// Overwrite Overlapping Records
        /// </summary>
        public bool? OverwriteOverlappingRecords
        {
            // Nullable, so null is a third state alongside true and false; assigning null over
            // false counts as a change.
            get { return (Entity != null) ? Entity.OverwriteOverlappingRecords : default(bool?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OverwriteOverlappingRecords, value))
                    {
                        Entity.OverwriteOverlappingRecords = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OverwriteOverlappingRecords);
                }
            }
        }
        /// <summary>
        /// OffSigner Travel Days
        /// </summary>
        public int? OffSignerTravelDays
        {
            get { return (Entity != null) ? Entity.OffSignerTravelDays : default(int?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerTravelDays, value))
                    {
                        Entity.OffSignerTravelDays = value;
                        AddConditionalIsDirty();
                        // The hook runs after the new travel days are stored, because
                        // OnOffSignerTravelDaysChanged reads them back to compute ContractEndDate.
                        this.OnOffSignerTravelDaysChanged();
                    }
                    RaisePropertyChanged(() => OffSignerTravelDays);
                }
            }
        }
        /// <summary>
        /// OnSigner Travel Days
        /// </summary>
        public int? OnSignerTravelDays
        {
            get { return (Entity != null) ? Entity.OnSignerTravelDays : default(int?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerTravelDays, value))
                    {
                        Entity.OnSignerTravelDays = value;
                        AddConditionalIsDirty();
                        // The hook runs after storage, because OnOnSignerTravelDaysChanged reads
                        // the stored value to compute ContractStartDate.
                        this.OnOnSignerTravelDaysChanged();
                    }
                    RaisePropertyChanged(() => OnSignerTravelDays);
                }
            }
        }
        /// <summary>
        /// Sign On Date
        /// </summary>
        public DateTime? SignOnDate
        {
            get { return (Entity != null) ? Entity.SignOnDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    // The incoming date is normalised before the equality check. A value that
                    // differs from the stored one only in time of day counts as unchanged and does
                    // not mark the wrapper dirty.
                    this.OnSignOnDateChanging(ref value);
                    if (!object.Equals(Entity.SignOnDate, value))
                    {
                        Entity.SignOnDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SignOnDate);
                }
            }
        }
        /// <summary>
        /// Contract Start Date
        /// </summary>
        public DateTime? ContractStartDate
        {
            // OnOnSignerTravelDaysChanged writes this from SignOnDate minus the on-signer travel
            // days.
            get { return (Entity != null) ? Entity.ContractStartDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ContractStartDate, value))
                    {
                        Entity.ContractStartDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ContractStartDate);
                }
            }
        }
        /// <summary>
        /// Sign off date
        /// </summary>
        public DateTime? SignOffDate
        {
            // Changing the sign-off date does not itself run ValidatePayrollPeriodDate or
            // recompute ContractEndDate. Those follow only from changes to IsSignOff and
            // OffSignerTravelDays.
            get { return (Entity != null) ? Entity.SignOffDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    // Normalised to a whole day before comparison, in the same way as SignOnDate.
                    this.OnSignOffDateChanging(ref value);
                    if (!object.Equals(Entity.SignOffDate, value))
                    {
                        Entity.SignOffDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => SignOffDate);
                }
            }
        }
        /// <summary>
        /// Contract End Date
        /// </summary>
        public DateTime? ContractEndDate
        {
            // OnOffSignerTravelDaysChanged writes this from SignOffDate plus the off-signer travel
            // days.
            get { return (Entity != null) ? Entity.ContractEndDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.ContractEndDate, value))
                    {
                        Entity.ContractEndDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => ContractEndDate);
                }
            }
        }
        /// <summary>
        /// Onsigner Service New End Date
        /// </summary>
        public DateTime? OnSignerServiceNewEndDate
        {
            get { return (Entity != null) ? Entity.OnSignerServiceNewEndDate : default(DateTime?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerServiceNewEndDate, value))
                    {
                        Entity.OnSignerServiceNewEndDate = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerServiceNewEndDate);
                }
            }
        }
        /// <summary>
        /// Pay Id
        /// </summary>
        public string PayId
        {
            get { return (Entity != null) ? Entity.PayId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PayId, value))
                    {
                        Entity.PayId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => PayId);
                }
            }
        }
        /// <summary>
        /// OnSigner Berth Leave Period
        /// </summary>
        public int? OnSignerBerthLeavePeriod
        {
            get { return (Entity != null) ? Entity.OnSignerBerthLeavePeriod : default(int?); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerBerthLeavePeriod, value))
                    {
                        Entity.OnSignerBerthLeavePeriod = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerBerthLeavePeriod);
                }
            }
        }
        /// <summary>
        /// OnSigner Berth Leave Period Unit
        /// </summary>
        public string OnSignerBerthLeavePeriodUnit
        {
            get { return (Entity != null) ? Entity.OnSignerBerthLeavePeriodUnit : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerBerthLeavePeriodUnit, value))
                    {
                        Entity.OnSignerBerthLeavePeriodUnit = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerBerthLeavePeriodUnit);
                }
            }
        }
        /// <summary>
        /// offsigner ServiceId External
        /// </summary>
        public string OffSignerServiceIdExternal
        {
            get { return (Entity != null) ? Entity.OffSignerServiceIdExternal : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerServiceIdExternal, value))
                    {
                        Entity.OffSignerServiceIdExternal = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerServiceIdExternal);
                }
            }
        }
        /// <summary>
        ///  OnSigner Set External Record Id
        /// </summary>
        public string OnSignerSetExternalRecordId
        {
            get { return (Entity != null) ? Entity.OnSignerSetExternalRecordId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OnSignerSetExternalRecordId, value))
                    {
                        Entity.OnSignerSetExternalRecordId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OnSignerSetExternalRecordId);
                }
            }
        }
        /// <summary>
        /// OffSigner Set External Record Id
        /// </summary>
        public string OffSignerSetExternalRecordId
        {
            get { return (Entity != null) ? Entity.OffSignerSetExternalRecordId : default(string); }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.OffSignerSetExternalRecordId, value))
                    {
                        Entity.OffSignerSetExternalRecordId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => OffSignerSetExternalRecordId);
                }
            }
        }
        /// <summary>
        /// Defaults isStartMarkingDirty to true.
        /// </summary>
        public CrewChangeB2BResponseViewModel(CrewChangeB2BResponse entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Wraps an existing entity, passing false where the new-entity constructor passes true. It
        /// then derives defaults and flags from the loaded values.
        /// </summary>
        public CrewChangeB2BResponseViewModel(CrewChangeB2BResponse entity, INavigationContext context, bool isStartMarkingDirty)
                : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        public CrewChangeB2BResponseViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Starts from a fresh CrewChangeB2BResponse, so its units are presumably blank and
        /// SetDefaultLOC would then set all three contract-length pairs to 1 day.
        /// </summary>
        public CrewChangeB2BResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new CrewChangeB2BResponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Skips OnInitialised, so no contract-length defaults or sign-on and replan flags are
        /// computed. The edit-permission fields still start true.
        /// </summary>
        public CrewChangeB2BResponseViewModel()
        {
        }

        /// <summary>
        /// The order matters. SetDisableSignOn must run before SetDefaultsForSignOnSignOff, which
        /// reads DisableSignOn. SetDisableReplan must also run before it, because setting IsSignOff
        /// there can rewrite DisableReplan through OnIsSignOffChanged.
        /// </summary>
        private void OnInitialised()
        {
            SetDefaultLOC();
            SetTempPromotion();
            SetDisableSignOn();
            SetDisableReplan();
            SetDefaultsForSignOnSignOff();
        }

        private void OnOnSignerContractLengthChanged()
        {
            // Each of the four contract-length and leave hooks passes the same (true, false) pair
            // to the owner.
            OnReviseReplan?.Invoke(true, false);
        }

        private void OnOnSignerContractLengthUnitChanged()
        {
            OnReviseReplan?.Invoke(true, false);
        }

        private void OnOffSignerLeavePeriodChanged()
        {
            OnReviseReplan?.Invoke(true, false);
        }

        private void OnOffSignerLeavePeriodUnitChanged()
        {
            OnReviseReplan?.Invoke(true, false);
        }

        private void OnIsSignOffChanged()
        {
            // The payroll check starts first but continues asynchronously after its delay, so the
            // replan logic below runs before any sign-off date is reverted.
            ValidatePayrollPeriodDate();

            // With replan enabled, toggling sign-off clears IsRePlan and sets DisableReplan to the
            // negation of the new IsSignOff. Example: DisableReplan false and IsSignOff turned
            // false give DisableReplan true. Later toggles then take the else branch and only
            // notify the owner.
            if (!this.DisableReplan)
            {
                this.IsRePlan = false;
                this.DisableReplan = !IsSignOff;
            }
            else
            {
                this.OnReviseReplan?.Invoke(true, false);
            }
        }

        private void OnOffSignerTravelDaysChanged()
        {
            // ContractEndDate is left untouched when there is no sign-off date. Example: a
            // sign-off date plus 3 travel days gives a contract end date three days later, and
            // null travel days make the end date equal the sign-off date.
            if (SignOffDate != null)
            {
                if (this.OffSignerTravelDays != null)
                {
                    DateTime tempdate = (DateTime)SignOffDate;
                    this.ContractEndDate = tempdate.AddDays((double)this.OffSignerTravelDays);
                }
                else
                {
                    this.ContractEndDate = SignOffDate;
                }
            }

            // The owner is notified with (true, true) even when no date was recomputed.
            this.OnReviseReplan?.Invoke(true, true);
        }

        private void OnOnSignerTravelDaysChanged()
        {
            // Mirrors the off-signer case in reverse, subtracting travel days. Example: a sign-on
            // date with 2 travel days gives a contract start date two days earlier, while negative
            // travel days move it later.
            if (SignOnDate != null)
            {
                if (this.OnSignerTravelDays != null)
                {
                    DateTime tempdate = (DateTime)SignOnDate;
                    this.ContractStartDate = tempdate.AddDays((double)-this.OnSignerTravelDays);
                }
                else
                {
                    this.ContractStartDate = SignOnDate;
                }
            }

            this.OnReviseReplan?.Invoke(true, true);
        }

        /// <summary>
        /// Strips the time of day and marks the kind Unspecified, so stored sign-off dates are
        /// whole calendar days. An input at 14:30 becomes midnight of the same day, and null passes
        /// through unchanged.
        /// </summary>
        private void OnSignOffDateChanging(ref DateTime? value)
        {
            if (value != null)
            {
                value = DateTime.SpecifyKind(value.Value.Date, DateTimeKind.Unspecified);
            }
        }

        /// <summary>
        /// Sign-on dates get the same whole-day, Unspecified-kind normalisation as sign-off dates.
        /// </summary>
        private void OnSignOnDateChanging(ref DateTime? value)
        {
            if (value != null)
            {
                value = DateTime.SpecifyKind(value.Value.Date, DateTimeKind.Unspecified);
            }
        }
    }
}
