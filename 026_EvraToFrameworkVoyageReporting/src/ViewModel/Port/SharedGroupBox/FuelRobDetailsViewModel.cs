/*
 * Builds and validates a grid of fuel ROB rows, with one PortCallFuelRobDetailsViewModel per fuel
 * type, from flat lists of attribute records. The fuel-type and attribute-description lookups are
 * stored by SetFuelTypes and SetConsumptionCategoryAttributes and only read later by
 * SetChildOject, so they must be set before it is called. SetChildOject merges saved values into
 * the template records, groups them by RobTypeId, orders the rows by the fuel-type lookup and
 * builds the column headers. It also subscribes to every row's ValueChanged event. Validate and
 * IsValid apply the same emptiness and row checks, but only Validate raises alerts, and Cleanup
 * releases the lookups and rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox
{
    /// <summary>
    /// Contains the fuel ROB details view model
    /// </summary>
    public partial class FuelRobDetailsViewModel : BaseViewModel
    {
        private List<Lookup> _fuelTypes;
        private List<Lookup> _consumptionCategoryAttributes;
        private bool _isRobSurvey;
        private SpecialisedObservableCollection<PortCallFuelRobDetailsViewModel> _fuelRobList;
        private List<string> _attributeNameList;
        private bool _isValidationRequired;
        private List<string> _listOfFuel;

        public bool IsRobSurvey
        {
            get { return _isRobSurvey; }
            set
            {
                Set(() => IsRobSurvey, ref _isRobSurvey, value);
            }
        }

        /// <summary>
        /// Fixed by the constructor or by SetDesignTimeDate, and passed on to each row. When
        /// EOSP/FAOP mode is on, Validate skips the ME/DG check and SetChildOject copies the EOSP
        /// hours to FAOP without subtracting anything.
        /// </summary>
        public bool IsEospFaopModeEnable { get; private set; }
        public bool IsConsumptionModeEnable { get; private set; }

        /// <summary>
        /// Gets or sets the value of fuel rob list.
        /// </summary>
        public SpecialisedObservableCollection<PortCallFuelRobDetailsViewModel> FuelRobList
        {
            get { return _fuelRobList; }
            set { Set(() => FuelRobList, ref _fuelRobList, value); }
        }

        /// <summary>
        /// Gets or sets the value of attribute name list
        /// </summary>
        public List<string> AttributeNameList
        {
            get { return _attributeNameList; }
            set { Set(() => AttributeNameList, ref _attributeNameList, value); }
        }

        /// <summary>
        /// Gets or sets the vale of isValidationRequired
        /// </summary>
        public bool IsValidationRequired
        {
            get { return _isValidationRequired; }
            set { Set(() => IsValidationRequired, ref _isValidationRequired, value); }
        }

        /// <summary>
        /// Gets or sets the value of list of fuels
        /// </summary>
        public List<string> ListOfFuel
        {
            get { return _listOfFuel; }
            set { Set(() => ListOfFuel, ref _listOfFuel, value); }
        }

        #region Construct

        /// <summary>
        /// Initializes a new instance of the <see cref="FuelRobDetailsViewModel"/> class.
        /// </summary>
        public FuelRobDetailsViewModel(INavigationContext context, bool isEospFaopModeEnable = false, bool isConsumptionModeEnable = false)
            : base(context)
        {
            IsEospFaopModeEnable = isEospFaopModeEnable;
            IsConsumptionModeEnable = isConsumptionModeEnable;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FuelRobDetailsViewModel"/> class.
        /// </summary>
        public FuelRobDetailsViewModel()
            : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                // Gives the designer one sample row, so the view has something to show without a
                // live navigation context.
                SetDesignTimeDate(false, true);
            }
        }

        #endregion Construct

        #region Validation

        /// <summary>
        /// Validates data
        /// </summary>
        /// <returns>
        /// True when the object validates succeessfully, otherwise false
        /// </returns>
        public override bool Validate()
        {
            // A null or empty row list fails at once, whatever the flags are, and no alert is
            // shown in that case.
            var result = FuelRobList != null && FuelRobList.Any();
            // IsValidationRequired takes precedence, so the ROB survey check below runs only when
            // general validation is not required.
            if ((result) && (IsValidationRequired))
            {
                result = FuelRobList.Any(obj => obj.IsAnyDetailsFilled());
                if (!result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.ValidationError, "At least one fuel rob details is required");
                }
                else if (!IsEospFaopModeEnable)
                {
                    // Outside EOSP/FAOP mode, at least one row must also have ME or DG consumption
                    // filled in.
                    result = FuelRobList.Any(obj => obj.IsMeOrDgDetailsFill());
                    if (!result)
                    {
                        // The alert names the first row that has any details filled, since that is
                        // the row missing its ME/DG values.
                        var currentRecord = FuelRobList.FirstOrDefault(obj => obj.IsAnyDetailsFilled());
                        if (currentRecord != null)
                        {
                            VMService.DialogService.AlertOnUI(MessageType.ValidationError, string.Format("Either ME Consumption or DG Consumption is Required for {0}", currentRecord.Title));
                        }
                    }
                }
            }
            else if ((result) && (IsRobSurvey))
            {
                result = FuelRobList.Any(obj => obj.IsRobSurveyDetailsFilled());
                if (!result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.ValidationError, "At least one fuel rob details is required");
                }
            }

            if (result)
            {
                foreach (var record in FuelRobList)
                {
                    foreach (var attributeDetail in record.RobDetails)
                    {
                        // The non-short-circuit & calls Validate on every detail even after one
                        // has already failed, while still keeping the combined result false.
                        result = attributeDetail.Validate() & result;
                    }
                }
            }

            return result;
        }

        public override bool IsValid
        {
            get
            {
                // The same rules as Validate, but with no alerts and no ROB survey branch, so it
                // can be read silently, for example when a binding queries it.
                var result = FuelRobList != null && FuelRobList.Any();
                if ((result) && (IsValidationRequired))
                {
                    result = FuelRobList.Any(obj => obj.IsAnyDetailsFilled());

                    if (result && !IsEospFaopModeEnable)
                    {
                        result = FuelRobList.Any(obj => obj.IsMeOrDgDetailsFill());
                    }
                }
                if (result)
                {
                    foreach (var record in FuelRobList)
                    {
                        foreach (var attributeDetail in record.RobDetails)
                        {
                            // As in Validate, & makes the loop evaluate IsValid for every detail
                            // instead of stopping at the first failure.
                            result = attributeDetail.IsValid & result;
                        }
                    }
                }

                return result;
            }
        }
        #endregion Validation

        /// <summary>
        /// Set the eospDetails
        /// </summary>
        /// <param name="eospDetail"></param>
        /// <param name="faopDetail"></param>
        public void SetEospDetails( List<PortEventAttributeDetail> eospDetail, List<PortEventAttributeDetail> faopDetail)
        {
            // Both lists must be non-empty, otherwise nothing changes. The faopDetail records are
            // changed in place.
            if (eospDetail != null && eospDetail.Any() && faopDetail!=null && faopDetail.Any())
            {
                eospDetail.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FaopTotalHrs)).ToList().ForEach(template =>
                {
                    // For each EOSP FaopTotalHrs record, the FAOP FaopUtilizationHrs record with
                    // the same RobTypeId gets its value. For example, an EOSP value of 12 for one
                    // fuel sets that fuel's FAOP utilization to 12.
                    var child = faopDetail.FirstOrDefault(currentDetail => currentDetail.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FaopUtilizationHrs) && template.RobTypeId == currentDetail.RobTypeId);
                    if (child != null)
                    {
                        child.Value = template.Value;
                    }
                });
            }
        }

        /// <summary>
        /// Set the childe of the view model
        /// </summary>
        /// <param name="fuelRobTemplate"></param>
        /// <param name="fuelRobDetails"></param>
        public void SetChildOject(List<PortEventAttributeDetail> fuelRobTemplate, List<PortEventAttributeDetail> fuelRobDetails)
        {
            List<IGrouping<string, PortEventAttributeDetail>> robTypeGroupedItems = null;
            // With saved details, the values are merged into the templates. Without them, the FAOP
            // total is derived from the template values in the else branch.
            if (fuelRobTemplate != null && fuelRobTemplate.Any() && fuelRobDetails != null && fuelRobDetails.Any())
            {
                fuelRobTemplate.ForEach(template =>
                {
                    // A template matches a saved record on both AttributeId and RobTypeId. If
                    // several records match, the first one wins.
                    var child = fuelRobDetails.FirstOrDefault(currentDetail => (template.AttributeId == currentDetail.AttributeId && template.RobTypeId == currentDetail.RobTypeId));
                    if (child != null)
                    {
                        template.PpeId = child.PpeId;
                        // The saved PpeId is kept so the record stays linked. Only EospTotalHrs
                        // and FaopTotalHrs turn a saved null into 0, while other attributes keep
                        // null as null.
                        template.Value = ((template.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.EospTotalHrs)) && (template.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FaopTotalHrs))) ? child.Value : (child.Value ?? 0);
                    }
                    else
                    {
                        // With no saved record, the template value stays as it is. The exceptions
                        // are EospTotalHrs and read-only FaopTotalHrs, which turn null into 0.
                        template.Value = ((template.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.EospTotalHrs))
                            && ((template.AttributeId != EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FaopTotalHrs) || !template.IsReadOnly))) ? template.Value : (template.Value ?? 0);
                    }
                });
                robTypeGroupedItems = fuelRobTemplate.GroupBy(obj => obj.RobTypeId).ToList();
            }
            else if (fuelRobTemplate != null && fuelRobTemplate.Any())
            {
                robTypeGroupedItems = fuelRobTemplate.GroupBy(obj => obj.RobTypeId).ToList();
                robTypeGroupedItems.ForEach(obj =>
                {
                    // The source hours are taken from the first record in this fuel group whose
                    // attribute is EospTotalHrs or IdleHoursUtilizationHrs.
                    var eospAttribute = obj.FirstOrDefault(entity => entity.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.EospTotalHrs) || entity.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.IdleHoursUtilizationHrs));
                    var faopAttribute = obj.FirstOrDefault(entity => entity.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FaopTotalHrs));
                    if (faopAttribute != null && eospAttribute != null)
                    {
                        // Null or negative source hours are clamped to 0 before anything is
                        // derived from them.
                        eospAttribute.Value = eospAttribute.Value < 0 || eospAttribute.Value == null ? 0 : eospAttribute.Value;
                        if (!IsEospFaopModeEnable  && !IsConsumptionModeEnable)
                        {
                            var mainEngine = obj.FirstOrDefault(entity => entity.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.UtilizationHrs));
                            // The FAOP total is the EOSP hours minus UtilizationHrs. For example,
                            // 24 and 10 give 14, a null UtilizationHrs value gives 24 − 0 = 24,
                            // and no UtilizationHrs record gives 24.
                            faopAttribute.Value = mainEngine == null ? eospAttribute.Value : eospAttribute.Value - (mainEngine.Value ?? 0);
                        }
                        else
                        {
                            // In either special mode, the FAOP total simply equals the EOSP hours.
                            faopAttribute.Value = eospAttribute.Value;
                        }
                    }
                });
            }

            // With no fuel-type lookup the dictionary is empty, so no rows are built. ToDictionary
            // throws if two lookups share an Identifier.
            var fuelTypeDictionary = _fuelTypes != null ? _fuelTypes.ToDictionary(fuelType => fuelType.Identifier, fuelType => fuelType.Description) : new Dictionary<string, string>();
            FuelRobList = new SpecialisedObservableCollection<PortCallFuelRobDetailsViewModel>(NavigationContext);

            if (robTypeGroupedItems != null)
            {
                // Rows follow the lookup's keys, not the group order. A group whose RobTypeId has
                // no lookup entry gets no row.
                foreach (var robTypeId in fuelTypeDictionary.Keys)
                {
                    var fuelTypeRecord = robTypeGroupedItems.FirstOrDefault(obj => obj.Key == robTypeId);
                    if (fuelTypeRecord != null)
                    {
                        // Each row receives its records sorted by SortIndex, so every row's
                        // details line up with the column headers built below.
                        FuelRobList.Add(new PortCallFuelRobDetailsViewModel(fuelTypeRecord.OrderBy(x => x.SortIndex).ToList(), NavigationContext, IsEospFaopModeEnable, IsConsumptionModeEnable) { Title = fuelTypeDictionary.ContainsKey(fuelTypeRecord.Key) ? fuelTypeDictionary[fuelTypeRecord.Key] : null });
                    }
                }
            }

            if (FuelRobList != null && FuelRobList.Any())
            {
                // The leading empty string stands over the row-title column. The other headers are
                // taken from the first row's details only, and an attribute without a lookup
                // description gets a null header.
                var attributeNameList =
                    new List<string>() { string.Empty }
                    .Concat(FuelRobList.First().RobDetails.Select(obj => GetConsumptionCategoryAttributeDescription(obj.AttributeId))).ToList();
                AttributeNameList = attributeNameList;
                FuelRobList.ToList().ForEach(obj =>
                {
                    // Every row shares the same ListOfFuel list instance before it computes its
                    // ROB mismatch.
                    obj.ListOfFuel = ListOfFuel;
                    obj.SetROBMismatchValue();
                    obj.ValueChanged += OnValueChanged;
                });
            }
        }

        /// <summary>
        /// Get the description of the attribute.
        /// </summary>
        /// <param name="attributeId"></param>
        /// <returns></returns>
        private string GetConsumptionCategoryAttributeDescription(string attributeId)
        {
            // Returns the Description of the first lookup whose Identifier equals attributeId, or
            // null if there is none. object.Equals also accepts a null attributeId.
            return ((_consumptionCategoryAttributes != null) && _consumptionCategoryAttributes.Any(breakDown => object.Equals(breakDown.Identifier, attributeId))) ?
                _consumptionCategoryAttributes.First(breakDown => object.Equals(breakDown.Identifier, attributeId)).Description : null;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            // Passes an edit in any row on as a property change named "OnValueChanged", so
            // listeners of this view model learn that a value changed.
            RaisePropertyChanged("OnValueChanged");
        }

        /// <summary>
        /// Set/update the ROB mismatch
        /// </summary>
        /// <param name="eospFaopDetails">
        /// The EOSP & Faop records
        /// </param>
        /// <param name="listOfFuel">
        /// The master fuel codes string array
        /// </param>
        internal void SetROBMisMatch(List<VoyageActivityReport> eospFaopDetails, List<string> listOfFuel)
        {
            if (FuelRobList != null)
            {
                // Iterates over a copy of the collection, and each row recomputes its mismatch
                // from the given EOSP/FAOP records and fuel codes.
                FuelRobList.ToList().ForEach(x => 
                {
                    x.SetROBMismatchValue(eospFaopDetails, listOfFuel);
                });
            }
        }

        /// <summary>
        /// Sets the values for fuel types
        /// </summary>
        /// <param name="fuelTypes"></param>
        public void SetFuelTypes(List<Lookup> fuelTypes)
        {
            // Only the list reference is stored. It is read at the next SetChildOject call, so
            // changing the fuel types later has no effect until the rows are rebuilt.
            _fuelTypes = fuelTypes;
        }

        /// <summary>
        /// Sets the value for consumption category attributes
        /// </summary>
        /// <param name="consumptionCategoryAttributes"></param>
        public void SetConsumptionCategoryAttributes(List<Lookup> consumptionCategoryAttributes)
        {
            _consumptionCategoryAttributes = consumptionCategoryAttributes;
        }

        #region Cleanup

        /// <summary>
        /// Performs cleanup of inner object data
        /// </summary>
        /// <summary>
        /// Fills the designer's sample: one type with a row for each breakdown member.
        /// </summary>
        public void SetDesignTimeDate(bool isEospFaopModeEnable, bool canEdit = true)
        {
            // Passing null details sends SetChildOject down its derivation branch, so the sample
            // FAOP values are computed from the sample EOSP hours.
            IsEospFaopModeEnable = isEospFaopModeEnable;
            SetFuelTypes(DesignTimeData.Types);
            SetChildOject(DesignTimeData.Rows<ConsumptionCategoryAttribute>(canEdit), null);
        }

        public override void Cleanup()
        {
            if (_fuelTypes != null)
            {
                // Clear also empties the list the caller passed in, because only its reference was
                // stored.
                _fuelTypes.Clear();
                _fuelTypes = null;
            }
            if (_consumptionCategoryAttributes != null)
            {
                _consumptionCategoryAttributes.Clear();
                _consumptionCategoryAttributes = null;
            }
            if (FuelRobList != null)
            {
                // Each row is cleaned up through the collection before the property is set to
                // null, which also raises a change notification.
                FuelRobList.Cleanup();
                FuelRobList = null;
            }
            if (AttributeNameList != null)
            {
                AttributeNameList.Clear();
                AttributeNameList = null;
            }
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
