/*
 * Backs the DETAILS tab for adding or editing an inspection type, with the entered values held on
 * a shared InspectionTypeMaintainerDetailViewModel. The constructor registers validation rules and
 * starts, without awaiting, a single fetch of five lookup attribute groups. When that fetch
 * returns, the rows are split into one dropdown list per group, JSON settings are parsed for the
 * expiry or due date entries, and SetDropDowns selects the items that match the values already on
 * the detail model. After that, each changed selection writes its id and description back into the
 * detail model. Validate combines the detail model's checks with this tab's own rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using CommonContract = EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Maintainer;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using p = Newtonsoft.Json.JsonConvert;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.InspectionManager;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Selections are kept here, but the values that count live on InspectionDetails. A setter
    /// forwards to its On...Changed handler only when Set reports a change. SetDropDowns writes the
    /// backing fields directly and raises the notifications itself, so its initial selections are
    /// not written back through those handlers.
    /// </summary>
    public class InspectionTypeDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Shared with the surrounding add/edit screen. The handlers below write into it, and
        /// Cleanup calls its Cleanup and drops the reference.
        /// </summary>
        private InspectionTypeMaintainerDetailViewModel _inspectionDetails;
        /// <summary>
        /// Each of these lists is cut from the same service result, keeping only the rows whose
        /// LookupCode matches its attribute group.
        /// </summary>
        private List<InspectionMaintainerAttributeDetail> _typeList;
        private List<InspectionMaintainerAttributeDetail> _intervalUnitList;
        private List<InspectionMaintainerAttributeDetail> _applicableForList;
        private List<InspectionMaintainerAttributeDetail> _categoryList;
        /// <summary>
        /// Currently chosen dropdown items. They are matched either by AttributeName or by IalId,
        /// depending on which key the detail model stores for that field.
        /// </summary>
        private InspectionMaintainerAttributeDetail _selectedCategory;
        private InspectionMaintainerAttributeDetail _selectedApplicableFor;
        private InspectionMaintainerAttributeDetail _selectedInitialIntervalUnit;
        private InspectionMaintainerAttributeDetail _selectedDefIntervalUnit;
        private InspectionMaintainerAttributeDetail _selectedType;
        private bool _isInViewMode;

        private List<InspectionMaintainerAttributeDetail> _inspectionRequiredDateTypeList;
        private InspectionMaintainerAttributeDetail _selectedInspectionRequiredDateType;
        private InspectionRequiredDateTypeAttributes _inspectionRequiredDateTypeAttribute;
        /// <summary>
        /// Keyed by the IalId of each expiry or due date entry, with the value parsed from that
        /// entry's JSON Description. Entries with a blank Description get no key.
        /// </summary>
        private Dictionary<string, InspectionRequiredDateTypeAttributes> _inspectionRequiredDateTypeAttributeList;

        public InspectionTypeMaintainerDetailViewModel InspectionDetails
        {
            get { return _inspectionDetails; }
            set { Set(() => InspectionDetails, ref _inspectionDetails, value); }
        }

        public List<InspectionMaintainerAttributeDetail> TypeList
        {
            get { return _typeList; }
            set { Set(() => TypeList, ref _typeList, value); }
        }

        public List<InspectionMaintainerAttributeDetail> IntervalUnitList
        {
            get { return _intervalUnitList; }
            set { Set(() => IntervalUnitList, ref _intervalUnitList, value); }
        }

        public List<InspectionMaintainerAttributeDetail> ApplicableForList
        {
            get { return _applicableForList; }
            set { Set(() => ApplicableForList, ref _applicableForList, value); }
        }

        public List<InspectionMaintainerAttributeDetail> CategoryList
        {
            get { return _categoryList; }
            set { Set(() => CategoryList, ref _categoryList, value); }
        }

        public InspectionMaintainerAttributeDetail SelectedCategory
        {
            get { return _selectedCategory; }
            set
            {
                // Set returns true only when the value actually differs, so the handler does not
                // run again when the same item is reselected.
                if (Set(() => SelectedCategory, ref _selectedCategory, value))
                    OnSelectedCategoryChanged();
            }
        }

        public InspectionMaintainerAttributeDetail SelectedApplicableFor
        {
            get { return _selectedApplicableFor; }
            set
            {
                if (Set(() => SelectedApplicableFor, ref _selectedApplicableFor, value))
                    OnSelectedApplicableForChanged();
            }
        }

        public InspectionMaintainerAttributeDetail SelectedInitialIntervalUnit
        {
            get { return _selectedInitialIntervalUnit; }
            set
            {
                if (Set(() => SelectedInitialIntervalUnit, ref _selectedInitialIntervalUnit, value))
                    OnSelectedInitialIntervalChanged();
            }
        }

        public InspectionMaintainerAttributeDetail SelectedDefIntervalUnit
        {
            get { return _selectedDefIntervalUnit; }
            set
            {
                if (Set(() => SelectedDefIntervalUnit, ref _selectedDefIntervalUnit, value))
                    OnSelectedDefIntervalChanged();
            }
        }

        public InspectionMaintainerAttributeDetail SelectedType
        {
            get { return _selectedType; }
            set
            {
                if (Set(() => SelectedType, ref _selectedType, value))
                    OnSelectedTypeChanged();
            }
        }

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public List<InspectionMaintainerAttributeDetail> InspectionRequiredDateTypeList
        {
            get { return _inspectionRequiredDateTypeList; }
            set { Set(() => InspectionRequiredDateTypeList, ref _inspectionRequiredDateTypeList, value); }
        }

        public InspectionMaintainerAttributeDetail SelectedInspectionRequiredDateType
        {
            get { return _selectedInspectionRequiredDateType; }
            set
            {
                if (Set(() => SelectedInspectionRequiredDateType, ref _selectedInspectionRequiredDateType, value))
                    OnSelectedInspectionRequiredDateTypeChanged();
            }
        }

        public InspectionRequiredDateTypeAttributes InspectionRequiredDateTypeAttribute
        {
            get { return _inspectionRequiredDateTypeAttribute; }
            set { Set(() => InspectionRequiredDateTypeAttribute, ref _inspectionRequiredDateTypeAttribute, value); }
        }

        public Dictionary<string, InspectionRequiredDateTypeAttributes> InspectionRequiredDateTypeAttributeList
        {
            get { return _inspectionRequiredDateTypeAttributeList; }
            set { Set(() => InspectionRequiredDateTypeAttributeList, ref _inspectionRequiredDateTypeAttributeList, value); }
        }   

        /// <summary>
        /// InspectionDetails is assigned before CreateValidations because the rules read it. The
        /// load is started and its task discarded, so the constructor returns before the lists
        /// exist, and SetDropDowns runs later when the data arrives.
        /// </summary>
        public InspectionTypeDetailsTabViewModel(INavigationContext context, InspectionTypeMaintainerDetailViewModel inspectionDetails) : base(context, "DETAILS", true, true)
        {
            InspectionDetails = inspectionDetails;
            CreateValidations();
            _ = GetInspectionMaintainerAttribute();
        }
        /// <summary>
        /// Design-time constructor. It uses the design navigation context, has no detail model and
        /// starts no load.
        /// </summary>
        public InspectionTypeDetailsTabViewModel() : base(NavigationContext.DesignContext(), "DETAILS", false, true)
        {
            if (IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// Each check is placed before IsTabValid in its &amp;&amp; so that it always runs, even
        /// after an earlier one has failed. For example, an invalid detail model still lets
        /// base.Validate run and set this tab's messages.
        /// </summary>
        public override bool Validate()
        {
            IsTabValid = true;
            if (_inspectionDetails != null)
            {
                IsTabValid = _inspectionDetails.Validate() && IsTabValid;
            }
            IsTabValid = base.Validate() && IsTabValid;
            return IsTabValid;
        }

        /// <summary>
        /// Each rule returns a message to report a failure and string.Empty to pass.
        /// </summary>
        private void CreateValidations()
        {
            AddPropertyValidation(() => SelectedType, () => SelectedType == null ? "Type cannot be blank." : string.Empty);

            // The unit is required only when an interval applies and a default interval is set.
            // For example, IsIntervalApplicable true, DefaultInterval 6 and no unit gives the
            // message, while DefaultInterval 0 passes. The == true test treats any other value as
            // not applicable.
            AddPropertyValidation(() => SelectedDefIntervalUnit, () => InspectionDetails != null && InspectionDetails.IsIntervalApplicable == true && InspectionDetails.DefaultInterval > 0 && SelectedDefIntervalUnit == null ? "Interval unit cannot be blank." : string.Empty);

            // Same rule for the initial interval, keyed on IntervalMonths > 0 instead of
            // DefaultInterval.
            AddPropertyValidation(() => SelectedInitialIntervalUnit, () => InspectionDetails != null && InspectionDetails.IsIntervalApplicable == true && InspectionDetails.IntervalMonths > 0 && SelectedInitialIntervalUnit == null ? "Interval unit cannot be blank." : string.Empty);

            AddPropertyValidation(() => SelectedCategory, () => SelectedCategory == null ? "Category cannot be blank." : string.Empty);

            // Fails in two cases: no selection, or NotApplicable chosen while the inspection is
            // mandatory. Any other selection passes.
            AddPropertyValidation(() => SelectedInspectionRequiredDateType, () =>
            {
                if (SelectedInspectionRequiredDateType == null)
                {
                    return string.Format("{0} cannot be blank.", "Expiry / Due Date");
                }
                else if (SelectedInspectionRequiredDateType != null 
                    && SelectedInspectionRequiredDateType.IalId.Equals(EnumsHelper.GetKeyValue(InspectionRequiredDateType.NotApplicable)) 
                    && InspectionDetails != null 
                    && InspectionDetails.IsInspectionMandatory)
                {
                    return "Expiry/due date cannot be not applicable since Inspection is mandatory.";
                }
                else
                return string.Empty;
            });
        }

        private async Task GetInspectionMaintainerAttribute()
        {
            // The busy marker is removed in finally, so the indicator clears whether the call
            // completes, is cancelled or throws.
            AddIsBusy();

            CancellationToken token = GetCurrentCancellationToken();

            List<InspectionMaintainerAttributeDetail> result = null;

            try
            {
                // One request covers all five groups. The rows are told apart afterwards by
                // LookupCode.
                result = await VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(new List<InspectionMaintainerAttribute>
                {
                    InspectionMaintainerAttribute.ApplicableFor,
                    InspectionMaintainerAttribute.InspectionCategory,
                    InspectionMaintainerAttribute.IntervalUnit,
                    InspectionMaintainerAttribute.InspectionType,
                    InspectionMaintainerAttribute.InspectionRequiredDateType
                },token);
            }
            catch(OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves result null. In that case, or when the service returns no
            // rows, no list is replaced, but SetDropDowns still runs against whatever lists
            // already exist.
            if (result != null && result.Any())
            {
                // A group is assigned only if it has rows, so a group missing from the result
                // keeps its earlier list, which is null on the first load.
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.ApplicableFor)))
                {
                    ApplicableForList = result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.ApplicableFor)).ToList(); 
                }
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.IntervalUnit)))
                {
                    IntervalUnitList = result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.IntervalUnit)).ToList();
                }
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.InspectionCategory)))
                {
                    CategoryList = result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.InspectionCategory)).ToList();
                }
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.InspectionType)))
                {
                    TypeList = result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.InspectionType)).ToList();
                }
                if (result.Any(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.InspectionRequiredDateType)))
                {
                    InspectionRequiredDateTypeList = result.Where(r => r.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.InspectionRequiredDateType)).ToList();

                    // Rebuilt together with InspectionRequiredDateTypeList, so whenever that list
                    // comes from a load, this dictionary exists for
                    // AssignInspectionRequiredAttribute to read.
                    InspectionRequiredDateTypeAttributeList = new Dictionary<string, InspectionRequiredDateTypeAttributes>();

                    InspectionRequiredDateTypeList.ForEach(x =>
                    {
                        // Dictionary.Add throws on a repeated key, so IalId values in this group
                        // must be unique. Blank descriptions are skipped, which leaves those
                        // entries without attributes.
                        if (!string.IsNullOrWhiteSpace(x.Description))
                        {
                            var atts = p.DeserializeObject<InspectionRequiredDateTypeAttributes>(x.Description);
                            InspectionRequiredDateTypeAttributeList.Add(x.IalId, atts);
                        }
                    });
                }
            }
            SetDropDowns();
        }

        /// <summary>
        /// Matching uses different keys per field. ApplicableFor compares AttributeName with a
        /// string id, Category and Type compare AttributeName with the int id's text, and the date
        /// type and both interval units compare IalId. Because the handlers are bypassed here, any
        /// description or attribute follow-up has to be done explicitly.
        /// </summary>
        private void SetDropDowns()
        {
            if (_inspectionDetails != null)
            {
                // A selection is replaced only when a match exists. Otherwise the previous
                // selection, or null, stays in place.
                if (_applicableForList != null && _applicableForList.Any(a => a.AttributeName == _inspectionDetails.ApplicableForId))
                {
                    _selectedApplicableFor = _applicableForList.FirstOrDefault(a => a.AttributeName == _inspectionDetails.ApplicableForId);
                    RaisePropertyChanged(() => SelectedApplicableFor);
                }
                // For example, CategoryId 3 selects the item whose AttributeName is "3", and its
                // Description is copied to Category.
                if (_categoryList != null && _categoryList.Any(a => a.AttributeName == _inspectionDetails.CategoryId.ToString()))
                {
                    _selectedCategory = _categoryList.FirstOrDefault(a => a.AttributeName == _inspectionDetails.CategoryId.ToString());
                    RaisePropertyChanged(() => SelectedCategory);
                    _inspectionDetails.Category = _selectedCategory != null ? _selectedCategory.Description : null;
                }
                if (_typeList != null && _typeList.Any(a => a.AttributeName == _inspectionDetails.TypeId.ToString()))
                {
                    _selectedType = _typeList.FirstOrDefault(a => a.AttributeName == _inspectionDetails.TypeId.ToString());
                    RaisePropertyChanged(() => SelectedType);
                    _inspectionDetails.Type = _selectedType != null ? _selectedType.Description : null;
                }
                if (_inspectionRequiredDateTypeList != null && _inspectionRequiredDateTypeList.Any(a => a.IalId.Equals(_inspectionDetails.IalIdInspectionRequiredDateType)))
                {
                    _selectedInspectionRequiredDateType = _inspectionRequiredDateTypeList.FirstOrDefault(a => a.IalId.Equals(_inspectionDetails.IalIdInspectionRequiredDateType));
                    RaisePropertyChanged(() => SelectedInspectionRequiredDateType);
                    // Called here because OnSelectedInspectionRequiredDateTypeChanged does not run
                    // when the field is set directly.
                    AssignInspectionRequiredAttribute();
                }

                // Fills in a missing unit with the Month key when an interval value exists. For
                // example, DefaultInterval 12 with a blank unit becomes Month, while
                // DefaultInterval 0 leaves it blank. This must run before the unit matching below
                // so that the defaulted unit gets selected.
                _inspectionDetails.DefIntervalUnit = string.IsNullOrWhiteSpace(_inspectionDetails.DefIntervalUnit) && _inspectionDetails.DefaultInterval > 0 ? EnumsHelper.GetKeyValue(InspIntervalUnit.Month) : _inspectionDetails.DefIntervalUnit;
                _inspectionDetails.InitialIntervalUnit = string.IsNullOrWhiteSpace(_inspectionDetails.InitialIntervalUnit) && _inspectionDetails.IntervalMonths > 0 ? EnumsHelper.GetKeyValue(InspIntervalUnit.Month) : _inspectionDetails.InitialIntervalUnit;
              
                // Interval units are matched by IalId, the same key that
                // OnSelectedDefIntervalChanged and OnSelectedInitialIntervalChanged store.
                if (!string.IsNullOrWhiteSpace(_inspectionDetails.DefIntervalUnit) && _intervalUnitList != null && _intervalUnitList.Any(a => a.IalId == _inspectionDetails.DefIntervalUnit.ToString()))
                {
                    _selectedDefIntervalUnit = _intervalUnitList.FirstOrDefault(a => a.IalId == _inspectionDetails.DefIntervalUnit.ToString());
                    RaisePropertyChanged(() => SelectedDefIntervalUnit);
                }
                if (!string.IsNullOrWhiteSpace(_inspectionDetails.InitialIntervalUnit) && _intervalUnitList != null && _intervalUnitList.Any(a => a.IalId == _inspectionDetails.InitialIntervalUnit.ToString()))
                {
                    _selectedInitialIntervalUnit = _intervalUnitList.FirstOrDefault(a => a.IalId == _inspectionDetails.InitialIntervalUnit.ToString());
                    RaisePropertyChanged(() => SelectedInitialIntervalUnit);
                }

            }
        }

        /// <summary>
        /// TypeId is AttributeName converted to int, so a non-numeric AttributeName makes
        /// Convert.ToInt32 throw. Clearing the selection resets TypeId to 0 and Type to null.
        /// </summary>
        private void OnSelectedTypeChanged()
        {
            if (_inspectionDetails != null)
            {
                _inspectionDetails.TypeId = _selectedType != null ? Convert.ToInt32(_selectedType.AttributeName) : 0;
                _inspectionDetails.Type = _selectedType != null ? _selectedType.Description : null;
            }
        }

        /// <summary>
        /// ApplicableForId is stored as the raw AttributeName string, with no conversion.
        /// </summary>
        private void OnSelectedApplicableForChanged()
        {
            if (_inspectionDetails != null)
            {
                _inspectionDetails.ApplicableForId = _selectedApplicableFor != null ? _selectedApplicableFor.AttributeName : null;
            }
        }

        /// <summary>
        /// Stores the unit's IalId and its display text. The initial interval handler below stores
        /// only the IalId.
        /// </summary>
        private void OnSelectedDefIntervalChanged()
        {
            if (_inspectionDetails != null)
            {
                _inspectionDetails.DefIntervalUnit = _selectedDefIntervalUnit != null ? _selectedDefIntervalUnit.IalId : null;
                _inspectionDetails.IntervalDescription = _selectedDefIntervalUnit != null ? _selectedDefIntervalUnit.Description : null;
            }
        }

        private void OnSelectedInitialIntervalChanged()
        {
            if (_inspectionDetails != null)
            {
                _inspectionDetails.InitialIntervalUnit = _selectedInitialIntervalUnit != null ? _selectedInitialIntervalUnit.IalId : null;
            }
        }

        /// <summary>
        /// Mirrors OnSelectedTypeChanged: AttributeName is converted to CategoryId, and a null
        /// selection gives 0 and a null Category.
        /// </summary>
        private void OnSelectedCategoryChanged()
        {
            if (_inspectionDetails != null)
            {
                _inspectionDetails.CategoryId = _selectedCategory != null ? Convert.ToInt32(_selectedCategory.AttributeName) : 0;
                _inspectionDetails.Category = _selectedCategory != null ? _selectedCategory.Description : null;
            }
        }

        /// <summary>
        /// A null selection, or one with a blank IalId, writes nothing, so the detail model keeps
        /// its previous date type. NotApplicable clears IsRequiredNextDueDate and leaves
        /// IsNextDueDateEditable as it was. Any other type sets both flags true.
        /// </summary>
        private void OnSelectedInspectionRequiredDateTypeChanged()
        {
            if (_selectedInspectionRequiredDateType != null && !string.IsNullOrWhiteSpace(_selectedInspectionRequiredDateType.IalId))
            {
                InspectionDetails.IalIdInspectionRequiredDateType = _selectedInspectionRequiredDateType.IalId;

                if (_selectedInspectionRequiredDateType.IalId.Equals(EnumsHelper.GetKeyValue(InspectionRequiredDateType.NotApplicable)))
                    InspectionDetails.IsRequiredNextDueDate = false;
                else
                {
                    InspectionDetails.IsRequiredNextDueDate = true;
                    InspectionDetails.IsNextDueDateEditable = true;
                }

                AssignInspectionRequiredAttribute();
            }
        }

        /// <summary>
        /// TryGetValue leaves the out value null when the entry had no JSON, so
        /// InspectionRequiredDateTypeAttribute is cleared rather than left holding the previous
        /// entry's settings.
        /// </summary>
        private void AssignInspectionRequiredAttribute()
        {
            if (_selectedInspectionRequiredDateType != null)
            {
                InspectionRequiredDateTypeAttributes requiredDateTypeAttribute = null;
                InspectionRequiredDateTypeAttributeList.TryGetValue(_selectedInspectionRequiredDateType.IalId, out requiredDateTypeAttribute);
                InspectionRequiredDateTypeAttribute = requiredDateTypeAttribute;
            }
        }

        /// <summary>
        /// Cleans up the detail model before dropping it, then clears the date type state, and
        /// calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_inspectionDetails != null)
            {
                _inspectionDetails.Cleanup();
                _inspectionDetails = null;
            }
            if (_inspectionRequiredDateTypeList != null)
            {
                _inspectionRequiredDateTypeList = null;
            }
            if (_selectedInspectionRequiredDateType != null)
            {
                _selectedInspectionRequiredDateType = null;
            }
            if (_inspectionRequiredDateTypeAttribute != null)
            {
                _inspectionRequiredDateTypeAttribute = null;
            }
            if (_inspectionRequiredDateTypeAttributeList != null)
            {
                _inspectionRequiredDateTypeAttributeList = null;
            }
            base.Cleanup();
        }
    }
}
