/*
 * Represents one fuel-tank ROB row of a voyage event: a tank, a grade and current and previous
 * values, with lookup lists loaded from the vessel service. After the caller sets RobTypeId,
 * VesselId and any existing tank and grade, OnInitailise maps the ROB type to a grade type,
 * unlocks tank or grade editing when they are blank, then loads the tank and grade lists in
 * parallel. Picking a tank or grade copies its id, name and capacity into the flat properties that
 * validation and the collection read. Unless the row is built with startMarkIsDirty, dirty
 * tracking stays off until both loads finish.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class VoyageFuelTankEventDataDetail : BaseViewModel
    {
        public bool IsNew { get; set; }

        public string CurrentPpeId { get; set; }

        public string PreviousPpeId { get; set; }

        /// <summary>
        /// When false, AddConditionalIsDirty ignores changes. It is set by the constructor and
        /// switched on by SetStartMarkDirty.
        /// </summary>
        public bool IsMarkDirty { get; private set; }

        /// <summary>
        /// When false, all three property validations return no error.
        /// </summary>
        public bool CanValidate { get; private set; }

        /// <summary>
        /// Derived from RobTypeId by SetFuelTypeGrade and read by SetFuelTankAsync to choose the
        /// bunker oil type. It holds the enum default until SetFuelTypeGrade runs.
        /// </summary>
        private EvraTo.DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage _oillGradeType;

        private string _robTypeId;
        public string RobTypeId
        {
            get { return _robTypeId; }
            set
            {
                Set(() => RobTypeId, ref _robTypeId, value);
            }
        }

        private string _attributeId;

        public string AttributeId
        {
            get { return _attributeId; }
            set
            {
                Set(() => AttributeId, ref _attributeId, value);
            }
        }



        private string _tankId;
        public string TankId
        {
            get { return _tankId; }
            set
            {
                Set(() => TankId, ref _tankId, value);
            }
        }

        private string _tankName;
        public string TankName
        {
            get { return _tankName; }
            set
            {
                Set(() => TankName, ref _tankName, value);
            }
        }

        /// <summary>
        /// Compared with CurrentValue by validation and filled from the selected tank. While it is
        /// null, the capacity check is skipped.
        /// </summary>
        private float? _tankCapacity;
        public float? TankCapacity
        {
            get { return _tankCapacity; }
            set
            {
                Set(() => TankCapacity, ref _tankCapacity, value);
            }
        }

        private string _fuelType;
        public string FuelType
        {
            get { return _fuelType; }
            set
            {
                Set(() => FuelType, ref _fuelType, value);
            }
        }

        private string _gradeId;
        public string GradeId
        {
            get { return _gradeId; }
            set
            {
                Set(() => GradeId, ref _gradeId, value);
            }
        }

        private string _gradeName;
        public string GradeName
        {
            get { return _gradeName; }
            set
            {
                Set(() => GradeName, ref _gradeName, value);
            }
        }


        private SpecialisedObservableCollection<Lookup> _gradeSupplyTypes;
        public SpecialisedObservableCollection<Lookup> GradeSupplyTypes
        {
            get { return _gradeSupplyTypes; }
            set
            {
                Set(() => GradeSupplyTypes, ref _gradeSupplyTypes, value);
            }
        }

        private Lookup _selectedGrade;
        public Lookup SelectedGrade
        {
            get { return _selectedGrade; }
            set
            {
                // Set returns false for an equal value, so only a real change copies the grade
                // into GradeId and GradeName and marks the row dirty.
                if (Set(() => SelectedGrade, ref _selectedGrade, value))
                {
                    OnSelectedGradeChanged();
                    AddConditionalIsDirty();
                }
            }
        }


        private SpecialisedObservableCollection<POSBunkeringFuelDetailResponseViewModel> _fuelTanks;
        public SpecialisedObservableCollection<POSBunkeringFuelDetailResponseViewModel> FuelTanks
        {
            get { return _fuelTanks; }
            set
            {
                Set(() => FuelTanks, ref _fuelTanks, value);
            }
        }


        private POSBunkeringFuelDetailResponseViewModel _selectedFuelTank;
        public POSBunkeringFuelDetailResponseViewModel SelectedFuelTank
        {
            get { return _selectedFuelTank; }
            set
            {
                // Only a real change copies the tank into TankId, TankName and TankCapacity and
                // marks the row dirty.
                if (Set(() => SelectedFuelTank, ref _selectedFuelTank, value))
                {
                    OnSelectedFuelTankChanged();
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Starts at 0 rather than null, so a new row already has a value for the capacity
        /// comparison.
        /// </summary>
        private float? _currentValue = 0;
        public float? CurrentValue
        {
            get { return _currentValue; }
            set
            {
                if (Set(() => CurrentValue, ref _currentValue, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        private float? _previousValue = 0;
        public float? PreviousValue
        {
            get { return _previousValue; }
            set
            {
                Set(() => PreviousValue, ref _previousValue, value);
            }
        }

        private bool _canEditTank;
        public bool CanEditTank
        {
            get { return _canEditTank; }
            set
            {
                Set(() => CanEditTank, ref _canEditTank, value);
            }
        }

        private bool _canEditGrade;
        public bool CanEditGrade
        {
            get { return _canEditGrade; }
            set
            {
                Set(() => CanEditGrade, ref _canEditGrade, value);
            }
        }


        private string _vesselId;
        public string VesselId
        {
            get { return _vesselId; }
            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        /// <summary>
        /// A deleted row stays in its collection with this flag set; the collection's Validate
        /// skips it.
        /// </summary>
        private bool _isDeleted;
        public bool IsDeleted
        {
            get { return _isDeleted; }
            set
            {
                if (Set(() => IsDeleted, ref _isDeleted, value))
                {
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Optional hook supplied by the owner. ValidateForDuplicateGrade treats a null hook as no
        /// duplicate.
        /// </summary>
        public Func<VoyageFuelTankEventDataDetail, bool> CheckForDuplicateGrade;

        /// <summary>
        /// Validation rules are registered only here, so rows built with the parameterless
        /// constructor have none.
        /// </summary>
        public VoyageFuelTankEventDataDetail(INavigationContext context, bool startMarkIsDirty,bool canValidate) : base(context)
        {
            IsMarkDirty = startMarkIsDirty;
            CanValidate = canValidate;
            CreateValidations();
        }

        public VoyageFuelTankEventDataDetail() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {

            }
        }


        public override bool Validate()
        {
            return base.Validate();
        }

        /// <summary>
        /// Call this after RobTypeId, VesselId, TankId/TankName and GradeId/GradeName are set,
        /// since each step reads them. SetFuelTypeGrade must run before the tank load, because that
        /// load reads _oillGradeType.
        /// </summary>
        public async void OnInitailise()
        {
            // With a blank RobTypeId, _oillGradeType keeps whatever value it already holds.
            if (!string.IsNullOrWhiteSpace(RobTypeId))
                SetFuelTypeGrade();

            // A row that arrives without a tank or grade lets the user pick one; existing values
            // keep the flag as it was.
            if (string.IsNullOrWhiteSpace(TankId))
                CanEditTank = true;

            if (string.IsNullOrWhiteSpace(GradeId))
                CanEditGrade = true;


            // Both loads below share the one token obtained here.
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            await Task.WhenAll(SetFuelTankAsync(token), SetOilGradeTypesAsync(token));
            // Dirty tracking is switched on only after both loads finish. Restoring the existing
            // tank or grade during loading can go through the property setters, which would
            // otherwise mark the row as edited.
            SetStartMarkDirty();
        }

        protected void AddConditionalIsDirty()
        {
            if (IsMarkDirty)
            {
                AddIsDirty();
            }
        }

        public void SetStartMarkDirty()
        {
            IsMarkDirty = true;
        }

        private void CreateValidations()
        {
            AddPropertyValidation(() => CurrentValue, () =>
            {
                // For example, CurrentValue 150 with TankCapacity 120 yields "Current ROB cannot
                // be greater than Tank Capacity 120".
                if (CanValidate && CurrentValue.HasValue && TankCapacity.HasValue && CurrentValue.Value > TankCapacity.Value)
                {
                    return string.Format("Current ROB cannot be greater than Tank Capacity {0}", TankCapacity.Value);
                }
                else
                    return null;
            });

            // This rule is attached to SelectedGrade but tests GradeId, which
            // OnSelectedGradeChanged fills before it calls Validate.
            AddPropertyValidation(() => SelectedGrade, () =>
            {
                if (CanValidate && string.IsNullOrWhiteSpace(GradeId))
                {
                    return "Grade cannot be blank";
                }
                else
                    return null;
            });

            AddPropertyValidation(() => TankId, () =>
            {
                if (CanValidate && string.IsNullOrWhiteSpace(TankId))
                {
                    return "Tank cannot be blank.";
                }
                else
                    return null;
            });
        }

        /// <summary>
        /// Loads the grade list for RobTypeId, then restores the row's existing grade as the
        /// selection.
        /// </summary>
        private async Task SetOilGradeTypesAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> response = null;
            try
            {
                // ConfigureAwait(true) resumes on the captured context, so the collection and
                // property assignments after the await run there.
                response = await VMService.DataService.VesselServiceCoreAPI.GetOilGradeTypes(RobTypeId, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // The busy count is released whether the call succeeds, is cancelled or throws; a
                // cancellation leaves response null.
                RemoveIsBusy();
            }

            // A null response gives an empty list rather than null, so the FirstOrDefault lookup
            // below still works.
            if (response != null)
            {
                GradeSupplyTypes = new SpecialisedObservableCollection<Lookup>(NavigationContext, response);
            }
            else
            {
                GradeSupplyTypes = new SpecialisedObservableCollection<Lookup>();
            }


            if (!string.IsNullOrWhiteSpace(GradeId))
            {
                // With a stored name, the grade is rebuilt from GradeId and GradeName into the
                // backing field. This skips the setter's copy-back and dirty marking and raises
                // only a change notification. Without a name, the matching loaded item is selected
                // through the setter, which also fills GradeName; no match gives null and changes
                // nothing.
                if (!string.IsNullOrWhiteSpace(GradeName))
                {
                    _selectedGrade = new Lookup { Identifier = GradeId, Description = GradeName };
                    RaisePropertyChanged(() => SelectedGrade);
                }

                else
                    SelectedGrade = GradeSupplyTypes.FirstOrDefault(x => x.Identifier == GradeId);
            }
        }

        /// <summary>
        /// Loads the tanks for the vessel and oil type, then restores the existing tank the same
        /// way the grade is restored.
        /// </summary>
        private async Task SetFuelTankAsync(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            List<EvraTo.Contracts.Custom.VoyageReporting.POSBunkeringFuelDetailResponse> response = null;

            // The oil type comes from _oillGradeType, so SetFuelTypeGrade must have run first.
            EvraTo.DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType oilType = GetBunkerOilType(_oillGradeType);

            // These two ROB types override the mapped value with MLO.
            if (RobTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.ME_CARBON_EMISSION_CORRECTION) || RobTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.ME_CYLINDER_OIL))
                oilType = EvraTo.DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.MLO;


            Contracts.Custom.VoyageReporting.POSBunkeringFuelDetailRequest TankRequest = new Contracts.Custom.VoyageReporting.POSBunkeringFuelDetailRequest
            {
                BunkerOilType = oilType,
                VesselId = _vesselId,
                FuelTypeId = RobTypeId
            };

            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetPOSBunkeringFuelDetail(TankRequest, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                FuelTanks = new SpecialisedObservableCollection<POSBunkeringFuelDetailResponseViewModel>(NavigationContext, response.Select(x => new POSBunkeringFuelDetailResponseViewModel(x, NavigationContext)));
            }
            else
            {
                FuelTanks = new SpecialisedObservableCollection<POSBunkeringFuelDetailResponseViewModel>();
            }


            if (!string.IsNullOrWhiteSpace(TankId))
            {
                // Rebuilding from TankName avoids the setters. A null TankCapacity reaches
                // Convert.ToDecimal as a null object and becomes 0. Without a name, a tank is
                // selected through the setter only when the loaded list holds a matching TankId.
                if (!string.IsNullOrWhiteSpace(TankName))
                {
                    _selectedFuelTank = new POSBunkeringFuelDetailResponseViewModel(new Contracts.Custom.VoyageReporting.POSBunkeringFuelDetailResponse
                    {
                        TankId = TankId,
                        TankCapacity = Convert.ToDecimal(TankCapacity),
                        TankName = TankName
                    }, NavigationContext, false);

                    RaisePropertyChanged(() => SelectedFuelTank);
                }

                else if (FuelTanks.Any(x => x.TankId == TankId))
                    SelectedFuelTank = FuelTanks.FirstOrDefault(x => x.TankId == TankId);
            }
        }

        /// <summary>
        /// Maps the ROB type key to a grade type. Any key not listed, including the two MLO types
        /// in SetFuelTankAsync, falls back to RESIDUALOIL.
        /// </summary>
        private void SetFuelTypeGrade()
        {
            if (RobTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.ME_RESIDUAL_FUEL))
            {
                _oillGradeType = DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.RESIDUALOIL;
            }
            else if (RobTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.ME_GAS_OIL))
            {
                _oillGradeType = DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.DISTILLATEOIL;
            }
            else if (RobTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.AE_RESIDUAL_FUEL))
            {
                _oillGradeType = DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.MDCLO;
            }
            else if (RobTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.AE_GAS_OIL))
            {
                _oillGradeType = DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.MDGO;
            }
            else if (RobTypeId == EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.FuelType.AE_METHANOL))
            {
                _oillGradeType = DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.MDMDO;
            }
            else
                _oillGradeType = DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.RESIDUALOIL;
        }

        /// <summary>
        /// Translates a grade type into the bunker oil type sent with the tank request. A grade
        /// type without its own case maps to MLO, so the NONE initialiser is always overwritten.
        /// </summary>
        private EvraTo.DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType GetBunkerOilType(EvraTo.DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage gradeType)
        {
            EvraTo.DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType returnValue = DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.NONE;
            switch (gradeType)
            {
                case DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.DISTILLATEOIL:
                    returnValue = DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.DO;
                    break;
                case DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.RESIDUALOIL:
                    returnValue = DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.HFO;
                    break;
                case DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.MDCLO:
                    returnValue = DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.ULSFO;
                    break;
                case DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.MDGO:
                    returnValue = DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.MDO;
                    break;
                case DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.MDMDO:
                    returnValue = DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.MM;
                    break;
                case DataServices.Shared.Enumerations.VoyageReporting.OillGradeTypeSpecificationForVoyage.LSFO:
                    returnValue = DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.LSFO;
                    break;
                default:
                    returnValue = DataServices.Shared.Enumerations.Vessel.VesselBunkerOilType.MLO;
                    break;
            }
            return returnValue;
        }

        /// <summary>
        /// Copies the picked tank into the flat fields, whose setters do not mark the row dirty;
        /// the SelectedFuelTank setter does that afterwards. A null selection leaves the previous
        /// tank values in place.
        /// </summary>
        private void OnSelectedFuelTankChanged()
        {
            if (SelectedFuelTank != null)
            {
                TankId = SelectedFuelTank.TankId;
                TankName = SelectedFuelTank.TankName;
                // A tank without a capacity clears TankCapacity, which turns off the capacity
                // check.
                TankCapacity = SelectedFuelTank.TankCapacity.HasValue ? (float?)SelectedFuelTank.TankCapacity.Value : null;
            }
        }

        private void OnSelectedGradeChanged()
        {
            if (SelectedGrade != null)
            {
                GradeId = SelectedGrade.Identifier;
                GradeName = SelectedGrade.Description;
                // Validation runs again at once so that the blank-grade error clears as soon as a
                // grade is chosen.
                Validate();
            }
        }

        private bool ValidateForDuplicateGrade()
        {
            return CheckForDuplicateGrade == null ? true : CheckForDuplicateGrade(this);
        }

        /// <summary>
        /// Releases the lookup lists and the selected tank through their backing fields, so no
        /// change notifications are raised; the selected grade is only dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_gradeSupplyTypes != null)
            {
                _gradeSupplyTypes.Cleanup();
                _gradeSupplyTypes = null;
            }
            if (_selectedGrade != null)
            {
                _selectedGrade = null;
            }
            if (_fuelTanks != null)
            {
                _fuelTanks.Cleanup();
                _fuelTanks = null;
            }
            if (_selectedFuelTank != null)
            {
                _selectedFuelTank.Cleanup();
                _selectedFuelTank = null;
            }
            base.Cleanup();
        }
    }
}
