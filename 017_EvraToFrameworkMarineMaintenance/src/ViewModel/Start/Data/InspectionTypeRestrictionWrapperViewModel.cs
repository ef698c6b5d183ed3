/*
 * Holds one inspection type restriction being edited. Dropdown selections for vessel group/type,
 * restriction type, operator and yes/no value are copied into the wrapped Entity as each one
 * changes. Each selection setter clears IsRestrictionDuplicate, writes the matching Entity fields
 * and marks the model dirty. Choosing a restriction type resets the values that depend on it and
 * recomputes the IsBit, IsNumeric and IsUnitsVisible flags from its data type. Setting IsBit to
 * true calls the callback passed to the constructor. CreateValidation reads these selections to
 * build the messages, and Cleanup clears them through their setters, so their side effects run
 * there too.
 */
using System;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class InspectionTypeRestrictionWrapperViewModel : InspectionTypeRestrictionViewModel
    {
        #region "Variables"
        /// <summary>
        /// Called with this instance whenever IsBit is assigned true. It is stored by the
        /// constructor and released in Cleanup.
        /// </summary>
        Action<InspectionTypeRestrictionWrapperViewModel> _setRestrictionOperator;
        VesselTypeViewModel _selectedVesselType;
        InspectionMaintainerAttributeDetail _selectedOperator;
        InspectionMaintainerAttributeDetail _selectedRestriction;
        /// <summary>
        /// Null means no yes/no choice has been made.
        /// </summary>
        InspectionTyepMaintainerRestrictionValue? _selectedBitValue;
        bool _isNumeric;
        bool _isBit;
        #endregion "Variables"

        #region "Properties"

        public VesselTypeViewModel SelectedVesselType
        {
            get { return _selectedVesselType; }
            set
            {
                // The side effects below run only when Set reports that the value actually
                // changed.
                if (Set(() => SelectedVesselType, ref _selectedVesselType, value))
                {
                    // A changed selection drops any earlier duplicate finding, so the duplicate
                    // messages in CreateValidation stop showing.
                    this.IsRestrictionDuplicate = false;
                    // With a null selection the Entity ids keep their previous values, but the
                    // model is still marked dirty.
                    if (this.Entity != null && value != null)
                    {
                        this.Entity.VgtId = value.ParentId;
                        // A parent (group) entry stores only the group id and clears VtyId. A
                        // child entry stores its ParentId as the group and its own id as the type.
                        this.Entity.VtyId = value.IsParent ? (string)null : value.VesselTypeId;
                    }

                    // Unlike the other setters, this runs even when Entity is null.
                    AddIsDirty();
                }
            }
        }
        public InspectionMaintainerAttributeDetail SelectedOperator
        {
            get { return _selectedOperator; }
            set
            {
                if (Set(() => SelectedOperator, ref _selectedOperator, value))
                {
                    this.IsRestrictionDuplicate = false;
                    if (this.Entity != null)
                    {
                        if (SelectedOperator != null)
                            this.Entity.IalIdMathematicalOperator = SelectedOperator.IalId;
                        else
                            this.Entity.IalIdMathematicalOperator = null;

                        AddIsDirty();
                    }
                }
            }
        }

        public InspectionMaintainerAttributeDetail SelectedRestriction
        {
            get { return _selectedRestriction; }
            set
            {
                // The reset block below runs before the flags are recomputed. If IsBit becomes
                // true, the callback runs after SelectedOperator was cleared, so an operator the
                // callback chooses is not wiped.
                if (Set(() => SelectedRestriction, ref _selectedRestriction, value))
                {
                    this.IsRestrictionDuplicate = false;

                    ItrDate = null;
                    ItrValue = null;
                    ItrValueBit = null;
                    // Clearing SelectedBitValue also cascades through its setter, which nulls
                    // SelectedValue and the Entity's ItrValueBit.
                    SelectedBitValue = null;
                    SelectedValue = null;
                    SelectedOperator = null;

                    if (this.Entity != null)
                    {
                        if (SelectedRestriction != null)
                        {
                            this.Entity.IalIdRestrictionType = SelectedRestriction.IalId;

                            // Each flag compares the restriction's numeric DataType with the key
                            // of the matching ComponentParameterDataType member. The flags are
                            // left unchanged when the restriction is cleared.
                            this.IsBit = SelectedRestriction.DataType == Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Boolean));
                            this.IsNumeric = SelectedRestriction.DataType == Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Numeric));
                            this.IsUnitsVisible = SelectedRestriction.DataType != Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Date));
                        }
                        else
                            this.Entity.IalIdRestrictionType = null;

                        AddIsDirty();
                    }
                }
            }
        }


        public InspectionTyepMaintainerRestrictionValue? SelectedBitValue
        {
            get { return _selectedBitValue; }
            set
            {
                if (Set(() => SelectedBitValue, ref _selectedBitValue, value))
                {
                    this.IsRestrictionDuplicate = false;
                    // SelectedValue holds the enum member's name, for example "Yes". This lets the
                    // non-null check in IsValueValid also cover boolean restrictions.
                    SelectedValue = SelectedBitValue != null ? Convert.ToString(SelectedBitValue) : null;
                    if (this.Entity != null)
                    {
                        // Yes maps to true, any other member maps to false, and no selection
                        // stores null.
                        this.Entity.ItrValueBit = SelectedBitValue != null ? (SelectedBitValue == InspectionTyepMaintainerRestrictionValue.Yes) : (Nullable<Boolean>)null;
                        AddIsDirty();
                    }
                }
            }
        }
        /// <summary>
        /// Gets or sets the value indicating if the entered value is numeric or not
        /// </summary>
        public Boolean IsNumeric
        {
            get { return _isNumeric; }
            set { Set(() => IsNumeric, ref _isNumeric, value); }
        }
        /// <summary>
        /// Gets or sets the value indicating if the entered value is bit or not
        /// </summary>
        public Boolean IsBit
        {
            get { return _isBit; }
            set
            {
                // The result of Set is ignored, so the callback runs on every assignment of true,
                // even when IsBit was already true.
                Set(() => IsBit, ref _isBit, value);
                if (IsBit)
                {
                    if (_setRestrictionOperator != null)
                        _setRestrictionOperator(this);
                }
            }
        }
        #endregion "Properties"

        /// <summary>
        /// Initializes a new instance of the InspectionTypeRestrictionWrapperViewModel class.
        /// </summary>
        /// <param name="entity">Entity</param>
        /// <param name="context">Context</param>
        /// <param name="selectedVesseltype">Vessel Type</param>
        /// <param name="selectedRestriction">Restriction</param>
        /// <param name="selectedOperator">Operator</param>
        /// <param name="setRestrictionOperator">Action</param>
        public InspectionTypeRestrictionWrapperViewModel(InspectionTypeRestriction entity, INavigationContext context,
            VesselTypeViewModel selectedVesseltype, InspectionMaintainerAttributeDetail selectedRestriction, InspectionMaintainerAttributeDetail selectedOperator, InspectionTyepMaintainerRestrictionValue? selectedBitValue,
            Action<InspectionTypeRestrictionWrapperViewModel> setRestrictionOperator)
            : base(entity, context)
        {
            // Backing fields are assigned directly so that loading an existing row does not reset
            // values, write to Entity or mark the model dirty.
            _selectedVesselType = selectedVesseltype;
            _selectedRestriction = selectedRestriction;
            _selectedOperator = selectedOperator;
            _setRestrictionOperator = setRestrictionOperator;
            _selectedBitValue = selectedBitValue;

            // This goes through the IsBit property, so for a boolean restriction the callback
            // already runs during construction.
            this.IsBit = SelectedRestriction != null ? SelectedRestriction.DataType == Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Boolean)) : false;
            this.IsNumeric = SelectedRestriction != null ? SelectedRestriction.DataType == Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Numeric)) : false;
            this.IsUnitsVisible = SelectedRestriction != null ? SelectedRestriction.DataType != Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Date)) : false;

            // A stored ItrValue wins. For example, ItrValue 5 gives "5". Otherwise the bit value's
            // name is used, or null if there is none.
            this.SelectedValue = entity == null || !entity.ItrValue.HasValue ? (_selectedBitValue != null ? Convert.ToString(_selectedBitValue) : null) : Convert.ToString(this.ItrValue);
        }

        /// <summary>
        /// Initializes a new instance of the InspectionTypeRestrictionWrapperViewModel class
        /// </summary>
        public InspectionTypeRestrictionWrapperViewModel()
        { }

        /// <summary>
        /// Create Validation for fields
        /// </summary>
        protected override void CreateValidation()
        {
            // An empty string means the property is valid.
            AddPropertyValidation(() => SelectedVesselType, () => SelectedVesselType == null ? "Group/type cannot be blank." : string.Empty);
            // The blank check reads the Entity-backed id rather than the selected object. A blank
            // value is reported before a duplicate.
            AddPropertyValidation(() => SelectedRestriction, () => string.IsNullOrWhiteSpace(IalIdRestrictionType) ? "Restriction type cannot be blank." : IsRestrictionDuplicate ? "Restriction already added for group/type." : string.Empty);
            AddPropertyValidation(() => SelectedOperator, () => IalIdMathematicalOperator == null ? "Operator cannot be blank." : IsRestrictionDuplicate ? "Restriction already added for group/type." : string.Empty);
            AddPropertyValidation(() => SelectedValue, () => IsValueValid());
            // A date is required only for date-type restrictions.
            AddPropertyValidation(() => ItrDate, () => SelectedRestriction != null && SelectedRestriction.DataType == Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Date)) && !ItrDate.HasValue ? "Date cannot be blank." : string.Empty);
            base.CreateValidation();
        }

        /// <summary>
        /// Returns the validation message for SelectedValue. Date restrictions are skipped here
        /// because ItrDate has its own rule.
        /// </summary>
        private string IsValueValid()
        {
            if (SelectedRestriction != null && SelectedRestriction.DataType != Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Date)))
            {
                // For a numeric restriction, a present value must also exceed 0. For example,
                // ItrValue 0 fails and 0.5 passes.
                if (this.SelectedValue == null)
                    return "Value cannot be blank.";
                else if (SelectedRestriction.DataType == Convert.ToInt32(EnumsHelper.GetKeyValue(ComponentParameterDataType.Numeric)) && this.ItrValue <= 0)
                    return "Value should be greater than 0.";
            }
            return string.Empty;
        }

        /// <summary>
        /// Perform cleanup activity for the view model
        /// </summary>
        public override void Cleanup()
        {
            // Each selection is cleared through its setter, so the usual side effects run.
            // Clearing SelectedRestriction resets the dependent values, and each cleared selection
            // writes the Entity again if Entity is present.
            if (SelectedVesselType != null)
            {
                SelectedVesselType.Cleanup();
                SelectedVesselType = null;
            }

            if (SelectedOperator != null)
            {
                SelectedOperator = null;
            }

            if (SelectedRestriction != null)
            {
                SelectedRestriction = null;
            }

            if (SelectedBitValue != null)
            {
                SelectedBitValue = null;
            }
            // The callback is released before the base cleanup runs.
            _setRestrictionOperator = null;
            base.Cleanup();
        }
    }
}
