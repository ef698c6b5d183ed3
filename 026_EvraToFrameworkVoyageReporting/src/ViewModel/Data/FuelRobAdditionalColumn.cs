/*
 * A view model for one editable cell in a fuel ROB grid. It holds the cell's value along with
 * tank, fuel type and grade details. It loads the grade choices for the cell's fuel type
 * asynchronously and reports value and grade edits to its owner through delegate fields. It also
 * checks the value against a predicate the owner supplies. Edits mark the cell dirty and notify
 * the owner only after SetStartMarkingDirty has been called, and SetCellValue and SetGradeValue
 * write values without triggering those notifications. Cleanup detaches every callback and
 * releases the grade list.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model;
using System.Windows.Controls;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class FuelRobAdditionalColumn : GenericColumn
    {
        /// <summary>
        /// Called from OnCellValueChanged with this cell, but only once dirty marking has started,
        /// so the owner can react to the edited value.
        /// </summary>
        public Action<FuelRobAdditionalColumn> OnValuesChanged;
        /// <summary>
        /// Called on every real SelectedGrade change, whether or not dirty marking has started, and
        /// always before the value-change path runs.
        /// </summary>
        public Action<FuelRobAdditionalColumn> OnGradeChanged;
        /// <summary>
        /// Supplied by the owner; when it returns true for this cell, the CellValue validation
        /// fails with the consumption-above-ROB message, and when it is null that check always
        /// passes.
        /// </summary>
        public Func<FuelRobAdditionalColumn, bool> ValidateTankConsumptionGreaterThanTankROB;

        /// <summary>
        /// Recomputed from FuelTypeId by SetOilGradeType at the start of each grade load.
        /// </summary>
        private OillGradeTypeSpecificationForVoyage _oillGradeType;
        private SpecialisedObservableCollection<Lookup> _gradeSupplyTypes;
        private Lookup _selectedGrade;
        /// <summary>
        /// Stays false while the grid is being filled so that initial values neither mark the cell
        /// dirty nor fire OnValuesChanged; only SetStartMarkingDirty sets it, and nothing shown
        /// resets it.
        /// </summary>
        private bool _startMarkingDirty;
        private Visibility _showReason = Visibility.Visible;
        private object _cellValue;
        private bool _isAllowNegative;
        private string _fuelGradeTypeId;
        private string _fuelGradeTypeName;
        private string _fuelTypeId;
        private string _fuelTypeName;
        private string _tankId;
        private string _tankName;
        private string _spaId;
        private string _psfId;
        private string _cellStyle;
        private string _ppeId;
        private string _consumptionId;
        private string _rowIdentifier;
        private bool _isCellReadOnly;
        /// <summary>
        /// Defaults to true, so a cell is treated as numeric unless the owner says otherwise.
        /// </summary>
        private bool _isNumeric = true;
        private bool _isTankROB;
        private bool _hasAnyTankConsumptionsFilled;
        private bool _shouldValidatedGrade;
        private bool _isNewTank;
        private float? _tankCapacity;

        public SpecialisedObservableCollection<Lookup> GradeSupplyTypes
        {
            get
            {
                return _gradeSupplyTypes;
            }

            set
            {
                Set(() => GradeSupplyTypes, ref _gradeSupplyTypes, value);
            }
        }

        public Lookup SelectedGrade
        {
            get
            {
                return _selectedGrade;
            }

            set
            {
                // The hook runs only when Set reports a change, so assigning the same Lookup again
                // fires no grade callbacks.
                if (Set(() => SelectedGrade, ref _selectedGrade, value))
                {
                    OnSelectedGradeChanged();
                }
            }
        }

        public bool StartMarkingDirty
        {
            get
            {
                return _startMarkingDirty;
            }
        }

        public object CellValue
        {
            get
            {
                return _cellValue;
            }

            set
            {
                // Equal values leave dirty state and callbacks untouched because the hook runs
                // only on a reported change.
                if (Set(() => CellValue, ref _cellValue, value))
                {
                    OnCellValueChanged();
                }
            }
        }

        public bool IsAllowNegative
        {
            get
            {
                return _isAllowNegative;
            }

            set
            {
                Set(() => IsAllowNegative, ref _isAllowNegative, value);
            }
        }

        public Visibility ShowReason
        {
            get
            {
                return _showReason;
            }
            set
            {
                Set(() => ShowReason, ref _showReason, value);
            }
        }

        public string FuelGradeTypeId
        {
            get
            {
                return _fuelGradeTypeId;
            }
            set
            {
                Set(() => FuelGradeTypeId, ref _fuelGradeTypeId, value);
            }
        }
        public string FuelGradeTypeName
        {
            get
            {
                return _fuelGradeTypeName;
            }
            set
            {
                Set(() => FuelGradeTypeName, ref _fuelGradeTypeName, value);
            }
        }
        public string FuelTypeId
        {
            get
            {
                return _fuelTypeId;
            }
            set
            {
                Set(() => FuelTypeId, ref _fuelTypeId, value);
            }
        }
        public string FuelTypeName
        {
            get
            {
                return _fuelTypeName;
            }
            set
            {
                Set(() => FuelTypeName, ref _fuelTypeName, value);
            }
        }
        public string TankId
        {
            get
            {
                return _tankId;
            }
            set
            {
                Set(() => TankId, ref _tankId, value);
            }
        }
        public string TankName
        {
            get
            {
                return _tankName;
            }
            set
            {
                Set(() => TankName, ref _tankName, value);
            }
        }
        public string SpaId
        {
            get
            {
                return _spaId;
            }
            set
            {
                Set(() => SpaId, ref _spaId, value);
            }
        }
        public string PsfId
        {
            get
            {
                return _psfId;
            }
            set
            {
                Set(() => PsfId, ref _psfId, value);
            }
        }

        public string CellStyle
        {
            get
            {
                return _cellStyle;
            }
            set
            {
                Set(() => CellStyle, ref _cellStyle, value);
            }
        }
        public string PpeId
        {
            get
            {
                return _ppeId;
            }
            set
            {
                Set(() => PpeId, ref _ppeId, value);
            }
        }
        public string ConsumptionId
        {
            get
            {
                return _consumptionId;
            }
            set
            {
                Set(() => ConsumptionId, ref _consumptionId, value);
            }
        }
        public string RowIdentifier
        {
            get
            {
                return _rowIdentifier;
            }
            set
            {
                Set(() => RowIdentifier, ref _rowIdentifier, value);
            }
        }
        public bool IsCellReadOnly
        {
            get
            {
                return _isCellReadOnly;
            }
            set
            {
                Set(() => IsCellReadOnly, ref _isCellReadOnly, value);
            }
        }
        private string _isReadOnlyBinding;
        /// <summary>
        /// Name of the cell property the grid binds the column's read-only state to (e.g. "IsCellReadOnly").
        /// </summary>
        public string IsReadOnlyBinding
        {
            get
            {
                return _isReadOnlyBinding;
            }
            set
            {
                Set(() => IsReadOnlyBinding, ref _isReadOnlyBinding, value);
            }
        }
        /// <summary>
        /// For the grade row this is true when the tank is new or no grade id is known yet. For
        /// example, ConsumptionId "GradeName", IsNewTank false and FuelGradeTypeId "" give a
        /// dropdown.
        /// </summary>
        public bool IsGradeDropDown
        {
            get
            {
                return ConsumptionId == "GradeName" && (IsNewTank || string.IsNullOrWhiteSpace(FuelGradeTypeId));
            }
        }

        public bool IsGrade
        {
            get
            {
                // The exact complement of IsGradeDropDown within the "GradeName" row, so one of
                // the two is true there; on every other row both are false.
                return ConsumptionId == "GradeName" && !IsNewTank && !string.IsNullOrWhiteSpace(FuelGradeTypeId);
            }
        }
        public bool IsNumeric
        {
            get
            {
                return _isNumeric;
            }
            set
            {
                Set(() => IsNumeric, ref _isNumeric, value);
            }
        }
        public bool IsTankROB
        {
            get
            {
                return _isTankROB;
            }
            set
            {
                Set(() => IsTankROB, ref _isTankROB, value);
            }
        }
        public bool HasAnyTankConsumptionsFilled
        {
            get
            {
                return _hasAnyTankConsumptionsFilled;
            }
            set
            {
                Set(() => HasAnyTankConsumptionsFilled, ref _hasAnyTankConsumptionsFilled, value);
            }
        }
        public bool ShouldValidateGrade
        {
            get
            {
                return _shouldValidatedGrade;
            }
            set
            {
                Set(() => ShouldValidateGrade, ref _shouldValidatedGrade, value);
            }
        }

        public bool IsNewTank
        {
            get
            {
                return _isNewTank;
            }
            set
            {
                Set(() => IsNewTank, ref _isNewTank, value);
            }
        }

        public float? TankCapacity
        {
            get
            {
                return _tankCapacity;
            }
            set
            {
                Set(() => TankCapacity, ref _tankCapacity, value);
            }
        }

        public FuelRobAdditionalColumn(INavigationContext context) : base(context)
        {
            // Registering here means CellValue is validated from the first edit onward.
            CreateValidations();
        }

        private void OnSelectedGradeChanged()
        {
            // A grade fills the grade id, grade name and displayed text from the same Lookup, and
            // no grade clears all three together.
            if (SelectedGrade != null)
            {
                FuelGradeTypeId = SelectedGrade.Identifier;
                FuelGradeTypeName = SelectedGrade.Description;
                CellValue = SelectedGrade.Description;
            }
            else
            {
                FuelGradeTypeId = null;
                FuelGradeTypeName = null;
                CellValue = null;
            }
            RaiseOnGradeChanged();
            // Called explicitly because the CellValue setter only runs the hook when the text
            // actually changes, such as when two grades share a description, so a grade switch
            // still reaches dirty marking and OnValuesChanged.
            OnCellValueChanged();
        }

        private void RaiseOnGradeChanged()
        {
            if (OnGradeChanged != null)
            {
                OnGradeChanged(this);
            }
        }

        private void CreateValidations()
        {
            // Ties ValidateTankConsumption to CellValue, so the owner's predicate is consulted for
            // this property.
            AddPropertyValidation(() => CellValue, ValidateTankConsumption);
        }

        /// <summary>
        /// Returns the error text when the owner's predicate returns true and null otherwise; null
        /// means valid.
        /// </summary>
        private string ValidateTankConsumption()
        {
            if (ValidateTankConsumptionGreaterThanTankROB != null)
            {
                if (ValidateTankConsumptionGreaterThanTankROB(this))
                {
                    return "Tank Consumption cannot be greater than Tank ROB";
                }
            }
            return null;
        }
        private string ValidateValue()
        {
            // Non-numeric cells, read-only cells and values still held as text are accepted
            // without checks.
            if (!IsNumeric || IsCellReadOnly || (CellValue != null && CellValue is string))
            {
                return string.Empty;
            }

            // A null value counts as 0 here, so it passes the range checks below.
            float value = 0.0f;

            if (CellValue != null)
            {
                value = (float)Convert.ToDecimal(CellValue);
            }

            if (value < 0)
            {
                return "Quantity required cannot be less than zero.";
            }

            // 1e+20 is the upper bound; a value of exactly 1e+20 is still accepted.
            if (value > 1e+20f)
            {
                return String.Format("Quantity required cannot be more than {0}.", 1e+20f);
            }

            // A ROB cell for a tank whose consumptions are filled needs a positive value. For
            // example, a value of 0 passes the range checks, but HasNumericValue returns false, so
            // this message is returned.
            if (IsTankROB && HasAnyTankConsumptionsFilled && !HasNumericValue())
            {
                return "Tank ROB cannot be blank or 0.";
            }

            return string.Empty;
        }

        /// <summary>
        /// A new tank without a chosen grade both raises an error alert on the UI and returns the
        /// same message; in every other case it returns an empty string.
        /// </summary>
        private string ValidateSelectedGrade()
        {
            if (_isNewTank && _selectedGrade == null)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, string.Format("{0} Tank grade cannot be blank", Header));
                return String.Format("{0} Tank grade cannot be blank", Header);
            }

            return string.Empty;
        }

        private void OnCellValueChanged()
        {
            // Before SetStartMarkingDirty, changes update the value silently without dirty marking
            // or the owner callback.
            if (_startMarkingDirty)
            {
                AddIsDirty();
                RaiseOnValuesChanged();
            }
        }

        private void RaiseOnValuesChanged()
        {
            if (OnValuesChanged != null)
            {
                OnValuesChanged(this);
            }
        }

        /// <summary>
        /// One-way switch that the owner calls once initial values are in place, after which edits
        /// mark the cell dirty and fire OnValuesChanged.
        /// </summary>
        public void SetStartMarkingDirty()
        {
            _startMarkingDirty = true;
        }

        /// <summary>
        /// True only for a value strictly above zero. For example, " 12.5 " trims and parses to
        /// 12.5, so the result is true. Text that fails to parse leaves the value at 0 and returns
        /// false, as do "0", null and any type other than float, decimal, double or Int32.
        /// </summary>
        public bool HasNumericValue()
        {
            if (CellValue == null)
            {
                return false;
            }

            decimal value = 0;

            if (CellValue is string && decimal.TryParse(CellValue.ToString().Trim(), out value))
            {
                return value > 0;
            }
            else
            {
                if (CellValue is float || CellValue is decimal || CellValue is double || CellValue is Int32)
                {
                    value = Convert.ToDecimal(CellValue);
                }
                return value > 0;
            }
        }

        public bool HasNegativeValue()
        {
            // Text is never reported as negative, even "-5"; only float, decimal, double and Int32
            // values are compared against zero.
            if (CellValue == null || CellValue is string)
            {
                return false;
            }

            decimal value = 0;
            if (CellValue is float || CellValue is decimal || CellValue is double || CellValue is Int32)
            {
                value = Convert.ToDecimal(CellValue);
            }
            return value < 0;
        }

        /// <summary>
        /// Converts the cell to a float for arithmetic. Trimmed text is parsed as a decimal, and
        /// decimal, double and float values are converted directly. Null, unparseable text and any
        /// other type give 0.0f.
        /// </summary>
        public float GetFloatValue()
        {
            if (CellValue == null)
            {
                return 0.0f;
            }

            if (CellValue is string)
            {
                decimal value = 0;
                if (decimal.TryParse(CellValue.ToString().Trim(), out value))
                {
                    return (float)value;
                }
            }
            else if (CellValue is decimal || CellValue is double || CellValue is float)
            {
                return (float)Convert.ToDecimal(CellValue);
            }

            return 0.0f;
        }

        /// <summary>
        /// Maps FuelTypeId to the matching grade specification; an unrecognised or null id falls
        /// back to DM.
        /// </summary>
        private void SetOilGradeType()
        {
            if (FuelTypeId == EnumsHelper.GetKeyValue(FuelType.DM))
            {
                _oillGradeType = OillGradeTypeSpecificationForVoyage.DM;
            }
            else if (FuelTypeId == EnumsHelper.GetKeyValue(FuelType.DO))
            {
                _oillGradeType = OillGradeTypeSpecificationForVoyage.DO;
            }
            else if (FuelTypeId == EnumsHelper.GetKeyValue(FuelType.FO))
            {
                _oillGradeType = OillGradeTypeSpecificationForVoyage.FO;
            }
            else if (FuelTypeId == EnumsHelper.GetKeyValue(FuelType.FW))
            {
                _oillGradeType = OillGradeTypeSpecificationForVoyage.FW;
            }
            else if (FuelTypeId == EnumsHelper.GetKeyValue(FuelType.FWP))
            {
                _oillGradeType = OillGradeTypeSpecificationForVoyage.FWP;
            }
            else
            {
                _oillGradeType = OillGradeTypeSpecificationForVoyage.DM;
            }
        }

        /// <summary>
        /// Starts the asynchronous load without waiting for it, so GradeSupplyTypes and
        /// SelectedGrade are filled in later.
        /// </summary>
        public void SetOilGradeTypes(CancellationToken token)
        {
            var t = SetOilGradeTypesAsync(token);
        }

        public async Task SetOilGradeTypesAsync(CancellationToken token)
        {
            SetOilGradeType();
            // The busy count is raised before the call and lowered in finally, so it returns to
            // balance even when the call throws or is cancelled.
            AddIsBusy();

            List<Lookup> response = null;
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetOilGradeTypes(FuelTypeId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // GradeSupplyTypes is replaced with a new collection on every load, never left null
            // after one.
            if (response != null)
            {
                GradeSupplyTypes = new SpecialisedObservableCollection<Lookup>(NavigationContext, response);
            }
            else
            {
                GradeSupplyTypes = new SpecialisedObservableCollection<Lookup>(NavigationContext);
            }

            // Re-selects the stored grade by id in the fresh list. If no item matches,
            // FirstOrDefault gives null; when a grade was selected before, that clears
            // FuelGradeTypeId, FuelGradeTypeName and CellValue through OnSelectedGradeChanged.
            if (!string.IsNullOrWhiteSpace(FuelGradeTypeId))
            {
                SelectedGrade = GradeSupplyTypes.FirstOrDefault(x => x.Identifier == FuelGradeTypeId);
            }
        }

        /// <summary>
        /// Raises a change for GradeSupplyTypes without replacing it, so bindings re-read the
        /// current list.
        /// </summary>
        public void OnCellDataChanged()
        {
            RaisePropertyChanged(() => GradeSupplyTypes);
        }

        /// <summary>
        /// Clears dirty state on the grade list first, when one exists, and then on the cell
        /// itself.
        /// </summary>
        public void ClearAllIsDirty()
        {
            if (_gradeSupplyTypes != null)
            {
                _gradeSupplyTypes.ClearIsDirty();
            }
            ClearIsDirty();
        }

        /// <summary>
        /// Writes the field directly and raises PropertyChanged, bypassing OnCellValueChanged, so
        /// programmatic updates neither mark the cell dirty nor call OnValuesChanged.
        /// </summary>
        public void SetCellValue(object cellValue)
        {
            _cellValue = cellValue;
            RaisePropertyChanged(() => CellValue);
        }

        /// <summary>
        /// Copies another cell's grade into this one. Because the field is assigned directly,
        /// OnSelectedGradeChanged does not run, so CellValue is left as it is and neither grade nor
        /// value callbacks fire.
        /// </summary>
        public void SetGradeValue(FuelRobAdditionalColumn cell)
        {
            FuelGradeTypeId = cell.FuelGradeTypeId;
            FuelGradeTypeName = cell.FuelGradeTypeName;
            _selectedGrade = cell.SelectedGrade;
            RaisePropertyChanged(() => SelectedGrade);
        }

        public override void Cleanup()
        {
            // Dropping the owner callbacks first means nothing runs back into the owner while the
            // rest is torn down.
            OnValuesChanged = null;
            OnGradeChanged = null;

            if (_gradeSupplyTypes != null)
            {
                _gradeSupplyTypes.Cleanup();
                _gradeSupplyTypes = null;
            }

            if (_selectedGrade != null)
            {
                _selectedGrade = null;
            }

            if (ValidateTankConsumptionGreaterThanTankROB != null)
            {
                // Removes each subscriber from the predicate one by one before nulling the field,
                // and base.Cleanup runs last.
                foreach (Func<FuelRobAdditionalColumn, bool> del in ValidateTankConsumptionGreaterThanTankROB.GetInvocationList())
                {
                    ValidateTankConsumptionGreaterThanTankROB -= del;
                }

                ValidateTankConsumptionGreaterThanTankROB = null;
            }

            base.Cleanup();
        }
    }
}
