namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Crew;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Crew;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource.Helpers;

    /// <summary>
    /// The <see cref="VesselPayrollConfigurationDetailsViewModel"/> type defines the view model for vessel payroll configuration details.
    /// </summary>
    public class VesselPayrollConfigurationDetailsViewModel : BaseEntityWrapper<VesselPayrollConfigurationDetails>
    {
        private bool _isVesselInPayroll;

        private string _vesselCMPCellDescription;

        private bool _isNotRequired;

        /// <summary>
        ///Gets or sets id of current vessel
        /// </summary>
        public string VesselId
        {
            get
            {
                // With no entity, every getter gives null or false and every setter does nothing,
                // not even raising PropertyChanged.
                return Entity?.VesselId;
            }

            set
            {
                if (Entity != null)
                {
                    // The entity is marked dirty only on a real change. PropertyChanged is still
                    // raised when the value is the same, so bindings refresh every time the setter
                    // runs.
                    if (!object.Equals(Entity.VesselId, value))
                    {
                        Entity.VesselId = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.VesselId);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether vessel is in payroll
        /// </summary>
        public bool IsVesselInPayroll
        {
            get
            {
                return _isVesselInPayroll;
            }

            set
            {
                Set(() => this.IsVesselInPayroll, ref _isVesselInPayroll, value);
            }
        }

        /// <summary>
        /// Gets or sets wagescale required type like disabled, optional or mandatory
        /// </summary>
        public int? WageScaleRequiredType
        {
            get
            {
                return Entity?.WageScaleRequiredType;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.WageScaleRequiredType, value))
                    {
                        // The confirmation is asked for only when the type moves away from
                        // Optional while the vessel is in payroll and pre-join checks are not
                        // skipped. A null value on either side counts as 0 for this comparison.
                        // Any other change, including a change into Optional, is applied at once.
                        if (!Convert.ToString(value ?? 0).Equals(EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.Optional)) && Convert.ToString(Entity.WageScaleRequiredType ?? 0).Equals(EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.Optional)) && IsVesselInPayroll && !CrewChangeSkipPreJoinChecks)
                        {
                            // The dialog does not block, so the entity keeps its old value until
                            // the user answers. The Closed callback raises PropertyChanged in
                            // either case, which sets a bound selector back to the stored value
                            // when the user picks No.
                            VMService.DialogService.Confirm(new DialogParameters { Content = "Vessel is in payroll, do you wish to change wagescale type ?", OkButtonContent = "Yes", CancelButtonContent = "No", Header = "Confirm", Closed = (v) => { if (v == true) { Entity.WageScaleRequiredType = value; AddConditionalIsDirty(); OnWageScaleRequiredTypeChanged(); } this.RaisePropertyChanged(() => this.WageScaleRequiredType); } });
                        }
                        else
                        {
                            Entity.WageScaleRequiredType = value;
                            AddConditionalIsDirty();
                            OnWageScaleRequiredTypeChanged();
                        }

                        // This also runs on the confirmation path before the dialog closes, so
                        // bindings are refreshed with the unchanged value straight away.
                        RaisePropertyChanged(() => this.WageScaleRequiredType);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether personalised wages feature is enabled for vessel
        /// </summary>
        public bool? IsPersonalisedWagesEnabled
        {
            get
            {
                return Entity?.IsPersonalisedWagesEnabled;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsPersonalisedWagesEnabled, value))
                    {
                        Entity.IsPersonalisedWagesEnabled = value;
                        AddConditionalIsDirty();
                        // The cell description is refreshed only after the new flag has been
                        // stored, because the handler reads the flag back through the getter.
                        OnIsPersonalisedWagesEnabledChanged();
                    }

                    RaisePropertyChanged(() => this.IsPersonalisedWagesEnabled);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether documents like contract are mandatory
        /// </summary>
        public bool? IsSignedContractMandatory
        {
            get
            {
                return Entity?.IsSignedContractMandatory;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsSignedContractMandatory, value))
                    {
                        Entity.IsSignedContractMandatory = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsSignedContractMandatory);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether TPA crew are excluded from wagescale
        /// </summary>
        public bool IsExcludeTPACrewFromWagescale
        {
            get
            {
                return Entity != null ? Entity.IsExcludeTPACrewFromWagescale : false;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsExcludeTPACrewFromWagescale, value))
                    {
                        Entity.IsExcludeTPACrewFromWagescale = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsExcludeTPACrewFromWagescale);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether show CBA is enabled
        /// </summary>
        public bool? IsShowCBAEnabled
        {
            get
            {
                // This getter returns false rather than null when there is no entity, unlike the
                // other nullable flags. A bound three-state control therefore shows unchecked with
                // no entity loaded.
                return Entity != null ? Entity.IsShowCBAEnabled : false;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsShowCBAEnabled, value))
                    {
                        Entity.IsShowCBAEnabled = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsShowCBAEnabled);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether contract attachment is mandatory
        /// </summary>
        public bool? IsContractAttachmentMandatory
        {
            get
            {
                return Entity?.IsContractAttachmentMandatory;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsContractAttachmentMandatory, value))
                    {
                        Entity.IsContractAttachmentMandatory = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsContractAttachmentMandatory);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether CBA is mandatory
        /// </summary>
        public bool? IsCBAMandatory
        {
            get
            {
                return Entity?.IsCBAMandatory;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsCBAMandatory, value))
                    {
                        Entity.IsCBAMandatory = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsCBAMandatory);
                }
            }
        }

        /// <summary>
        /// Gets or sets a vessel CMP Cell details in case of Personalised
        /// </summary>
        public string VesselCMPCellDescription
        {
            get
            {
                return _vesselCMPCellDescription;
            }

            set
            {
                Set(() => this.VesselCMPCellDescription, ref _vesselCMPCellDescription, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether validate crew during username creation from USER APS
        /// </summary>
        public bool? IsAPSValidateCrew
        {
            get
            {
                return Entity?.IsAPSValidateCrew;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsAPSValidateCrew, value))
                    {
                        Entity.IsAPSValidateCrew = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsAPSValidateCrew);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether feature is enabled to reuse existing personalised wage scale for personalised configurations
        /// </summary>
        public bool? IsReusePersonalisedWageScaleEnabled
        {
            get
            {
                return Entity?.IsReusePersonalisedWageScaleEnabled;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsReusePersonalisedWageScaleEnabled, value))
                    {
                        Entity.IsReusePersonalisedWageScaleEnabled = value;
                        AddConditionalIsDirty();
                        // The threshold month is handled after the new flag has been stored,
                        // because the handler decides between keeping the month and clearing it by
                        // reading this flag.
                        OnIsReusePersonalisedWageScaleEnabledChanged();
                    }

                    RaisePropertyChanged(() => this.IsReusePersonalisedWageScaleEnabled);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating number of month where crew retains current personalised wages after re-join
        /// </summary>
        public int? PersonalisedWageScaleThresholdMonth
        {
            get
            {
                return Entity?.PersonalisedWageScaleThresholdMonth;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.PersonalisedWageScaleThresholdMonth, value))
                    {
                        Entity.PersonalisedWageScaleThresholdMonth = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.PersonalisedWageScaleThresholdMonth);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating skip of pre-joining checks
        /// </summary>
        public bool CrewChangeSkipPreJoinChecks
        {
            get
            {
                return Entity != null ? Entity.CrewChangeSkipPreJoinChecks : false;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewChangeSkipPreJoinChecks, value))
                    {
                        Entity.CrewChangeSkipPreJoinChecks = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.CrewChangeSkipPreJoinChecks);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether vessel TORVALIX is required
        /// </summary>
        public bool IsVesselTorvalixRequired
        {
            get
            {
                return Entity != null ? Entity.IsVesselTorvalixRequired : false;
            }

            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.IsVesselTorvalixRequired, value))
                    {
                        Entity.IsVesselTorvalixRequired = value;
                        AddConditionalIsDirty();
                    }

                    RaisePropertyChanged(() => this.IsVesselTorvalixRequired);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselPayrollConfigurationDetailsViewModel"/> class.
        /// VslPayrollConfigVsl view model constructor
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="context">context</param>
        public VesselPayrollConfigurationDetailsViewModel(VesselPayrollConfigurationDetails entity, INavigationContext context)
            : this(entity, context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselPayrollConfigurationDetailsViewModel"/> class.
        /// VslPayrollConfigVsl view model constructor
        /// </summary>
        /// <param name="entity">entity</param>
        /// <param name="context">context</param>
        /// <param name="isStartMarkingDirty">isStartMarkingDirty</param>
        public VesselPayrollConfigurationDetailsViewModel(VesselPayrollConfigurationDetails entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // This runs only in the constructors that receive a context. The parameterless
            // constructor loads no cell description and registers no validation.
            this.OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselPayrollConfigurationDetailsViewModel"/> class.
        /// VslPayrollConfigVsl view model constructor
        /// </summary>
        /// <param name="context">context</param>
        public VesselPayrollConfigurationDetailsViewModel(INavigationContext context)
            : this(context, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselPayrollConfigurationDetailsViewModel"/> class.
        /// VslPayrollConfigVsl view model constructor
        /// </summary>
        /// <param name="context">context</param>
        /// <param name="isStartMarkingDirty">isStartMarkingDirty</param>
        public VesselPayrollConfigurationDetailsViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new VesselPayrollConfigurationDetails(), context, true, isStartMarkingDirty, true)
        {
            this.OnInitialised();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselPayrollConfigurationDetailsViewModel"/> class.
        /// VslPayrollConfigVsl view model constructor
        /// </summary>
        public VesselPayrollConfigurationDetailsViewModel()
        {
        }

        private void OnInitialised()
        {
            // A null flag is treated as disabled here, so no lookup is made.
            if (IsPersonalisedWagesEnabled.HasValue && IsPersonalisedWagesEnabled.Value)
            {
                // The lookup is started without waiting for it, so the constructor returns before
                // the description is set. Any exception other than cancellation goes to the
                // discarded task and is not seen here.
                _ = GetVesselCMPCellDetails();
            }

            this.AddValidation();
        }

        private void AddValidation()
        {
            this.AddPropertyValidation(() => this.PersonalisedWageScaleThresholdMonth, () =>
            {
                // The month is required only while reuse is on. A null reuse flag counts as off.
                if (IsReusePersonalisedWageScaleEnabled.GetValueOrDefault() && !PersonalisedWageScaleThresholdMonth.HasValue)
                {
                    return "Threshold month value is required.";
                }

                return null;
            });
        }

        private void OnWageScaleRequiredTypeChanged()
        {
            // A null type is compared as 0, the same as in the setter. Choosing Disabled clears
            // all three requirement flags through their setters, so each one is marked dirty and
            // raises PropertyChanged in turn.
            if (Convert.ToString(WageScaleRequiredType ?? 0).Equals(EnumsHelper.GetKeyValue(CrewWageScaleRequiredType.Disabled)))
            {
                IsCBAMandatory = false;
                IsContractAttachmentMandatory = false;
                IsSignedContractMandatory = false;
                IsNotRequired = true;
            }
            else
            {
                IsNotRequired = false;
            }
        }

        private void OnIsPersonalisedWagesEnabledChanged()
        {
            if (IsPersonalisedWagesEnabled.HasValue && IsPersonalisedWagesEnabled.Value)
            {
                _ = GetVesselCMPCellDetails();
            }
            else
            {
                // When the feature is turned off or set to null, the description is cleared and no
                // service call is made.
                VesselCMPCellDescription = null;
            }
        }

        /// <summary>
        /// Get vessel CMP Cell details
        /// </summary>
        public async Task GetVesselCMPCellDetails()
        {
            // With no vessel id, nothing is fetched and any earlier description is kept.
            if (!string.IsNullOrWhiteSpace(this.VesselId))
            {
                List<CrewPoolSummary> crewListVesselSummary = null;
                // The busy count is raised before the await and always lowered in the finally
                // block, so a cancelled or failed call does not leave the view busy.
                this.AddIsBusy();
                try
                {
                    crewListVesselSummary = await VMService.DataService.CrewingDataserviceAPI.GetCellDetailsByVesselAndType(new GetCellDetailsByVesselAndTypeRequest { VesselId = this.VesselId, CellTypes = new List<CrewPoolType> { CrewPoolType.VC } }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }

                if ((crewListVesselSummary?.Any() ?? false))
                {
                    // Only the first cell returned is shown, even if the service returns more than
                    // one.
                    VesselCMPCellDescription = crewListVesselSummary.First().CrewPoolDescription;
                }
                else
                {
                    // An empty result and a null result are treated the same way.
                    VesselCMPCellDescription = Constants.MissingFallbackValue;
                }
            }
        }

        private void OnIsReusePersonalisedWageScaleEnabledChanged()
        {
            if (IsReusePersonalisedWageScaleEnabled.HasValue && IsReusePersonalisedWageScaleEnabled.Value)
            {
                // Assigning the month to itself changes no value and does not mark the entity
                // dirty. Its effect is to raise PropertyChanged for the month, which is intended
                // to let the required-month rule be checked again now that reuse is on.
                this.PersonalisedWageScaleThresholdMonth = this.PersonalisedWageScaleThresholdMonth;
            }
            else
            {
                // Turning reuse off, or setting it to null, throws away the stored month and marks
                // the entity dirty if a month was set.
                this.PersonalisedWageScaleThresholdMonth = null;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether backing not required
        /// </summary>
        public bool IsNotRequired
        {
            get
            {
                return _isNotRequired;
            }

            set
            {
                Set(() => this.IsNotRequired, ref _isNotRequired, value);
            }
        }
    }
}
