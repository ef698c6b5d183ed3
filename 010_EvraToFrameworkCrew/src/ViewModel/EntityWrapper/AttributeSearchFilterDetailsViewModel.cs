/*
 * Wraps one attribute search filter row's entity for data binding, letting the user pick an
 * attribute group, then an attribute in it, then a condition and a value whose editor depends on
 * the attribute's data type. Choices flow downward: a group loads that group's attributes, an
 * attribute filters the conditions, sets the type flags and (for drop-downs) loads lookup values,
 * and every value change rebuilds the display text in AttributeSearchValue. Group, condition and
 * per-group attribute lists are cached in static fields shared by all rows, so LoadAttributeTypes
 * must finish before rows are constructed and FetchAllAttributeDataTypeOperator before an
 * attribute is chosen; CleanupPersistentData drops them. User edits reset everything below the
 * changed level, while UpdateSelectedAttributeDetails rebuilds selections from a loaded entity's
 * stored ids without clearing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Resource.Helpers;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.EntityWrapper
{
    /// <summary>
    /// Every entity-backed property further down returns its type's default when Entity is null and
    /// ignores writes in that case; a write that really changes the entity value calls
    /// AddConditionalIsDirty, and each write raises PropertyChanged even when the value is
    /// unchanged.
    /// </summary>
    public class AttributeSearchFilterDetailsViewModel : BaseEntityWrapper<AttributeSearchFilterDetails>
    {
        #region Events

        /// <summary>
        /// Raised only by the IsSelected setter on a real change; UpdateIsSelectedInternally
        /// bypasses it, and Cleanup detaches every subscriber.
        /// </summary>
        public event EventHandler IsSelectedChanged;

        #endregion Events

        #region Constructors

        /// <summary>
        /// Runs no OnInitialised, so an instance built this way gets no attribute group list and no
        /// validation rules.
        /// </summary>
        public AttributeSearchFilterDetailsViewModel()
        {

        }

        public AttributeSearchFilterDetailsViewModel(AttributeSearchFilterDetails entity, INavigationContext context) : this(entity, context, true)
        {

        }

        /// <summary>
        /// Both context-based constructors end in OnInitialised, which copies the shared group
        /// cache at construction time; rows built before LoadAttributeTypes completes get no
        /// groups.
        /// </summary>
        public AttributeSearchFilterDetailsViewModel(AttributeSearchFilterDetails entity, INavigationContext context, bool isStartMarkingDirty) : base(entity, context, false, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        public AttributeSearchFilterDetailsViewModel(INavigationContext context) : this(context, true)
        {

        }

        /// <summary>
        /// Wraps a fresh AttributeSearchFilterDetails; the third base argument is true here and
        /// false in the entity constructor.
        /// </summary>
        public AttributeSearchFilterDetailsViewModel(INavigationContext context, bool isStartMarkingDirty) : base(new AttributeSearchFilterDetails(), context, true, isStartMarkingDirty, true)
        {
            OnInitialised();
        }

        #endregion Constructors

        #region Public properties

        /// <summary>
        /// AttributeTrueBoolValue and AttributeFalseBoolValue back two mutually exclusive Yes/No
        /// choices that together encode the nullable AttributeBoolValue; both false means no
        /// answer.
        /// </summary>
        private bool _attributeTrueBoolValue;
        public bool AttributeTrueBoolValue
        {
            get => _attributeTrueBoolValue;
            set
            {
                // The two setters call each other, but recursion stops because Set returns false
                // once a value is unchanged. Example: from both false, setting True to true
                // assigns False = false (no change, no call back) and UpdateAttributeBoolValue
                // yields true.
                if (base.Set(() => AttributeTrueBoolValue, ref _attributeTrueBoolValue, value))
                {
                    AttributeFalseBoolValue = !value;
                    UpdateAttributeBoolValue();
                }
            }
        }

        private bool _attributeFalseBoolValue;
        public bool AttributeFalseBoolValue
        {
            get => _attributeFalseBoolValue;
            set
            {
                // Example: from both false, setting False to true assigns True = false, which
                // changes nothing, and then AttributeBoolValue becomes false.
                if (base.Set(() => AttributeFalseBoolValue, ref _attributeFalseBoolValue, value))
                {
                    AttributeTrueBoolValue = !value;
                    UpdateAttributeBoolValue();
                }
            }
        }

        /// <summary>
        /// Static caches shared by every row, filled once by FetchAllAttributeDataTypeOperator,
        /// LoadAttributeTypes and GetTypeBasedAttributeList and dropped by CleanupPersistentData;
        /// rows are handed copies or filtered lists, never these list instances.
        /// </summary>
        private static List<CrewAttributeDefDetails> _persistentDataTypeOperatorList;
        private static List<AttributeGroupDetail> _persistentAttributeTypeList;
        private static Dictionary<string, List<AttributeTypeDetail>> _persistentAttributeListByGroupId;

        /// <summary>
        /// The six type flags are set together by OnSelectedTypeBasedAttributeChanged from one data
        /// type id, so at most one is true; they decide which value UpdateSearchValue reads and
        /// which typed validation rule fires.
        /// </summary>
        private bool _isDateTime;
        public bool IsDateTime
        {
            get => _isDateTime;
            set => base.Set(() => IsDateTime, ref _isDateTime, value);
        }

        private bool _isNumeric;
        public bool IsNumeric
        {
            get => _isNumeric;
            set => base.Set(() => IsNumeric, ref _isNumeric, value);
        }

        private bool _isInteger;
        public bool IsInteger
        {
            get => _isInteger;
            set => base.Set(() => IsInteger, ref _isInteger, value);
        }

        private bool _isDropDown;
        public bool IsDropDown
        {
            get => _isDropDown;
            set => base.Set(() => IsDropDown, ref _isDropDown, value);
        }

        private bool _isText;
        public bool IsText
        {
            get => _isText;
            set => base.Set(() => IsText, ref _isText, value);
        }

        private bool _isYesNo;
        public bool IsYesNo
        {
            get => _isYesNo;
            set => base.Set(() => IsYesNo, ref _isYesNo, value);
        }

        /// <summary>
        /// Filled by InitAttributeLookupValuesAsync only for drop-down attributes; null otherwise
        /// or when that load is cancelled.
        /// </summary>
        private List<Lookup> _attributeLookupValueList;
        public List<Lookup> AttributeLookupValueList
        {
            get => _attributeLookupValueList;
            set => base.Set(() => AttributeLookupValueList, ref _attributeLookupValueList, value);
        }

        private Lookup _selectedAttributeLookupValue;
        public Lookup SelectedAttributeLookupValue
        {
            get => _selectedAttributeLookupValue;
            set
            {
                // The lookup's Identifier is stored as AttributeValue while UpdateSearchValue
                // shows its Description; clearing the selection clears AttributeValue too.
                if (base.Set(() => SelectedAttributeLookupValue, ref _selectedAttributeLookupValue, value))
                {
                    AttributeValue = value?.Identifier;
                    UpdateSearchValue();
                }
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            set
            {
                // Re-assigning the same value raises nothing.
                if (base.Set(() => IsSelected, ref _isSelected, value))
                {
                    RaiseIsSelectedChanged();
                }
            }
        }

        private List<AttributeGroupDetail> _attributeTypeList;
        public List<AttributeGroupDetail> AttributeTypeList
        {
            get => _attributeTypeList;
            set => base.Set(() => AttributeTypeList, ref _attributeTypeList, value);
        }

        private AttributeGroupDetail _selectedAttributeType;
        public AttributeGroupDetail SelectedAttributeType
        {
            get => _selectedAttributeType;
            set
            {
                // Takes the user-edit path, which reloads the group's attributes and wipes
                // everything chosen below the group. The Task is discarded, so the setter returns
                // before the attributes arrive.
                if (base.Set(() => SelectedAttributeType, ref _selectedAttributeType, value))
                {
                    Task unused = SetSelectedAttributeType(value, isEditedByUser: true);
                }
            }
        }

        private List<AttributeTypeDetail> _typeBasedAttributeList;
        public List<AttributeTypeDetail> TypeBasedAttributeList
        {
            get => _typeBasedAttributeList;
            set => base.Set(() => TypeBasedAttributeList, ref _typeBasedAttributeList, value);
        }

        private AttributeTypeDetail _selectedTypeBasedAttribute;
        public AttributeTypeDetail SelectedTypeBasedAttribute
        {
            get => _selectedTypeBasedAttribute;
            set
            {
                // As with SelectedAttributeType the work is not awaited; the user-edit path resets
                // the stored attribute id, data type, condition and all values.
                if (base.Set(() => SelectedTypeBasedAttribute, ref _selectedTypeBasedAttribute, value))
                {
                    Task unused = SetSelectedTypeBasedAttribute(value, isEditedByUser: true);
                }
            }
        }

        private List<CrewAttributeDefDetails> _attributeDataTypeOperatorList;
        public List<CrewAttributeDefDetails> AttributeDataTypeOperatorList
        {
            get => _attributeDataTypeOperatorList;
            set => base.Set(() => AttributeDataTypeOperatorList, ref _attributeDataTypeOperatorList, value);
        }

        private CrewAttributeDefDetails _selectedAttributeDataTypeOperator;
        public CrewAttributeDefDetails SelectedAttributeDataTypeOperator
        {
            get => _selectedAttributeDataTypeOperator;
            set
            {
                // Writes the operator's bit value and name into the entity; null writes 0, which
                // makes the next OnSelectedTypeBasedAttributeChanged preselect the default
                // condition.
                if (base.Set(() => SelectedAttributeDataTypeOperator, ref _selectedAttributeDataTypeOperator, value))
                {
                    AttributeDataTypeOperator = value?.AttributeBitValue ?? default(int);
                    AttributeDataTypeOperatorDesc = value?.AttributeName;
                }
            }
        }

        #endregion Public properties

        #region Private methods

        /// <summary>
        /// Null when neither choice is set, otherwise the Yes choice. Example: True false and False
        /// true gives false; both false gives null.
        /// </summary>
        private void UpdateAttributeBoolValue()
        {
            AttributeBoolValue = AttributeTrueBoolValue || AttributeFalseBoolValue ? AttributeTrueBoolValue : default(bool?);
        }

        /// <summary>
        /// With isEditedByUser false, as UpdateSelectedAttributeDetails calls it, stored attribute
        /// and value data stay untouched; with true everything below the group is cleared after the
        /// new attribute list is in place.
        /// </summary>
        public async Task SetSelectedAttributeType(AttributeGroupDetail value, bool isEditedByUser = false)
        {
            AttributeTypeDesc = value?.AttributeGroupName;
            AttributeGroupId = value?.AttributeGroupId;

            // A null group or group id leaves no attribute list to pick from.
            if (value?.AttributeGroupId != null)
            {
                await GetTypeBasedAttributeList(value.AttributeGroupId);
            }
            else
            {
                TypeBasedAttributeList = null;
            }

            if (isEditedByUser)
            {
                // The backing field is cleared and the notification raised by hand so the setter
                // doesn't start a second, unawaited user-edit run beside the awaited one below.
                _selectedTypeBasedAttribute = null;
                RaisePropertyChanged(() => SelectedTypeBasedAttribute);
                // With a null attribute this clears AttributeId, sets AttributeDataType to 0,
                // empties the condition list and turns every type flag off, so UpdateSearchValue
                // at the end yields null.
                await SetSelectedTypeBasedAttribute(_selectedTypeBasedAttribute, isEditedByUser: true);
                SelectedAttributeLookupValue = null;
                SelectedAttributeDataTypeOperator = null;
                AttributeValue = null;
                AttributeDateValue = null;
                AttributeNumericValue = null;
                AttributeBoolValue = null;
                ResetBoolValue();
                UpdateSearchValue();
            }
        }

        /// <summary>
        /// The blocks run in sequence and a later one would overwrite an earlier one, but since the
        /// flags come from a single id only one applies; with no flag set the result is null.
        /// </summary>
        private void UpdateSearchValue()
        {
            string attributeSearchValue = null;

            #region Yes/No

            if (IsYesNo)
            {
                // Example: AttributeBoolValue true gives "Yes", false gives "No", null gives null.
                attributeSearchValue = AttributeBoolValue == true ? "Yes" : AttributeBoolValue == false ? "No" : null;
            }

            #endregion Yes/No

            #region DateTime

            if (IsDateTime)
            {
                attributeSearchValue = AttributeDateValue?.ToString(Constants.ApplicationDateFormat);
            }

            #endregion DateTime

            #region Numeric

            // Integer and decimal attributes share AttributeNumericValue and its default ToString
            // format.
            if (IsNumeric || IsInteger)
            {
                attributeSearchValue = AttributeNumericValue?.ToString();
            }

            #endregion Numeric

            #region Text

            if (IsText)
            {
                attributeSearchValue = AttributeValue;
            }

            #endregion Text

            #region List

            // Drop-downs show the lookup Description, whereas AttributeValue holds its Identifier.
            if (IsDropDown)
            {
                attributeSearchValue = SelectedAttributeLookupValue?.Description;
            }

            #endregion List

            AttributeSearchValue = attributeSearchValue;
        }

        /// <summary>
        /// Restores a loaded entity's selections from its stored ids: group by AttributeGroupId,
        /// attribute by AttributeId, lookup by AttributeValue, condition by
        /// AttributeDataTypeOperator. The order matters because each step loads the list the next
        /// one searches; a missing id or list leaves that selection null.
        /// </summary>
        public async Task UpdateSelectedAttributeDetails()
        {
            // Assigning the field rather than the property avoids the user-edit path, which would
            // erase the stored ids being restored.
            _selectedAttributeType = AttributeTypeList != null && AttributeTypeList.Any() ? AttributeTypeList.FirstOrDefault(x => x.AttributeGroupId == AttributeGroupId) : null;
            RaisePropertyChanged(() => SelectedAttributeType);
            await SetSelectedAttributeType(_selectedAttributeType);

            // Searched only after the awaited call above has loaded the group's list; AttributeId
            // is matched against AttributeTypeId.
            _selectedTypeBasedAttribute = TypeBasedAttributeList != null && TypeBasedAttributeList.Any() ? TypeBasedAttributeList.FirstOrDefault(x => x.AttributeTypeId == AttributeId) : null;
            RaisePropertyChanged(() => SelectedTypeBasedAttribute);
            // Refreshes the condition list, type flags and, for drop-downs, the lookup values that
            // the next two lines search.
            await SetSelectedTypeBasedAttribute(_selectedTypeBasedAttribute);

            // Matching by Identifier writes the same AttributeValue back, so nothing is marked
            // dirty; the setter still rebuilds the search value.
            SelectedAttributeLookupValue = AttributeLookupValueList != null && AttributeLookupValueList.Any() ? AttributeLookupValueList.FirstOrDefault(x => x.Identifier == AttributeValue) : null;
            SelectedAttributeDataTypeOperator = AttributeDataTypeOperatorList != null && AttributeDataTypeOperatorList.Any() ? AttributeDataTypeOperatorList.FirstOrDefault(x => x.AttributeBitValue == AttributeDataTypeOperator) : null;

            // Both choices are assigned so the pair matches the stored value whatever it held
            // before; when one assignment changes nothing, the other does the work.
            if (AttributeBoolValue != null)
            {
                AttributeTrueBoolValue = (bool)AttributeBoolValue;
                AttributeFalseBoolValue = !(bool)AttributeBoolValue;
            }
            else
            {
                ResetBoolValue();
            }

            UpdateSearchValue();
        }

        /// <summary>
        /// Clears both choices through their fields so neither setter runs and AttributeBoolValue
        /// is not recomputed; only the notifications go out.
        /// </summary>
        private void ResetBoolValue()
        {
            _attributeFalseBoolValue = false;
            RaisePropertyChanged(() => AttributeFalseBoolValue);
            _attributeTrueBoolValue = false;
            RaisePropertyChanged(() => AttributeTrueBoolValue);
        }

        /// <summary>
        /// Always refreshes AttributeDesc, the condition list and the type flags; only on a user
        /// edit does it store the new attribute id and data type and wipe condition and values,
        /// leaving AttributeDataTypeOperator at 0.
        /// </summary>
        private async Task SetSelectedTypeBasedAttribute(AttributeTypeDetail value, bool isEditedByUser = false)
        {
            AttributeDesc = value?.AttributeTypeDesc;

            if (isEditedByUser)
            {
                AttributeId = value?.AttributeTypeId;
                AttributeDataType = value?.AttributeTypeDataTypeId ?? default(int);
                SelectedAttributeLookupValue = null;
                SelectedAttributeDataTypeOperator = null;
                AttributeValue = null;
                AttributeDateValue = null;
                AttributeNumericValue = null;
                AttributeBoolValue = null;
                ResetBoolValue();
            }

            // Runs after the reset so the operator check inside sees 0 on a user change.
            await OnSelectedTypeBasedAttributeChanged(value);
        }

        private async Task OnSelectedTypeBasedAttributeChanged(AttributeTypeDetail attribute)
        {
            // Each operator's AttributeDesc holds a JSON payload whose CrewAttributeDataTypes
            // array lists the data type ids it applies to, so only conditions valid for the chosen
            // attribute's type are offered. When FetchAllAttributeDataTypeOperator has not filled
            // the shared operator cache (a failed or cancelled load), no condition is offered.
            AttributeDataTypeOperatorList = attribute != null ? _persistentDataTypeOperatorList?.Where(x => GetValidAttributeDataTypeIDs(x.AttributeDesc).Contains(attribute.AttributeTypeDataTypeId)).ToList() : null;

            // Only when no condition is stored, as on a new row or after a user change, is the
            // condition with bit value 1 preselected from the filtered list; a stored condition is
            // left for UpdateSelectedAttributeDetails to match.
            if (AttributeDataTypeOperator == 0)
            {
                SelectedAttributeDataTypeOperator = AttributeDataTypeOperatorList?.FirstOrDefault(x => x.AttributeBitValue == 1);
            }

            // Data type id 3 sets IsDateTime, 6 IsNumeric, 4 IsYesNo, 2 IsDropDown, 1 IsText and 5
            // IsInteger; any other id or a null attribute leaves all six false.
            IsDateTime = attribute != null && attribute.AttributeTypeDataTypeId == 3;
            IsNumeric = attribute != null && attribute.AttributeTypeDataTypeId == 6;
            IsYesNo = attribute != null && attribute.AttributeTypeDataTypeId == 4;
            IsDropDown = attribute != null && attribute.AttributeTypeDataTypeId == 2;
            IsText = attribute != null && attribute.AttributeTypeDataTypeId == 1;
            IsInteger = attribute != null && attribute.AttributeTypeDataTypeId == 5;

            // attribute is non-null here because IsDropDown is only true for a non-null attribute.
            if (IsDropDown && !string.IsNullOrWhiteSpace(attribute.AttributeTypeId))
            {
                await InitAttributeLookupValuesAsync(attribute.AttributeTypeId);
            }
        }

        /// <summary>
        /// Reads the CrewAttributeDataTypes array from an operator's JSON payload and returns its
        /// entries as ints. Example: {"CrewAttributeDataTypes":[1,5]} yields [1, 5], so that
        /// condition is offered for data type ids 1 and 5.
        /// </summary>
        private List<int> GetValidAttributeDataTypeIDs(string jsonPayLoad)
        {
            var attributedatatypeids = (JArray)((dynamic)JsonConvert.DeserializeObject(jsonPayLoad)).CrewAttributeDataTypes;
            return attributedatatypeids.Values<int>().ToList();
        }

        private async Task InitAttributeLookupValuesAsync(string attributeId)
        {
            // Cleared first so a cancelled or skipped load leaves no stale values from the
            // previous attribute.
            AttributeLookupValueList = null;
            if (!string.IsNullOrWhiteSpace(attributeId))
            {
                // The previous token is released and a new one created for this fetch; the busy
                // count is raised before the call and lowered in finally, so it stays balanced
                // whether the call succeeds, is cancelled or throws.
                ReleaseCurrentCancelationToken();

                var token = CreateCurrentCancelationToken();

                AddIsBusy();

                try
                {
                    AttributeLookupValueList = await VMService.DataService.CrewingDataserviceAPI.GetCrewAttributeLookupValues(attributeId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Fills the shared group cache once and later calls return at once; a cancelled call
        /// leaves the cache null, so a later call tries again.
        /// </summary>
        public static async Task LoadAttributeTypes(IViewModelService vmService, System.Threading.CancellationToken token)
        {
            if (_persistentAttributeTypeList == null)
            {
                try
                {
                    _persistentAttributeTypeList = await vmService.DataService.SSCrewingAPI.GetAttributeGroups(new AttributeGroupRequest(), token);
                }
                catch (OperationCanceledException) { }
            }
        }

        /// <summary>
        /// Fetches the "CrewAttributeDataTypeOperator" table attributes once and maps each to a
        /// CrewAttributeDefDetails; a cancelled call or empty response leaves the cache null, so a
        /// later call tries again.
        /// </summary>
        public static async Task FetchAllAttributeDataTypeOperator(IViewModelService vmService, System.Threading.CancellationToken token)
        {
            if (_persistentDataTypeOperatorList == null)
            {
                var response = default(List<EvraTo.DataServices.Shared.Contracts.Common.TableAttribute>);

                try
                {
                    response = await vmService.DataService.SSSharedAPI.GetTableAttributesByName("CrewAttributeDataTypeOperator", token);
                }
                catch (OperationCanceledException) { }

                if (response != null && response.Any())
                {
                    // BitValue is cast to int, and AttributeDesc keeps the JSON payload that
                    // GetValidAttributeDataTypeIDs later reads.
                    _persistentDataTypeOperatorList = response.Select(x => new CrewAttributeDefDetails { AttributeDesc = x.AttributeDescription, AttributeName = x.AttributeName, AttributeBitValue = (int)x.BitValue }).ToList();
                }
            }
        }

        #endregion Private methods

        #region Public methods

        /// <summary>
        /// The null check lets the event be raised with no subscribers.
        /// </summary>
        private void RaiseIsSelectedChanged()
        {
            if (IsSelectedChanged != null)
            {
                IsSelectedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Avoid invoking IsSelectedChanged
        /// </summary>
        /// <param name="value"></param>
        public void UpdateIsSelectedInternally(bool value)
        {
            // Bindings still refresh because PropertyChanged is raised by hand.
            _isSelected = value;
            RaisePropertyChanged(() => IsSelected);
        }

        /// <summary>
        /// The dictionary is created lazily and shared by all rows, so each group's attributes are
        /// fetched once across rows until CleanupPersistentData; the cancellation token comes from
        /// this row's base state.
        /// </summary>
        public async Task GetTypeBasedAttributeList(string attributeGroupId)
        {
            if (_persistentAttributeListByGroupId == null)
            {
                _persistentAttributeListByGroupId = new Dictionary<string, List<AttributeTypeDetail>>();
            }

            if (!_persistentAttributeListByGroupId.ContainsKey(attributeGroupId))
            {
                AddIsBusy();

                try
                {
                    var request = new AttributeTypeRequest { AttributeGroupId = attributeGroupId };
                    // If the fetch is cancelled no entry is added, so the list is left null for
                    // that group.
                    _persistentAttributeListByGroupId.Add(attributeGroupId, await VMService.DataService.SSCrewingAPI.GetAttributeTypes(request, GetCurrentCancellationToken()));
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Each row gets its own copy of the cached list, so Cleanup clearing
            // TypeBasedAttributeList leaves the cache intact.
            TypeBasedAttributeList = _persistentAttributeListByGroupId.ContainsKey(attributeGroupId) ? _persistentAttributeListByGroupId[attributeGroupId].ToList() : null;
        }

        #endregion Public methods

        #region Validation

        /// <summary>
        /// Each rule returns an empty string when valid. AttributeSearchValue must be non-blank for
        /// every type, while each typed rule fires only when its type flag is set.
        /// </summary>
        private void CreateValidationRules()
        {
            AddPropertyValidation(() => SelectedAttributeType, () =>
            {
                return SelectedAttributeType == null ? "Type cannot be blank" : string.Empty;
            });

            AddPropertyValidation(() => SelectedTypeBasedAttribute, () =>
            {
                return SelectedTypeBasedAttribute == null ? "Attribute cannot be blank" : string.Empty;
            });

            AddPropertyValidation(() => AttributeSearchValue, () =>
            {
                return string.IsNullOrWhiteSpace(AttributeSearchValue) ? "Value cannot be blank" : string.Empty;
            });

            AddPropertyValidation(() => SelectedAttributeDataTypeOperator, () =>
            {
                // A condition whose name is blank counts as missing.
                return SelectedAttributeDataTypeOperator == null || string.IsNullOrWhiteSpace(SelectedAttributeDataTypeOperator.AttributeName) ? "Condition cannot be blank" : string.Empty;
            });

            AddPropertyValidation(() => AttributeBoolValue, () =>
            {
                return IsYesNo && AttributeBoolValue == null ? "Value cannot be blank" : string.Empty;
            });

            AddPropertyValidation(() => AttributeDateValue, () =>
            {
                return IsDateTime && AttributeDateValue == null ? "Value cannot be blank" : string.Empty;
            });

            AddPropertyValidation(() => AttributeNumericValue, () =>
            {
                return (IsNumeric || IsInteger) && AttributeNumericValue == null ? "Value cannot be blank" : string.Empty;
            });

            AddPropertyValidation(() => SelectedAttributeLookupValue, () =>
            {
                return IsDropDown && SelectedAttributeLookupValue == null ? "Value cannot be blank" : string.Empty;
            });
        }

        /// <summary>
        /// Empties the shared lists and each per-group list before dropping them, then nulls the
        /// fields so the next LoadAttributeTypes, FetchAllAttributeDataTypeOperator or
        /// GetTypeBasedAttributeList call reloads from the service.
        /// </summary>
        public static void CleanupPersistentData()
        {
            if (_persistentDataTypeOperatorList != null)
            {
                _persistentDataTypeOperatorList.Clear();
                _persistentDataTypeOperatorList = null;
            }

            if (_persistentAttributeTypeList != null)
            {
                _persistentAttributeTypeList.Clear();
                _persistentAttributeTypeList = null;
            }

            if (_persistentAttributeListByGroupId != null)
            {
                _persistentAttributeListByGroupId.Values.ToList().ForEach(x => x.Clear());
                _persistentAttributeListByGroupId.Clear();
                _persistentAttributeListByGroupId = null;
            }
        }

        #endregion Validation

        #region Cleanup

        /// <summary>
        /// Detaches each IsSelectedChanged handler, then clears and drops this row's lists. The
        /// group, attribute and condition lists are copies or filtered lists, so clearing them
        /// leaves the shared caches intact; selections are cleared through their fields so the
        /// setters' cascades don't run.
        /// </summary>
        public override void Cleanup()
        {
            if (IsSelectedChanged != null)
            {
                foreach (EventHandler ehandler in IsSelectedChanged.GetInvocationList())
                {
                    IsSelectedChanged -= ehandler;
                }
                IsSelectedChanged = null;
            }

            if (AttributeLookupValueList != null)
            {
                AttributeLookupValueList.Clear();
                AttributeLookupValueList = null;
            }

            if (_selectedAttributeLookupValue != null)
            {
                _selectedAttributeLookupValue = null;
            }

            if (AttributeTypeList != null)
            {
                AttributeTypeList.Clear();
                AttributeTypeList = null;
            }

            if (_selectedAttributeType != null)
            {
                _selectedAttributeType = null;
            }

            if (TypeBasedAttributeList != null)
            {
                TypeBasedAttributeList.Clear();
                TypeBasedAttributeList = null;
            }

            if (_selectedTypeBasedAttribute != null)
            {
                _selectedTypeBasedAttribute = null;
            }

            if (AttributeDataTypeOperatorList != null)
            {
                AttributeDataTypeOperatorList.Clear();
                AttributeDataTypeOperatorList = null;
            }

            if (_selectedAttributeDataTypeOperator != null)
            {
                _selectedAttributeDataTypeOperator = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup

        #region Public properties

        public string AttributeGroupId
        {
            get { return base.Entity == null ? default(string) : base.Entity.AttributeGroupId; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeGroupId, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeGroupId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeGroupId);
                }
            }
        }

        public string AttributeTypeDesc
        {
            get { return base.Entity == null ? default(string) : base.Entity.AttributeTypeDesc; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeTypeDesc, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeTypeDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeTypeDesc);
                }
            }
        }

        public string AttributeDesc
        {
            get { return base.Entity == null ? default(string) : base.Entity.AttributeDesc; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeDesc, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeDesc);
                }
            }
        }

        public string AttributeDataTypeOperatorDesc
        {
            get { return base.Entity == null ? default(string) : base.Entity.AttributeDataTypeOperatorDesc; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeDataTypeOperatorDesc, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeDataTypeOperatorDesc = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeDataTypeOperatorDesc);
                }
            }
        }

        public string AttributeId
        {
            get { return base.Entity == null ? default(string) : base.Entity.AttributeId; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeId, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeId = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeId);
                }
            }
        }

        /// <summary>
        /// object.Equals boxes both ints but still compares them by value, so re-writing the same
        /// data type marks nothing dirty.
        /// </summary>
        public int AttributeDataType
        {
            get { return base.Entity == null ? default(int) : base.Entity.AttributeDataType; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeDataType, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeDataType = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeDataType);
                }
            }
        }

        public int AttributeDataTypeOperator
        {
            get { return base.Entity == null ? default(int) : base.Entity.AttributeDataTypeOperator; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeDataTypeOperator, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeDataTypeOperator = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeDataTypeOperator);
                }
            }
        }

        public string AttributeValue
        {
            get { return base.Entity == null ? default(string) : base.Entity.AttributeValue; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeValue, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeValue = value;
                        AddConditionalIsDirty();
                        // Only this and the date, bool and numeric values rebuild the search
                        // value, and only when the value really changed.
                        OnAttributeValueChanged();
                    }
                    RaisePropertyChanged(() => AttributeValue);
                }
            }
        }

        public DateTime? AttributeDateValue
        {
            get { return base.Entity == null ? default(DateTime?) : base.Entity.AttributeDateValue; }
            set
            {
                if (base.Entity != null)
                {
                    // Normalises before the equality check, so a new time on the same day is not
                    // treated as a change.
                    OnAttributeDateValueChanging(ref value);
                    if (!object.Equals(base.Entity.AttributeDateValue, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeDateValue = value;
                        AddConditionalIsDirty();
                        OnAttributeDateValueChanged();
                    }
                    RaisePropertyChanged(() => AttributeDateValue);
                }
            }
        }

        public bool? AttributeBoolValue
        {
            get { return base.Entity == null ? default(bool?) : base.Entity.AttributeBoolValue; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeBoolValue, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeBoolValue = value;
                        AddConditionalIsDirty();
                        OnAttributeBoolValueChanged();
                    }
                    RaisePropertyChanged(() => AttributeBoolValue);
                }
            }
        }

        public decimal? AttributeNumericValue
        {
            get { return base.Entity == null ? default(decimal?) : base.Entity.AttributeNumericValue; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeNumericValue, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeNumericValue = value;
                        AddConditionalIsDirty();
                        OnAttributeNumericValueChanged();
                    }
                    RaisePropertyChanged(() => AttributeNumericValue);
                }
            }
        }

        /// <summary>
        /// Holds the display text built by UpdateSearchValue rather than user input.
        /// </summary>
        public string AttributeSearchValue
        {
            get { return base.Entity == null ? default(string) : base.Entity.AttributeSearchValue; }
            set
            {
                if (base.Entity != null)
                {
                    if (!object.Equals(base.Entity.AttributeSearchValue, value)) // to handle cases where old and new value is DBNull.value
                    {
                        base.Entity.AttributeSearchValue = value;
                        AddConditionalIsDirty();
                    }
                    RaisePropertyChanged(() => AttributeSearchValue);
                }
            }
        }

        #endregion Public properties

        #region Additional functionalities

        private void OnInitialised()
        {
            // Copies the shared attribute-group cache so this row owns its list; Cleanup clears
            // the row's list and must not empty the cache. When LoadAttributeTypes has not filled
            // the cache (a failed or cancelled load), the row gets no attribute groups.
            AttributeTypeList = _persistentAttributeTypeList?.ToList();
            CreateValidationRules();
        }

        private void OnAttributeValueChanged()
        {
            UpdateSearchValue();
        }

        /// <summary>
        /// Drops the time part and marks the kind Unspecified; a value at 14:30 becomes midnight of
        /// the same day, so stored dates carry no time or kind.
        /// </summary>
        private void OnAttributeDateValueChanging(ref DateTime? value)
        {
            if (value.HasValue)
            {
                value = DateTime.SpecifyKind(value.Value.Date, DateTimeKind.Unspecified);
            }
        }

        private void OnAttributeDateValueChanged()
        {
            UpdateSearchValue();
        }

        private void OnAttributeBoolValueChanged()
        {
            UpdateSearchValue();
        }

        private void OnAttributeNumericValueChanged()
        {
            UpdateSearchValue();
        }

        #endregion Additional functionalities
    }
}
