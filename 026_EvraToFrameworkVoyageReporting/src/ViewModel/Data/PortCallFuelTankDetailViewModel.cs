/*
 * A view model for one fuel tank row of a port call report. It holds the tank, the grade, the fuel
 * type id and two quantities. The owner sets RobTypeId, TankId, TankName, GradeId, GradeName and
 * VesselId first, then calls OnInitailise. That picks a grade spec from the fuel type and starts
 * two concurrent lookups, one for the vessel's tanks and one for the grades. Only after both
 * lookups finish does SetStartMarkDirty let later edits mark the row dirty. The owner supplies the
 * CheckForDuplicateTank and CheckRobMismatch delegates, and SetROBMismatchValue compares the
 * quantities against bunker events.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.VoyageReporting;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
    using EvraTo.Framework.Common.Extensions;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using VoyageFuelType = EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType;

    public class PortCallFuelTankDetailViewModel : BaseViewModel
    {
        #region Variables

        public bool IsNew { get; set; } = false;

        public string CurrentPpeId { get; set; }

        public string PreviousPpeId { get; set; }

        /// <summary>
        /// Grade spec derived from RobTypeId by SetFuelTypeGrade, read by SetFuelTankAsync to
        /// choose the oil type for the tank request.
        /// </summary>
        private OillGradeTypeSpecificationForVoyage _oillGradeType;

        private string _robTypeId;

        private string _attributeId;

        private string _tankId;

        private string _tankName;

        private decimal? _tankCapacity;

        private string _fuelType;

        private string _gradeId;

        private string _gradeName;

        private SpecialisedObservableCollection<Lookup> _gradeSupplyTypes;

        private Lookup _selectedGrade;

        private SpecialisedObservableCollection<POSBunkeringFuelDetailResponseViewModel> _fuelTanks;

        private POSBunkeringFuelDetailResponseViewModel _selectedFuelTank;

        /// <summary>
        /// Starts at 0, not null, so a new row passes the blank before-survey check until the value
        /// is cleared.
        /// </summary>
        private decimal? _currentValue = 0;

        private decimal? _previousValue = 0;

        /// <summary>
        /// Gate for AddConditionalIsDirty. It stays false until SetStartMarkDirty runs, unless the
        /// constructor was given startMarkIsDirty true.
        /// </summary>
        public bool IsMarkDirty { get; private set; }

        private bool _canEditTank;

        private bool _canEditGrade;

        private string _vesselId;

        private bool _isDeleted;
        #endregion

        #region Properties

        public string RobTypeId
        {
            get
            {
                return this._robTypeId;
            }

            set
            {
                Set(() => this.RobTypeId, ref _robTypeId, value);
            }
        }

        public string AttributeId
        {
            get
            {
                return this._attributeId;
            }

            set
            {
                Set(() => this.AttributeId, ref _attributeId, value);
            }
        }

        public string TankId
        {
            get
            {
                return this._tankId;
            }

            set
            {
                Set(() => this.TankId, ref _tankId, value);
            }
        }

        public string TankName
        {
            get
            {
                return this._tankName;
            }

            set
            {
                Set(() => this.TankName, ref _tankName, value);
            }
        }

        /// <summary>
        /// Upper bound for the CurrentValue and PreviousValue validation rules. Null disables both
        /// capacity checks.
        /// </summary>
        public decimal? TankCapacity
        {
            get
            {
                return this._tankCapacity;
            }

            set
            {
                Set(() => this.TankCapacity, ref _tankCapacity, value);
            }
        }

        public string FuelType
        {
            get
            {
                return this._fuelType;
            }

            set
            {
                Set(() => this.FuelType, ref _fuelType, value);
            }
        }

        public string GradeId
        {
            get
            {
                return this._gradeId;
            }

            set
            {
                Set(() => this.GradeId, ref _gradeId, value);
            }
        }

        public string GradeName
        {
            get
            {
                return this._gradeName;
            }

            set
            {
                Set(() => this.GradeName, ref _gradeName, value);
            }
        }

        public SpecialisedObservableCollection<Lookup> GradeSupplyTypes
        {
            get
            {
                return this._gradeSupplyTypes;
            }

            set
            {
                Set(() => this.GradeSupplyTypes, ref _gradeSupplyTypes, value);
            }
        }

        public Lookup SelectedGrade
        {
            get
            {
                return this._selectedGrade;
            }

            set
            {
                // Set returns true only when the value changed, so re-assigning the same grade
                // neither copies it into GradeId and GradeName nor marks the row dirty.
                if (Set(() => this.SelectedGrade, ref _selectedGrade, value))
                {
                    OnSelectedGradeChanged();
                    AddConditionalIsDirty();
                }
            }
        }

        public SpecialisedObservableCollection<POSBunkeringFuelDetailResponseViewModel> FuelTanks
        {
            get
            {
                return this._fuelTanks;
            }

            set
            {
                Set(() => this.FuelTanks, ref _fuelTanks, value);
            }
        }

        public POSBunkeringFuelDetailResponseViewModel SelectedFuelTank
        {
            get
            {
                return this._selectedFuelTank;
            }

            set
            {
                // Copies the chosen tank's id, name and capacity into the row's own fields, then
                // marks dirty if marking has started.
                if (Set(() => this.SelectedFuelTank, ref _selectedFuelTank, value))
                {
                    OnSelectedFuelTankChanged();
                    AddConditionalIsDirty();
                }
            }
        }

        public decimal? CurrentValue
        {
            get
            {
                return this._currentValue;
            }

            set
            {
                // Every real change also invokes the owner's CheckRobMismatch delegate, if one is
                // set, so the owner can re-run SetROBMismatchValue.
                if (Set(() => this.CurrentValue, ref _currentValue, value))
                {
                    this.AddConditionalIsDirty();
                    this.CheckRobMismatch?.Invoke();
                }
            }
        }

        public decimal? PreviousValue
        {
            get
            {
                return this._previousValue;
            }

            set
            {
                if (Set(() => this.PreviousValue, ref _previousValue, value))
                {
                    // Outside survey mode a change to PreviousValue never marks the row dirty.
                    if (this._isBunkerQuantitySurvey)
                    {
                        this.AddConditionalIsDirty();
                    }
                }
            }
        }

        public bool CanEditTank
        {
            get
            {
                return this._canEditTank;
            }

            set
            {
                Set(() => this.CanEditTank, ref _canEditTank, value);
            }
        }

        public bool CanEditGrade
        {
            get
            {
                return this._canEditGrade;
            }

            set
            {
                Set(() => this.CanEditGrade, ref _canEditGrade, value);
            }
        }

        public string VesselId
        {
            get
            {
                return this._vesselId;
            }

            set
            {
                Set(() => this.VesselId, ref _vesselId, value);
            }
        }

        public bool IsDeleted
        {
            get
            {
                return this._isDeleted;
            }

            set
            {
                if (Set(() => this.IsDeleted, ref _isDeleted, value))
                {
                    this.AddConditionalIsDirty();
                }
            }
        }
        //Rob Mismatch

        private bool _isBunkerQuantitySurvey;

        /// <summary>
        /// Switches the validation rules: CurrentValue's message text, when a blank grade is an
        /// error, and whether PreviousValue is checked at all.
        /// </summary>
        public bool IsBunkerQuantitySurvey
        {
            get
            {
                return this._isBunkerQuantitySurvey;
            }

            set
            {
                Set(() => this.IsBunkerQuantitySurvey, ref _isBunkerQuantitySurvey, value);
            }
        }

        private bool _isRobMismatch;

        /// <summary>
        /// Read-only. Only SetROBMismatchValue writes the backing field and raises the change
        /// notification.
        /// </summary>
        public bool IsRobMismatch
        {
            get
            {
                return this._isRobMismatch;
            }
        }

        private bool _isRobMismatchDetailsAdded;

        public bool IsRobMismatchDetailsAdded
        {
            get
            {
                return this._isRobMismatchDetailsAdded;
            }
        }

        private string _robDetailsReason;

        public string ROBDetailsReason
        {
            get
            {
                return this._robDetailsReason;
            }
        }

        private decimal? _bdnValue;

        public decimal? BDNValue
        {
            get
            {
                return this._bdnValue;
            }

            set
            {
                Set(() => this.BDNValue, ref _bdnValue, value);
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// A new row, as the editable collection adds it.
        /// </summary>
        public PortCallFuelTankDetailViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
        }

        /// <summary>
        /// Registers the validation rules once, at construction. Passing startMarkIsDirty true
        /// makes changes mark dirty even during initial loading.
        /// </summary>
        public PortCallFuelTankDetailViewModel(INavigationContext context, bool startMarkIsDirty = false)
            : base(context)
        {
            this.IsMarkDirty = startMarkIsDirty;
            this.AddPropertyValidations();
        }

        /// <summary>
        /// Must run after the identifying properties are set, because every step below reads them.
        /// </summary>
        public void OnInitailise()
        {
            //Set Fuel Grade for the selected Fuel Type
            if (!string.IsNullOrWhiteSpace(this.RobTypeId))
            {
                //Set Fuel Grade Type
                this.SetFuelTypeGrade();
            }

            //Disable Tank combobox if exists
            if (string.IsNullOrWhiteSpace(this.TankId))
            {
                // Editing is switched on only when no tank is set yet. A row that arrives with a
                // TankId keeps CanEditTank as it was, false by default.
                this.CanEditTank = true;
            }

            //Disable Grade combobox if exists
            if (string.IsNullOrWhiteSpace(this.GradeId))
            {
                this.CanEditGrade = true;
            }

            // The load is fire-and-forget: this method returns before the tank and grade lists
            // arrive, so callers must not expect FuelTanks or GradeSupplyTypes to be filled yet.
            _ = this.InitialiseAsync();
        }

        /// <summary>
        /// Set Selected values as Lookup 
        /// </summary>
        private void SetSelectedLookups()
        {
            // Writing the backing fields skips the setters, so TankId and GradeId are not
            // rewritten and nothing is marked dirty. RaisePropertyChanged still refreshes the
            // bindings.
            if (!string.IsNullOrWhiteSpace(this.TankId) && !string.IsNullOrWhiteSpace(this.TankName))
            {
                this._selectedFuelTank = new POSBunkeringFuelDetailResponseViewModel(new POSBunkeringFuelDetailResponse
                {
                    TankId = this.TankId,
                    TankName = this.TankName,
                    TankCapacity = this.TankCapacity,
                    VesselId = this.VesselId
                },
                this.NavigationContext);
                this.RaisePropertyChanged(() => this.SelectedFuelTank);
            }
            if (!string.IsNullOrWhiteSpace(this.GradeId) && !string.IsNullOrWhiteSpace(this.GradeName))
            {
                this._selectedGrade = new Lookup
                {
                    Identifier = this.GradeId,
                    Description = this.GradeName
                };
                this.RaisePropertyChanged(() => this.SelectedGrade);
            }
        }
        /// <summary>
        /// Initialising View
        /// </summary>
        private async Task InitialiseAsync()
        {
            // Releases the current token before taking a new one, and both lookups share the new
            // token.
            this.ReleaseCurrentCancelationToken();

            var cancellationToken = this.GetCurrentCancellationToken();

            // The two lookups run concurrently. Each swallows cancellation, so WhenAll still
            // completes and dirty marking still starts after a cancelled load.
            await Task.WhenAll(this.SetFuelTankAsync(cancellationToken),
                this.SetOilGradeTypesAsync(cancellationToken)
                );

            // Runs last, so selections made while the lists load do not count as user edits.
            this.SetStartMarkDirty();

        }

        /// <summary>
        /// Add Is dirty only when start marking is set to dir ie. after initialisation.
        /// </summary>
        protected void AddConditionalIsDirty()
        {
            if (this.IsMarkDirty)
            {
                this.AddIsDirty();
            }
        }

        /// <summary>
        /// Sets IsDirty start marker. 
        /// </summary>
        public void SetStartMarkDirty()
        {
            this.IsMarkDirty = true;
        }

        private void AddPropertyValidations()
        {
            this.AddPropertyValidation(() => this.CurrentValue, () =>
            {
                // Equal to capacity passes. For example, with capacity 500 and a current value of
                // 520 outside survey mode, the message is "Current ROB cannot be greater than Tank
                // Capacity 500".
                return (this.CurrentValue.HasValue && this.TankCapacity.HasValue
                        && this.CurrentValue.Value > this.TankCapacity.Value) ? $"{ (this.IsBunkerQuantitySurvey ? "ROB cannot be greater than Tank Capacity" : "Current ROB cannot be greater than Tank Capacity")} {this.TankCapacity.Value}"
                                                                               : null;
            });

            this.AddPropertyValidation(() => this.SelectedGrade, () =>
            {
                // Checks GradeId rather than SelectedGrade. Outside survey mode a blank grade is
                // always an error.
                if (!this.IsBunkerQuantitySurvey && string.IsNullOrWhiteSpace(this.GradeId))
                {
                    return "Grade cannot be blank";

                }
                else if (this.IsBunkerQuantitySurvey && string.IsNullOrWhiteSpace(this.GradeId) && (CurrentValue > 0 || PreviousValue > 0))
                    return "Grade cannot be blank";
                return null;
            });

            this.AddPropertyValidation(() => this.TankId, () =>
            {
                if (string.IsNullOrWhiteSpace(this.TankId))
                {
                    return "Tank cannot be blank.";
                }
                return null;

            });

            this.AddPropertyValidation(() => this.PreviousValue, () =>
            {
                // Outside survey mode PreviousValue is never validated. In survey mode it must be
                // present and must not exceed TankCapacity.
                if (this.IsBunkerQuantitySurvey)
                {
                    if (!this.PreviousValue.HasValue)
                    {
                        return "Before survey rob cannot be blank";
                    }
                    else
                    {
                        if (this.PreviousValue.HasValue && this.TankCapacity.HasValue
                            && this.PreviousValue.Value > this.TankCapacity.Value)
                        {
                            return $"ROB cannot be greater than Tank Capacity {this.TankCapacity.Value}";
                        }
                    }
                }

                return null;
            });
        }

        #endregion

        #region Public method

        /// <summary>
        /// Checks for Duplicate Tank and checks modified rows also
        /// </summary>
        /// <returns></returns>
        public bool ValidateForDuplicateTank()
        {
            // With no delegate set, the row always counts as valid. Otherwise the delegate
            // receives this row and its true result means no duplicate.
            return CheckForDuplicateTank == null || this.CheckForDuplicateTank(this);
        }

        /// <summary>
        /// Set ROB mismatch event.
        /// </summary>
        /// <param name="bunkerEventsList"></param>
        public void SetROBMismatchValue(List<BunkerEventDetailResponse> bunkerEventsList)
        {
            // Both flags are reset on every call, so a row whose quantity no longer rose reports
            // neither a mismatch nor added details.
            this._isRobMismatch = false;
            this._isRobMismatchDetailsAdded = false;
            // A lifted comparison: if either value is null, the result is false and both flags
            // stay false. For example, current 120 and previous 100 enters this branch.
            if (CurrentValue > PreviousValue)
            {
                if (bunkerEventsList != null && bunkerEventsList.Any())
                {
                    // With tank and grade known, the matching event must have the same tank, grade
                    // and fuel type and must not be a Loading activity.
                    if (!string.IsNullOrWhiteSpace(this.TankId) && !string.IsNullOrWhiteSpace(this.GradeId))
                    {
                        var bunkeringQuantityTank = bunkerEventsList.FirstOrDefault(x => string.Equals(x.TankId, this.TankId)
                        && string.Equals(x.GradeId, this.GradeId) && string.Equals(x.RobTypeId, this.RobTypeId)
                        && x.PlkIdBunkerActivtyType != EnumsHelper.GetKeyValue(BunkeringType.Loading));
                        if (bunkeringQuantityTank != null)
                        {
                            // The reason text depends only on whether the matched event's PpfId
                            // equals the BunkerTanksQuantitySurvey port event key.
                            if (bunkeringQuantityTank.PpfId == EnumsHelper.GetKeyValue(PortEventType.BunkerTanksQuantitySurvey))
                            {
                                this._isRobMismatchDetailsAdded = true;
                                this._robDetailsReason = "Added Bunker Tank(s) Quantity Survey Event";
                            }
                            else
                            {
                                this._isRobMismatchDetailsAdded = true;
                                this._robDetailsReason = "Added bunkering quantity in Bunkering Tab.";
                            }
                        }
                    }
                    else if (bunkerEventsList.Any(x => string.Equals(x.RobTypeId, this.RobTypeId)))
                    {
                        var bunkeringQuantityTank = bunkerEventsList.FirstOrDefault(x => string.Equals(x.RobTypeId, this.RobTypeId)
                         && x.PlkIdBunkerActivtyType != EnumsHelper.GetKeyValue(BunkeringType.Loading));
                        if (bunkeringQuantityTank != null)
                        {
                            if (bunkeringQuantityTank.PpfId == EnumsHelper.GetKeyValue(PortEventType.BunkerTanksQuantitySurvey))
                            {
                                this._isRobMismatchDetailsAdded = true;
                                this._robDetailsReason = "Added Bunker Tank(s) Quantity Survey Event";
                            }
                            else
                            {
                                this._isRobMismatchDetailsAdded = true;
                                this._robDetailsReason = "Added bunkering quantity in Bunkering Tab.";
                            }
                        }
                    }
                }
                // A rise with no matching event is a mismatch. For example, 120 against 100 with
                // an empty list sets IsRobMismatch true and IsRobMismatchDetailsAdded false.
                this._isRobMismatch = !this.IsRobMismatchDetailsAdded;
            }
            // The three properties have no setters, so change notifications are raised here by
            // hand after the fields are written.
            this.RaisePropertyChanged(() => this.IsRobMismatch);
            this.RaisePropertyChanged(() => this.IsRobMismatchDetailsAdded);
            this.RaisePropertyChanged(() => this.ROBDetailsReason);
        }

        #endregion

        #region Private method

        private async Task SetOilGradeTypesAsync(CancellationToken token)
        {
            // With no fuel type set, nothing is fetched and GradeSupplyTypes keeps its current
            // value.
            if (!string.IsNullOrWhiteSpace(this.RobTypeId))
            {
                // Paired with RemoveIsBusy in the finally block, so the busy count is restored
                // whether the call succeeds, is cancelled or throws.
                this.AddIsBusy();
                List<Lookup> response = null;

                try
                {
                    response = await this.VMService.DataService.VesselServiceCoreAPI.GetOilGradeTypes(this.RobTypeId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    this.RemoveIsBusy();
                }

                // A cancelled or empty response yields an empty collection rather than null, so
                // later FirstOrDefault calls on it do not fail.
                if (response != null && response.Any())
                {
                    this.GradeSupplyTypes = new SpecialisedObservableCollection<Lookup>(this.NavigationContext, response);
                }
                else
                {
                    this.GradeSupplyTypes = new SpecialisedObservableCollection<Lookup>(this.NavigationContext);
                }

                if (!string.IsNullOrWhiteSpace(this.GradeId))
                {
                    // With a stored name, the selection is built directly and bypasses the setter.
                    // Otherwise it is looked up by id in the fetched list, which goes through the
                    // setter.
                    if (!string.IsNullOrWhiteSpace(this.GradeName))
                    {
                        this._selectedGrade = new Lookup
                        {
                            Identifier = this.GradeId,
                            Description = this.GradeName
                        };
                        this.RaisePropertyChanged(() => this.SelectedGrade);
                    }
                    else
                    {
                        // Going through the setter copies the list entry's id and description into
                        // GradeId and GradeName. It marks dirty only if IsMarkDirty was set at
                        // construction, since this runs before SetStartMarkDirty. No match leaves
                        // the fields unchanged.
                        this.SelectedGrade = this.GradeSupplyTypes.FirstOrDefault(x => x.Identifier == this.GradeId);
                    }

                }

            }
        }

        private async Task SetFuelTankAsync(CancellationToken token)
        {

            this.AddIsBusy();
            List<POSBunkeringFuelDetailResponse> response = null;
            // Uses the grade spec set by OnInitailise, so SetFuelTypeGrade must have run first for
            // the result to reflect RobTypeId.
            var oilType = this.GetBunkerOilType(this._oillGradeType);
            if (this.RobTypeId == EnumsHelper.GetKeyValue(VoyageFuelType.LSIFO)
                || this.RobTypeId == EnumsHelper.GetKeyValue(VoyageFuelType.HSIFO))
            {
                // LSIFO and HSIFO always request oil type NA, whatever grade spec was derived.
                oilType = VesselBunkerOilType.NA;
            }
            var TankRequest = new POSBunkeringFuelDetailRequest
            {
                BunkerOilType = oilType,
                VesselId = this._vesselId,
                FuelTypeId = this.RobTypeId,
            };

            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetPOSBunkeringFuelDetail(TankRequest, token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // As with grades, a cancelled or empty response leaves an empty collection, never
            // null.
            if (response != null && response.Any())
            {
                this.FuelTanks = new SpecialisedObservableCollection<POSBunkeringFuelDetailResponseViewModel>(
                    this.NavigationContext, response.Select(x => new POSBunkeringFuelDetailResponseViewModel(x, this.NavigationContext)));
            }
            else
            {
                //No Fuel tanks avilable.
                this.FuelTanks = new SpecialisedObservableCollection<POSBunkeringFuelDetailResponseViewModel>(this.NavigationContext);
            }

            // The same rules apply as for grades. A stored tank name is used directly, without
            // touching the setter. Otherwise the tank is looked up by id in the fetched list, and
            // the setter then copies its name and capacity into the row.
            if (!string.IsNullOrWhiteSpace(this.TankId))
            {
                if (!string.IsNullOrWhiteSpace(this.TankName))
                {
                    this._selectedFuelTank = new POSBunkeringFuelDetailResponseViewModel(new POSBunkeringFuelDetailResponse
                    {
                        TankId = this.TankId,
                        TankCapacity = this.TankCapacity,
                        TankName = this.TankName,
                    },
                        this.NavigationContext, false);
                    this.RaisePropertyChanged(() => this.SelectedFuelTank);
                }
                else
                {
                    if (this.FuelTanks.Any(x => x.TankId == this.TankId))
                    {
                        this.SelectedFuelTank = this.FuelTanks.FirstOrDefault(x => x.TankId == this.TankId);
                    }
                }

            }
        }

        /// <summary>
        /// Maps the fuel type id onto a grade spec. LSFO and any unlisted type both give
        /// NotDefined.
        /// </summary>
        private void SetFuelTypeGrade()
        {
            if (this.RobTypeId == EnumsHelper.GetKeyValue(VoyageFuelType.LSFO))
            {
                this._oillGradeType = OillGradeTypeSpecificationForVoyage.NotDefined;
            }
            else if (this.RobTypeId == EnumsHelper.GetKeyValue(VoyageFuelType.HSFO))
            {
                this._oillGradeType = OillGradeTypeSpecificationForVoyage.HSFO;
            }
            else if (this.RobTypeId == EnumsHelper.GetKeyValue(VoyageFuelType.MGO))
            {
                this._oillGradeType = OillGradeTypeSpecificationForVoyage.MGO;
            }
            else if (this.RobTypeId == EnumsHelper.GetKeyValue(VoyageFuelType.MDO))
            {
                this._oillGradeType = OillGradeTypeSpecificationForVoyage.MDO;
            }
            else if (this.RobTypeId == EnumsHelper.GetKeyValue(VoyageFuelType.ULSFO))
            {
                this._oillGradeType = OillGradeTypeSpecificationForVoyage.ULSFO;
            }
            else
            {
                this._oillGradeType = OillGradeTypeSpecificationForVoyage.NotDefined;

            }
        }

        /// <summary>
        /// Turns the grade spec into the oil type sent with the tank request. Each listed case
        /// assigns its own value, and any spec not listed gives NA.
        /// </summary>
        private VesselBunkerOilType GetBunkerOilType(OillGradeTypeSpecificationForVoyage gradeType)
        {
            VesselBunkerOilType returnValue = VesselBunkerOilType.CO;
            switch (gradeType)
            {
                case OillGradeTypeSpecificationForVoyage.MGO:
                    returnValue = VesselBunkerOilType.IFO;
                    break;
                case OillGradeTypeSpecificationForVoyage.NotDefined:
                    returnValue = VesselBunkerOilType.CO;
                    break;
                case OillGradeTypeSpecificationForVoyage.HSFO:
                    returnValue = VesselBunkerOilType.BWTS;
                    break;
                case OillGradeTypeSpecificationForVoyage.MDO:
                    returnValue = VesselBunkerOilType.ART;
                    break;
                case OillGradeTypeSpecificationForVoyage.LSGO:
                    returnValue = VesselBunkerOilType.FWRete;
                    break;
                case OillGradeTypeSpecificationForVoyage.ULSFO:
                    returnValue = VesselBunkerOilType.FE;
                    break;
                default:
                    returnValue = VesselBunkerOilType.NA;
                    break;
            }

            return returnValue;
        }

        #endregion

        #region OnProperty Changed

        private void OnSelectedFuelTankChanged()
        {
            // Clearing the selection to null leaves TankId, TankName and TankCapacity as they
            // were.
            if (this.SelectedFuelTank != null)
            {
                this.TankId = this.SelectedFuelTank.TankId;
                this.TankName = this.SelectedFuelTank.TankName;
                this.TankCapacity = this.SelectedFuelTank.TankCapacity;
            }
        }

        #endregion

        #region Cleanup

        private void OnSelectedGradeChanged()
        {
            // A null grade selection leaves GradeId and GradeName unchanged.
            if (this.SelectedGrade != null)
            {
                this.GradeId = this.SelectedGrade.Identifier;
                this.GradeName = this.SelectedGrade.Description;
            }
        }

        /// <summary>
        /// Cleans and drops both lookup lists and the selected tank, then nulls the owner's
        /// delegates so this row no longer holds references to them, and finally calls the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this._gradeSupplyTypes != null)
            {
                this._gradeSupplyTypes.Cleanup();
                this._gradeSupplyTypes = null;
            }
            if (this._selectedGrade != null)
            {
                this._selectedGrade = null;
            }

            if (this._fuelTanks != null)
            {
                this._fuelTanks.Cleanup();
                this._fuelTanks = null;
            }
            if (this._selectedFuelTank != null)
            {
                this._selectedFuelTank.Cleanup();
                this._selectedFuelTank = null;
            }
            if (this.CheckForDuplicateTank != null)
            {
                this.CheckForDuplicateTank = null;
            }
            if (this.CheckRobMismatch != null)
            {
                this.CheckRobMismatch = null;
            }
            base.Cleanup();
        }
        #endregion

        /// <summary>
        /// Set by the owner and called by ValidateForDuplicateTank with this row. Returning true
        /// means the tank is acceptable.
        /// </summary>
        public Func<PortCallFuelTankDetailViewModel, bool> CheckForDuplicateTank;

        /// <summary>
        /// Set by the owner and invoked after each real change to CurrentValue. It is nulled in
        /// Cleanup.
        /// </summary>
        public Action CheckRobMismatch;
    }
}
