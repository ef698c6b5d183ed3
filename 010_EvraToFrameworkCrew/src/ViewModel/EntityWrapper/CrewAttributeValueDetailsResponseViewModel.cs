using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.DataServices.Shared.Contracts.Common;
using System.Linq.Expressions;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Crew Attribute View Model.
    /// </summary>
    public partial class CrewAttributeValueDetailsResponseViewModel
    {
        #region Fields
        /// <summary>
        /// The _persistent attribute type list.
        /// </summary>
        private static List<AttributeGroupDetail> _persistentAttributeTypeList;

        /// <summary>
        /// The _persistent attribute list by group id.
        /// </summary>
        private static Dictionary<string, List<AttributeTypeDetail>> _persistentAttributeListByGroupId;

        /// <summary>
        /// The _attribute true bool value.
        /// </summary>
        private bool _attributeTrueBoolValue;

        /// <summary>
        /// The _attribute false bool value.
        /// </summary>
        private bool _attributeFalseBoolValue;

        /// <summary>
        /// The _is restrict user to edit.
        /// </summary>
        private bool _isRestrictUserToEdit;

        /// <summary>
        /// The _is date time.
        /// </summary>
        private bool _isDateTime;

        /// <summary>
        /// The _is numeric.
        /// </summary>
        private bool _isNumeric;

        /// <summary>
        /// The _is integer.
        /// </summary>
        private bool _isInteger;

        /// <summary>
        /// The _is drop down.
        /// </summary>
        private bool _isDropDown;

        /// <summary>
        /// The _is text.
        /// </summary>
        private bool _isText;

        /// <summary>
        /// The _is yes no.
        /// </summary>
        private bool _isYesNo;

        /// <summary>
        /// The _attribute lookup value list.
        /// </summary>
        private List<Lookup> _attributeLookupValueList;

        /// <summary>
        /// The _selected attribute lookup value.
        /// </summary>
        private Lookup _selectedAttributeLookupValue;

        /// <summary>
        /// The _is selected.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        /// The _attribute type list.
        /// </summary>
        private List<AttributeGroupDetail> _attributeTypeList;

        /// <summary>
        /// The _selected attribute type.
        /// </summary>
        private AttributeGroupDetail _selectedAttributeType;

        /// <summary>
        /// The _type based attribute list.
        /// </summary>
        private List<AttributeTypeDetail> _typeBasedAttributeList;

        /// <summary>
        /// The _selected type based attribute.
        /// </summary>
        private AttributeTypeDetail _selectedTypeBasedAttribute;
        #endregion

        /// <summary>
        /// Indicates that the selected attribute type is valid.
        /// </summary>
        public event Predicate<CrewAttributeValueDetailsResponseViewModel> SelectedAttributeTypeValidating;

        /// <summary>
        /// The is selected changed.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        #region Properties
        /// <summary>
        /// Gets or sets the attribute true bool value.
        /// </summary>
        public bool AttributeTrueBoolValue
        {
            get
            {
                return _attributeTrueBoolValue;
            }
            set
            {
                if (Set(() => AttributeTrueBoolValue, ref _attributeTrueBoolValue, value))
                {
                    // Setting the opposite flag re-enters the other setter, which sets this one
                    // back to the same value; Set then returns false, so the recursion stops after
                    // one round trip. Ticking Yes leaves True=true and False=false.
                    AttributeFalseBoolValue = !value;
                    // This runs after the paired flag has been flipped, so AttributeBooleanValue
                    // follows the final state of both check boxes.
                    UpdateAttributeBoolValue();
                }
            }
        }

        /// <summary>
        /// Gets or sets the attribute false bool value.
        /// </summary>
        public bool AttributeFalseBoolValue
        {
            get
            {
                return _attributeFalseBoolValue;
            }
            set
            {
                if (Set(() => AttributeFalseBoolValue, ref _attributeFalseBoolValue, value))
                {
                    // Mirror of AttributeTrueBoolValue: the two flags are kept opposite whenever
                    // either one is set through its property. Only ResetBoolValue and the
                    // default-value path write both fields to the same state.
                    AttributeTrueBoolValue = !value;
                    UpdateAttributeBoolValue();
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether is selected attribute type valid.
        /// </summary>
        public bool IsSelectedAttributeTypeValid
        {
            // With no subscriber the type counts as valid. With several subscribers, the delegate
            // returns only the last handler's result.
            get { return SelectedAttributeTypeValidating?.Invoke(this) ?? true; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is restrict user to edit.
        /// </summary>
        public bool IsRestrictUserToEdit
        {
            get
            {
                return _isRestrictUserToEdit;
            }

            set
            {
                Set(() => IsRestrictUserToEdit, ref _isRestrictUserToEdit, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is date time.
        /// </summary>
        public bool IsDateTime
        {
            get
            {
                return _isDateTime;
            }

            set
            {
                Set(() => IsDateTime, ref _isDateTime, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is numeric.
        /// </summary>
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

        /// <summary>
        /// Gets or sets a value indicating whether is integer.
        /// </summary>
        public bool IsInteger
        {
            get
            {
                return _isInteger;
            }

            set
            {
                Set(() => IsInteger, ref _isInteger, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is drop down.
        /// </summary>
        public bool IsDropDown
        {
            get
            {
                return _isDropDown;
            }

            set
            {
                Set(() => IsDropDown, ref _isDropDown, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is text.
        /// </summary>
        public bool IsText
        {
            get
            {
                return _isText;
            }

            set
            {
                Set(() => IsText, ref _isText, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is yes no.
        /// </summary>
        public bool IsYesNo
        {
            get
            {
                return _isYesNo;
            }

            set
            {
                Set(() => IsYesNo, ref _isYesNo, value);
            }
        }

        /// <summary>
        /// Gets or sets the attribute lookup value list.
        /// </summary>
        public List<Lookup> AttributeLookupValueList
        {
            get
            {
                return _attributeLookupValueList;
            }
            set
            {
                Set(() => AttributeLookupValueList, ref _attributeLookupValueList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected attribute lookup value.
        /// </summary>
        public Lookup SelectedAttributeLookupValue
        {
            get
            {
                return _selectedAttributeLookupValue;
            }
            set
            {
                if (Set(() => SelectedAttributeLookupValue, ref _selectedAttributeLookupValue, value))
                {
                    // The stored id and text are copied from the chosen lookup. A null selection
                    // clears both, which is how a drop-down value is removed.
                    AttributeDropDownId = value?.Identifier;
                    AttributeDropDownValue = value?.Description;
                    // AttributeDropDownValue has no change hook, so the search value is refreshed
                    // here explicitly.
                    UpdateSearchValue();
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether is selected.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }

            set
            {
                // Set returns true only on a real change, so IsSelectedChanged is not raised when
                // the value is the same. UpdateIsSelectedInternally changes the flag without
                // raising it.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    RaiseIsSelectedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the attribute type list.
        /// </summary>
        public List<AttributeGroupDetail> AttributeTypeList
        {
            get
            {
                return _attributeTypeList;
            }

            set
            {
                Set(() => AttributeTypeList, ref _attributeTypeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected attribute type.
        /// </summary>
        public AttributeGroupDetail SelectedAttributeType
        {
            get
            {
                return _selectedAttributeType;
            }
            set
            {
                if (Set(() => SelectedAttributeType, ref _selectedAttributeType, value))
                {
                    #pragma warning disable CS4014
                    // This is fire-and-forget, because a property setter cannot await. The group's
                    // attribute list and the value resets finish after the setter returns. CS4014
                    // is disabled only around this call.
                    SetSelectedAttributeType(value, true);
                    #pragma warning restore CS4014
                }
            }
        }

        /// <summary>
        /// Gets or sets the type based attribute list.
        /// </summary>
        public List<AttributeTypeDetail> TypeBasedAttributeList
        {
            get
            {
                return _typeBasedAttributeList;
            }

            set
            {
                Set(() => TypeBasedAttributeList, ref _typeBasedAttributeList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected type based attribute.
        /// </summary>
        public AttributeTypeDetail SelectedTypeBasedAttribute
        {
            get
            {
                return _selectedTypeBasedAttribute;
            }

            set
            {
                if (Set(() => SelectedTypeBasedAttribute, ref _selectedTypeBasedAttribute, value))
                {
                    #pragma warning disable CS4014
                    // Fire-and-forget for the same reason as in SelectedAttributeType. The data
                    // type flags, lookup list and default value are applied after the setter has
                    // returned.
                    SetSelectedTypeBasedAttribute(value, true);
                    #pragma warning restore CS4014
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether allow null.
        /// </summary>
        public bool AllowNull
        {
            get
            {
                // An existing record uses its stored AllowNullable. A new record asks the
                // attribute definition in the current list. A new record whose attribute is not in
                // the list, or whose list is null, is treated as not nullable.
                return (!IsNew && AllowNullable) || (IsNew && TypeBasedAttributeList != null && TypeBasedAttributeList.Any(x => x.AttributeTypeId == AttributeId && x.IsNullable));
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Update boolean search value.
        /// </summary>
        private void UpdateAttributeBoolValue()
        {
            // If both flags are false, nothing has been chosen and the value becomes null rather
            // than false. Otherwise the value is whatever the True flag holds. Example: True=false
            // and False=true gives false.
            AttributeBooleanValue = AttributeTrueBoolValue || AttributeFalseBoolValue ? AttributeTrueBoolValue : (bool?)null;
        }

        /// <summary>
        /// The set selected attribute type.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="isEditedByUser">
        /// The is edited by user.
        /// </param>
        public async Task SetSelectedAttributeType(AttributeGroupDetail value, bool isEditedByUser = false)
        {
            // Computed before AttributeTypeId is overwritten below. It is true only when a
            // non-null group differs from the stored one; clearing to null never counts as a reset
            // here.
            var isResetDropDown = value != null && (AttributeTypeId != value.AttributeGroupId);
            AttributeType = value?.AttributeGroupName;
            AttributeTypeId = value?.AttributeGroupId;

            // 1. When AttributeGroupId exists, we will update the Attribute List
            if (value?.AttributeGroupId != null)
            {
                // Loads the group's attributes, from the static cache when present. This must
                // finish before a user edit clears the selected attribute below.
                await GetTypeBasedAttributeList(value.AttributeGroupId);
            }
            else
            {
                TypeBasedAttributeList = null;
            }

            // A programmatic call (isEditedByUser false) only repopulates lists and keeps the
            // record's stored values. A user change of group wipes the attribute and every value.
            if (isEditedByUser)
            {
                // If edited by user, reset property and resync
                _selectedTypeBasedAttribute = null;
                // The backing field is cleared directly so the SelectedTypeBasedAttribute setter
                // does not start a second, un-awaited SetSelectedTypeBasedAttribute. The change
                // notification is raised by hand instead.
                RaisePropertyChanged(() => SelectedTypeBasedAttribute);

                // 2. Need to execute SelectedTypeBasedAttribute
                await SetSelectedTypeBasedAttribute(_selectedTypeBasedAttribute, true);
                // The value fields are cleared again after SetSelectedTypeBasedAttribute, because
                // the lookup value and the bool check boxes are not part of that method's reset.
                SelectedAttributeLookupValue = null;
                AttributeTextValue = null;
                AttributeDropDownId = null;
                AttributeDropDownValue = null;
                AttributeDateTimeValue = null;
                AttributeNumericValue = null;
                AttributeBooleanValue = null;
                ResetBoolValue();

                // When the group is unchanged or cleared, the search value is recomputed from the
                // now-empty fields. When it changed to another group, the search value is cleared
                // directly.
                if (!isResetDropDown)
                {
                    UpdateSearchValue();
                }
                else
                {
                    AttributeSearchValue = null;
                }
            }
        }

        /// <summary>
        /// The set default attribute value by data type.
        /// </summary>
        /// <param name="defaultValue">
        /// The default value.
        /// </param>
        private void SetDefaultAttributeValueByDataType(string defaultValue)
        {
            // The raw default text is stored first. The typed setters below may then replace it
            // with the formatted search text, for example a date in the application date format.
            AttributeSearchValue = defaultValue;
            if (IsText)
            {
                AttributeTextValue = defaultValue;
            }
            else if (IsDropDown)
            {
                // A default that matches no lookup identifier leaves the selection null, and the
                // search value is recomputed to null through the selection setter.
                SelectedAttributeLookupValue = AttributeLookupValueList != null && AttributeLookupValueList.Any(x => x.Identifier == defaultValue) ? AttributeLookupValueList.First(x => x.Identifier == defaultValue) : null;
            }
            else if (IsDateTime)
            {
                // DateTime.Parse uses the current culture and throws FormatException on text it
                // cannot read. The value setter then strips the time part.
                AttributeDateTimeValue = DateTime.Parse(defaultValue);
            }
            else if (IsNumeric || IsInteger)
            {
                // decimal.Parse uses the current culture and throws on non-numeric text or values
                // outside the decimal range. Integer attributes share this path.
                AttributeNumericValue = decimal.Parse(defaultValue);
            }
            else if (IsYesNo)
            {
                // Only the exact text produced by true.ToString() counts as yes. Any other
                // non-blank default becomes false, never null.
                AttributeBooleanValue = defaultValue == true.ToString();
                // The flag fields are written directly, not through their setters, so the setters
                // do not run their pairing logic and rewrite AttributeBooleanValue.
                _attributeFalseBoolValue = AttributeBooleanValue == false;
                RaisePropertyChanged(() => AttributeFalseBoolValue);
                _attributeTrueBoolValue = AttributeBooleanValue == true;
                RaisePropertyChanged(() => AttributeTrueBoolValue);
            }
        }

        /// <summary>
        /// The update search value.
        /// </summary>
        private void UpdateSearchValue()
        {
            // At most one data type flag is set at a time (see
            // OnSelectedTypeBasedAttributeChanged), so only one branch here applies. When none is
            // set, the search value becomes null.
            string searchValue = null;
            if (IsYesNo)
            {
                // Yes/No values are searched as the words Yes and No. An unanswered value gives
                // null, so a required-value check sees it as blank.
                searchValue = AttributeBooleanValue.HasValue && AttributeBooleanValue.Value ? "Yes" : AttributeBooleanValue.HasValue && !AttributeBooleanValue.Value ? "No" : null;
            }

            if (IsDateTime)
            {
                // Dates are stored as text in the application-wide format, so search matches what
                // is displayed.
                searchValue = AttributeDateTimeValue.HasValue ? AttributeDateTimeValue.Value.ToString(Constants.ApplicationDateFormat) : null;
            }

            if (IsNumeric || IsInteger)
            {
                // Uses the current culture's decimal format. Example: 12.50m becomes "12.50" under
                // an invariant-style culture.
                searchValue = AttributeNumericValue.HasValue ? AttributeNumericValue.Value.ToString() : null;
            }

            if (IsText)
            {
                searchValue = AttributeTextValue;
            }

            if (IsDropDown)
            {
                // The drop-down is searched by its description, not its identifier.
                searchValue = SelectedAttributeLookupValue?.Description;
            }

            // The setter marks the record dirty only when the text actually differs.
            AttributeSearchValue = searchValue;
        }

        /// <summary>
        /// The update selected attribute details.
        /// </summary>
        public async Task UpdateSelectedAttributeDetails()
        {
            // Rebuilds the selection from the stored ids, for example after loading an existing
            // record. An id not found in the list leaves the selection null.
            _selectedAttributeType = AttributeTypeList != null && AttributeTypeList.Any() ? AttributeTypeList.FirstOrDefault(x => x.AttributeGroupId == AttributeTypeId) : null;
            RaisePropertyChanged(() => SelectedAttributeType);

            // Passing false keeps the stored values. Only the attribute list for the group is
            // loaded.
            await SetSelectedAttributeType(_selectedAttributeType, false);

            // Must run after the await above, because TypeBasedAttributeList is filled by that
            // call.
            _selectedTypeBasedAttribute = TypeBasedAttributeList != null && TypeBasedAttributeList.Any() ? TypeBasedAttributeList.FirstOrDefault(x => x.AttributeTypeId == AttributeId) : null;
            RaisePropertyChanged(() => SelectedTypeBasedAttribute);

            // Passing false sets the data type flags and loads lookups without clearing values or
            // applying defaults.
            await SetSelectedTypeBasedAttribute(_selectedTypeBasedAttribute, false);

            // Runs after the lookup list has been loaded by the previous await. Setting the
            // selection writes the same id and description back.
            SelectedAttributeLookupValue = AttributeLookupValueList != null && AttributeLookupValueList.Any() ? AttributeLookupValueList.FirstOrDefault(x => x.Identifier == AttributeDropDownId) : null;
            if (AttributeBooleanValue != null)
            {
                // These setters fire the pairing logic, which rewrites AttributeBooleanValue with
                // the same value, so a stored true or false survives.
                AttributeTrueBoolValue = (bool)AttributeBooleanValue;
                AttributeFalseBoolValue = !(bool)AttributeBooleanValue;
            }
            else
            {
                // A stored null leaves both check boxes empty instead of showing No.
                ResetBoolValue();
            }

            // Final recompute, because the data type flags were only known after the attribute was
            // resolved.
            UpdateSearchValue();
        }

        /// <summary>
        /// The reset bool value.
        /// </summary>
        private void ResetBoolValue()
        {
            // The fields are written directly so that the pairing setters do not run and do not
            // turn an empty answer into a false one.
            _attributeFalseBoolValue = false;
            RaisePropertyChanged(() => AttributeFalseBoolValue);
            _attributeTrueBoolValue = false;
            RaisePropertyChanged(() => AttributeTrueBoolValue);
        }

        /// <summary>
        /// The set selected type based attribute.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="isEditedByUser">
        /// The is edited by user.
        /// </param>
        private async Task SetSelectedTypeBasedAttribute(AttributeTypeDetail value, bool isEditedByUser = false)
        {
            // The description follows the selection even for programmatic calls, so a loaded
            // record shows the current definition text.
            AttributeDescription = value?.AttributeTypeDesc;

            if (isEditedByUser)
            {
                // Copies the definition's id, data type, and the multiple and nullable flags onto
                // the record. A null attribute gives data type 0 and both flags false.
                AttributeId = value?.AttributeTypeId;
                AttributeDataType = value != null ? value.AttributeTypeDataTypeId : 0;
                AttributeTextValue = null;
                AttributeDropDownId = null;
                AttributeDropDownValue = null;
                AttributeDateTimeValue = null;
                AttributeNumericValue = null;
                AttributeBooleanValue = null;
                AllowMultiple = value?.IsMultiple ?? false;
                AllowNullable = value?.IsNullable ?? false;
                ResetBoolValue();
            }
            
            // The data type flags must be set before the default is applied, because
            // SetDefaultAttributeValueByDataType branches on them.
            await OnSelectedTypeBasedAttributeChanged(value);

            // Defaults apply only to a user pick, so opening an existing record never overwrites
            // its stored value with the definition's default.
            if (value != null && (!string.IsNullOrWhiteSpace(value.AttributeTypeDefaultValue) && isEditedByUser))
            {
                SetDefaultAttributeValueByDataType(value.AttributeTypeDefaultValue);
            }
            else
            {
                UpdateSearchValue();
            }
        }

        /// <summary>
        /// The on selected type based attribute changed.
        /// </summary>
        /// <param name="attribute">
        /// The attribute.
        /// </param>
        private async Task OnSelectedTypeBasedAttributeChanged(AttributeTypeDetail attribute)
        {
            // The data type id maps to exactly one input flag: 1 text, 2 drop-down, 3 date, 4
            // yes/no, 5 integer, 6 numeric. Any other id, or a null attribute, leaves every flag
            // false.
            IsDateTime = attribute != null && attribute.AttributeTypeDataTypeId == 3;
            IsNumeric = attribute != null && attribute.AttributeTypeDataTypeId == 6;
            IsYesNo = attribute != null && attribute.AttributeTypeDataTypeId == 4;
            IsDropDown = attribute != null && attribute.AttributeTypeDataTypeId == 2;
            IsText = attribute != null && attribute.AttributeTypeDataTypeId == 1;
            IsInteger = attribute != null && attribute.AttributeTypeDataTypeId == 5;
            // The lookup values are only fetched for drop-down attributes. The list is reloaded
            // every time, not cached.
            if (IsDropDown && !string.IsNullOrWhiteSpace(attribute.AttributeTypeId))
            {
                await this.InitAttributeLookupValuesAsync(attribute.AttributeTypeId);
            }
        }

        /// <summary>
        /// The get valid attribute data type i ds.
        /// </summary>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        private List<int> GetValidAttributeDataTypeIDs(string jsonPayLoad)
        {
            dynamic jsonDesrializedObject = JsonConvert.DeserializeObject(jsonPayLoad);
            // Expects a top-level CrewAttributeDataTypes array of integers. A missing property or
            // non-integer items throw.
            return ((JArray)jsonDesrializedObject.CrewAttributeDataTypes).Values<int>().ToList();
        }

        /// <summary>
        /// The init attribute lookup values async.
        /// </summary>
        /// <param name="attributeId">
        /// The attribute id.
        /// </param>
        private async Task InitAttributeLookupValuesAsync(string attributeId)
        {
            // Cleared first so that a failed or cancelled load never leaves the previous
            // attribute's choices in the list.
            AttributeLookupValueList = null;
            if (!string.IsNullOrWhiteSpace(attributeId))
            {
                // The earlier token is released before a new one is created, so a fast change of
                // attribute abandons the older request.
                this.ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                this.AddIsBusy();
                try
                {
                    // Cancellation is swallowed and leaves the list null. Any other exception
                    // propagates to the caller after the busy count is decremented.
                    AttributeLookupValueList =await VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeLookupValues(attributeId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    // Always paired with AddIsBusy, so the busy indicator is not left on after a
                    // failure or cancellation.
                    this.RemoveIsBusy();
                }
            }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The load attribute types.
        /// </summary>
        /// <param name="vmService">
        /// The vm service.
        /// </param>
        /// <param name="AttributeGroupIds">
        /// The attribute group ids.
        /// </param>
        /// <param name="token">
        /// The token.
        /// </param>
        public static async Task LoadAttributeTypes(IViewModelService vmService, List<string> AttributeGroupIds, CancellationToken token)
        {
            // Get Attribute Group (dropdown)

            if (_persistentAttributeTypeList == null)
            {
                // The group list is fetched at most once per process, until CleanupPersistentData
                // is called. The AttributeGroupIds argument is not used in the request.
                try
                {
                    // On cancellation the cache stays null, so the next call tries again.
                    _persistentAttributeTypeList = await vmService.DataService.SSCrewingAPI.GetAttributeGroups(new AttributeGroupRequest(), token);
                }
                catch (OperationCanceledException)
                {
                }
            }

        }

        /// <summary>
        /// The raise is selected changed.
        /// </summary>
        private void RaiseIsSelectedChanged()
        {
            // Raises IsSelectedChanged only when there is at least one subscriber.
            if (IsSelectedChanged != null)
            {
                IsSelectedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The update is selected internally.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        public void UpdateIsSelectedInternally(bool value)
        {
            // Writes the field directly so that IsSelectedChanged is not raised. It is used where
            // a caller sets the selection itself and must not get the event back.
            _isSelected = value;
            RaisePropertyChanged(() => IsSelected);
        }

        /// <summary>
        /// The get type based attribute list.
        /// </summary>
        /// <param name="attributeGroupId">
        /// The attribute group id.
        /// </param>
        public async Task GetTypeBasedAttributeList(string attributeGroupId)
        {
            // The cache is shared by all instances and keyed by group id. It is created lazily on
            // first use.
            if (_persistentAttributeListByGroupId == null)
            {
                _persistentAttributeListByGroupId = new Dictionary<string, List<AttributeTypeDetail>>();
            }
            if (!_persistentAttributeListByGroupId.ContainsKey(attributeGroupId))
            {
                this.AddIsBusy();
                try
                {
                    var request = new AttributeTypeRequest()
                    {
                        AttributeGroupId = attributeGroupId
                    };
                    // The await happens inside the Add call, so the key is added only after a
                    // successful result. A cancelled request adds nothing.
                    _persistentAttributeListByGroupId.Add(attributeGroupId, await VMService.DataService.SSCrewingAPI.GetAttributeTypes(request, GetCurrentCancellationToken()));
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }

            // Inactive attributes are hidden, except the one this record already uses, so an
            // existing value still resolves. The result is cloned so edits in one row do not reach
            // the shared cache.
            TypeBasedAttributeList = _persistentAttributeListByGroupId.ContainsKey(attributeGroupId) ? _persistentAttributeListByGroupId[attributeGroupId].Where(x => x.IsActive || (x.AttributeTypeId == AttributeId)).ToList().GetClone<List<AttributeTypeDetail>>() : null;
        }
        #endregion

        /// <summary>
        /// The create validation rules.
        /// </summary>
        private void CreateValidationRules()
        {
            // The rules read the current state when they are evaluated, so AllowNull and the data
            // type flags at that moment decide the outcome.
            AddPropertyValidation(() => SelectedAttributeType, () =>
            {
                if (SelectedAttributeType == null)
                {
                    return "Type cannot be blank";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => SelectedTypeBasedAttribute, () =>
            {
                if (SelectedTypeBasedAttribute == null)
                {
                    return "Attribute cannot be blank";
                }

                // Duplicates are judged by the SelectedAttributeTypeValidating subscriber. Without
                // one, this never fails.
                if (SelectedTypeBasedAttribute != null && !IsSelectedAttributeTypeValid)
                {
                    return "Attribute type already exists";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => AttributeSearchValue, () =>
            {
                // The search value is the one field filled for every data type, so this single
                // check covers blanks of any type.
                if (!AllowNull && string.IsNullOrWhiteSpace(AttributeSearchValue))
                {
                    return "Value cannot be blank";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => AttributeBooleanValue, () =>
            {
                if (IsYesNo && !AllowNull && AttributeBooleanValue == null)
                {
                    return "Value cannot be blank";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => AttributeDateTimeValue, () =>
            {
                if (IsDateTime && !AllowNull && AttributeDateTimeValue == null)
                {
                    return "Value cannot be blank";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => AttributeNumericValue, () =>
            {
                // Only the numeric type is checked here. Integer values still fall under the
                // search value rule.
                if (IsNumeric && !AllowNull && AttributeNumericValue == null)
                {
                    return "Value cannot be blank";
                }

                return string.Empty;
            });

            AddPropertyValidation(() => SelectedAttributeLookupValue, () =>
            {
                if (IsDropDown && !AllowNull && SelectedAttributeLookupValue == null)
                {
                    return "Value cannot be blank";
                }

                return string.Empty;
            });
        }

        /// <summary>
        /// Clear All Static Data.
        /// </summary>
        public static void CleanupPersistentData()
        {
            if (_persistentAttributeTypeList != null)
            {
                // The lists are cleared before the references are dropped, so view models still
                // holding these lists also see them empty.
                _persistentAttributeTypeList.Clear();
                _persistentAttributeTypeList = null;
            }

            if (_persistentAttributeListByGroupId != null)
            {
                // Each cached list is emptied as well as the dictionary. Clones already handed out
                // by GetTypeBasedAttributeList are not affected.
                _persistentAttributeListByGroupId.Values.ToList().ForEach(x => x.Clear());
                _persistentAttributeListByGroupId.Clear();
                _persistentAttributeListByGroupId = null;
            }
        }

        /// <summary>
        /// The cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Remove invocation list from event bindings
            if (IsSelectedChanged != null)
            {
                // Handlers are removed one by one and then the field is nulled, so subscribers are
                // not kept alive by this instance.
                foreach (EventHandler t in IsSelectedChanged.GetInvocationList())
                {
                    IsSelectedChanged -= t;
                }

                IsSelectedChanged = null;
            }

            // Remove invocation list from event bindings
            if (SelectedAttributeTypeValidating != null)
            {
                foreach (var t in SelectedAttributeTypeValidating.GetInvocationList())
                {
                    // The cast is needed because GetInvocationList returns plain Delegate items.
                    SelectedAttributeTypeValidating -= (Predicate<CrewAttributeValueDetailsResponseViewModel>)t;
                }

                SelectedAttributeTypeValidating = null;
            }

            if (AttributeLookupValueList != null)
            {
                // Clears the list returned by the lookup service before dropping the reference.
                AttributeLookupValueList.Clear();
                AttributeLookupValueList = null;
            }

            if (_selectedAttributeLookupValue != null)
            {
                _selectedAttributeLookupValue = null;
            }

            if (AttributeTypeList != null)
            {
                // This list is a new list built in OnInitialised, so clearing it does not touch
                // the static group cache.
                AttributeTypeList.Clear();
                AttributeTypeList = null;
            }

            if (_selectedAttributeType != null)
            {
                _selectedAttributeType = null;
            }

            if (TypeBasedAttributeList != null)
            {
                // This list is a clone, so clearing it leaves the shared cache intact.
                TypeBasedAttributeList.Clear();
                TypeBasedAttributeList = null;
            }

            if (_selectedTypeBasedAttribute != null)
            {
                _selectedTypeBasedAttribute = null;
            }

            base.Cleanup();
        }
    }

    /// <summary>
    /// Entity wrapper/ viewmodel for CrewAttributeValueDetailsResponse
    /// </summary>
    public partial class CrewAttributeValueDetailsResponseViewModel: BaseEntityWrapper<CrewAttributeValueDetailsResponse>
    {
        #region Properties
        /// <summary>
        /// Sets and gets the AttributeValueId property. 
        /// </summary>
        public System.String AttributeValueId
        {
            // With no wrapped entity, the getter returns the type default and the setter does
            // nothing, not even a change notification.
            get { return (Entity == null) ? default(System.String) : Entity.AttributeValueId; }
            set
            {
                if (Entity != null)
                {
                    // The entity is marked dirty only on a real change, but PropertyChanged is
                    // raised on every assignment.
                    if (!object.Equals(Entity.AttributeValueId, value))
                    {
                        Entity.AttributeValueId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeValueId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeTextValue property. 
        /// </summary>
        public System.String AttributeTextValue
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeTextValue; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeTextValue, value))
                    {
                        Entity.AttributeTextValue = value;
                        AddConditionalIsDirty();
                        // The hook runs only on a real change and recomputes the search value.
                        OnAttributeTextValueChanged();
                    }
                    RaisePropertyChanged(() => AttributeTextValue);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeBooleanValue property. 
        /// </summary>
        public System.Nullable<System.Boolean> AttributeBooleanValue
        {
            get { return (Entity == null) ? default(System.Nullable<System.Boolean>) : Entity.AttributeBooleanValue; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeBooleanValue, value))
                    {
                        Entity.AttributeBooleanValue = value;
                        AddConditionalIsDirty();
                        OnAttributeBooleanValueChanged();
                    }
                    RaisePropertyChanged(() => AttributeBooleanValue);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeDateTimeValue property. 
        /// </summary>
        public System.Nullable<System.DateTime> AttributeDateTimeValue
        {
            get { return (Entity == null) ? default(System.Nullable<System.DateTime>) : Entity.AttributeDateTimeValue; }
            set
            {
                if (Entity != null)
                {
                    // The value is normalised before the comparison, so a time-only change to the
                    // same day is not seen as a change.
                    OnAttributeDateTimeValueChanging(ref value);
                    if (!object.Equals(Entity.AttributeDateTimeValue, value))
                    {
                        Entity.AttributeDateTimeValue = value;
                        AddConditionalIsDirty();
                        OnAttributeDateTimeValueChanged();
                    }
                    RaisePropertyChanged(() => AttributeDateTimeValue);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeDropDownValue property. 
        /// </summary>
        public System.String AttributeDropDownValue
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeDropDownValue; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeDropDownValue, value))
                    {
                        Entity.AttributeDropDownValue = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeDropDownValue);
                }
            }
        }

        /// <summary>
        /// Sets and gets the CrewId property. 
        /// </summary>
        public System.String CrewId
        {
            get { return (Entity == null) ? default(System.String) : Entity.CrewId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.CrewId, value))
                    {
                        Entity.CrewId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => CrewId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeId property. 
        /// </summary>
        public System.String AttributeId
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeId, value))
                    {
                        Entity.AttributeId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeDescription property. 
        /// </summary>
        public System.String AttributeDescription
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeDescription; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeDescription, value))
                    {
                        Entity.AttributeDescription = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeDescription);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeTypeId property. 
        /// </summary>
        public System.String AttributeTypeId
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeTypeId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeTypeId, value))
                    {
                        Entity.AttributeTypeId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeTypeId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeType property. 
        /// </summary>
        public System.String AttributeType
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeType; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeType, value))
                    {
                        Entity.AttributeType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeType);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeUpdatedOn property. 
        /// </summary>
        public System.Nullable<System.DateTime> AttributeUpdatedOn
        {
            get { return (Entity == null) ? default(System.Nullable<System.DateTime>) : Entity.AttributeUpdatedOn; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeUpdatedOn, value))
                    {
                        Entity.AttributeUpdatedOn = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeUpdatedOn);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeUpdatedBy property. 
        /// </summary>
        public System.String AttributeUpdatedBy
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeUpdatedBy; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeUpdatedBy, value))
                    {
                        Entity.AttributeUpdatedBy = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeUpdatedBy);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeDataType property. 
        /// </summary>
        public System.Int32 AttributeDataType
        {
            get { return (Entity == null) ? default(System.Int32) : Entity.AttributeDataType; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeDataType, value))
                    {
                        Entity.AttributeDataType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeDataType);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeNumericValue property. 
        /// </summary>
        public System.Nullable<System.Decimal> AttributeNumericValue
        {
            get { return (Entity == null) ? default(System.Nullable<System.Decimal>) : Entity.AttributeNumericValue; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeNumericValue, value))
                    {
                        Entity.AttributeNumericValue = value;
                        AddConditionalIsDirty();
                        OnAttributeNumericValueChanged();
                    }
                    RaisePropertyChanged(() => AttributeNumericValue);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AllowMultiple property. 
        /// </summary>
        public System.Boolean AllowMultiple
        {
            get { return (Entity == null) ? default(System.Boolean) : Entity.AllowMultiple; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AllowMultiple, value))
                    {
                        Entity.AllowMultiple = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AllowMultiple);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AllowNullable property. 
        /// </summary>
        public System.Boolean AllowNullable
        {
            get { return (Entity == null) ? default(System.Boolean) : Entity.AllowNullable; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AllowNullable, value))
                    {
                        Entity.AllowNullable = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AllowNullable);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeDropDownId property. 
        /// </summary>
        public System.String AttributeDropDownId
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeDropDownId; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeDropDownId, value))
                    {
                        Entity.AttributeDropDownId = value;
                        AddConditionalIsDirty();
                        OnAttributeDropDownIdChanged();
                    }
                    RaisePropertyChanged(() => AttributeDropDownId);
                }
            }
        }

        /// <summary>
        /// Sets and gets the AttributeSearchValue property. 
        /// </summary>
        public System.String AttributeSearchValue
        {
            get { return (Entity == null) ? default(System.String) : Entity.AttributeSearchValue; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.AttributeSearchValue, value))
                    {
                        Entity.AttributeSearchValue = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeSearchValue);
                }
            }
        }

        /// <summary>
        /// Sets and gets the MarkDeleted property. 
        /// </summary>
        public System.Boolean MarkDeleted
        {
            get { return (Entity == null) ? default(System.Boolean) : Entity.MarkDeleted; }
            set
            {
                if (Entity != null)
                {
                    if (!object.Equals(Entity.MarkDeleted, value))
                    {
                        Entity.MarkDeleted = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => MarkDeleted);
                }
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor which takes an entity instance, which will be wrapped by this instance. This constructor can be used when construction happens for a new entity, fetched via a service and when the existing model has to be passed to the view. 
        /// </summary>
        /// <remarks>Use this constructor if an entity instance is available, for example when an entity is fetched from a service.</remarks>
        public CrewAttributeValueDetailsResponseViewModel(CrewAttributeValueDetailsResponse entity, EvraTo.Framework.Common.Services.INavigationContext context):this(entity, context, true)
        {
        }

        /// <summary>
        /// Constructor which takes an entity instance, which will be wrapped by this instance. This constructor can be used when construction happens for a new entity, fetched via a service and when the existing model has to be passed to the view. 
        /// </summary>
        /// <remarks>Use this constructor if an entity instance is available, for example when an entity is fetched from a service.</remarks>
        public CrewAttributeValueDetailsResponseViewModel(CrewAttributeValueDetailsResponse entity, EvraTo.Framework.Common.Services.INavigationContext context, bool isStartMarkingDirty):base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// Constructor which creates its own instance of CrewAttributeValueDetailsResponse. The IsNew property will be set to true. This constructor is for creating views for 'new' instances of entities. 
        /// </summary>
        /// <remarks>Use this constructor if a view is required for a new instance, which is not available. A new entity instance will be created by this constructor.</remarks>
        public CrewAttributeValueDetailsResponseViewModel(EvraTo.Framework.Common.Services.INavigationContext context):this(context, true)
        {
        }

        /// <summary>
        /// Constructor which creates its own instance of CrewAttributeValueDetailsResponse. The IsNew property will be set to true. This constructor is for creating views for 'new' instances of entities. 
        /// </summary>
        /// <remarks>Use this constructor if a view is required for a new instance, which is not available. A new entity instance will be created by this constructor.</remarks>
        public CrewAttributeValueDetailsResponseViewModel(EvraTo.Framework.Common.Services.INavigationContext context, bool isStartMarkingDirty):base(new CrewAttributeValueDetailsResponse(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        /// <summary>
        /// This constructor has no entity and skips OnInitialised, so no validation rules or group
        /// list are set up, and every property stays at its default.
        /// </summary>
        public CrewAttributeValueDetailsResponseViewModel()
        {
        }
        #endregion

        #region Initialise
        /// <summary>
        /// Initalises the Wrapper. If the wrapped entity is not NULL it will automatically load all child wrappers (including lookups, etc.)
        /// </summary>
        private void OnInitialised()
        {
            // Shows active groups plus the record's current group, even if that group is inactive.
            // If nothing matches, or the static cache has not been loaded by LoadAttributeTypes,
            // the list is null.
            this.AttributeTypeList = _persistentAttributeTypeList != null && _persistentAttributeTypeList.Any(x => x.IsActive || x.AttributeGroupId == AttributeTypeId) ? _persistentAttributeTypeList.Where(x => x.IsActive || x.AttributeGroupId == AttributeTypeId).ToList() : null;
            
            CreateValidationRules();
        }

        /// <summary>
        /// Called after AttributeTextValue property value is changed.
        /// </summary>
        private void OnAttributeTextValueChanged()
        {
            UpdateSearchValue();
        }

        /// <summary>
        /// Called after AttributeBooleanValue property value is changed.
        /// </summary>
        private void OnAttributeBooleanValueChanged()
        {
            UpdateSearchValue();
        }

        /// <summary>
        /// Called when AttributeDateTimeValue property value is changing.
        /// </summary>
        /// <param name="value">The new value being set.</param>
        private void OnAttributeDateTimeValueChanging(ref System.Nullable<System.DateTime> value)
        {
            if (value.HasValue)
            {
                // Keeps only the date with Unspecified kind, so no time-zone conversion shifts the
                // day. Example: 5 March 14:30 UTC is stored as 5 March 00:00.
                value = DateTime.SpecifyKind(value.Value.Date, DateTimeKind.Unspecified);
            }
        }

        /// <summary>
        /// Called after AttributeDateTimeValue property value is changed.
        /// </summary>
        private void OnAttributeDateTimeValueChanged()
        {
            UpdateSearchValue();
        }


        /// <summary>
        /// Called after AttributeNumericValue property value is changed.
        /// </summary>
        private void OnAttributeNumericValueChanged()
        {
            UpdateSearchValue();
        }

        /// <summary>
        /// Called after AttributeDropDownId property value is changed.
        /// </summary>
        private void OnAttributeDropDownIdChanged()
        {
            // AttributeDropDownValue has no hook, so the search value is refreshed when the id
            // changes, reading from SelectedAttributeLookupValue.
            UpdateSearchValue();
        }
        #endregion
    }
}
