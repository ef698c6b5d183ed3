/*
 * Builds and checks the lube oil ROB section of a port report. A caller first hands over the lube
 * oil type and breakdown lookups with SetLubeOilTypes and SetLubeOilRobBreakDowns. It then calls
 * SetChildOject with template rows and any saved rows, which merges values, groups rows by
 * RobTypeId and creates one PortCallLubeOilDetailsViewModel per type, whose edits are re-raised as
 * a property change here. Validate, IsValid and ValidationIndicationIsVisible then judge those
 * children, with IsValidationRequired and IsRobSurvey choosing how strict the check is, and
 * Cleanup releases the lookups, children and attribute names.
 */
#region using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.VoyageReporting;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;

#endregion

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox
{
    public partial class LubeOilDetailsViewModel : BaseViewModel
    {
        #region Private Members

        /// <summary>
        /// Lookup of lube oil types whose Identifier/Description pairs decide which children
        /// SetChildOject builds, their order and their titles, so it must be set first. The list
        /// reference is stored as passed, so Cleanup's Clear also empties the caller's list.
        /// </summary>
        private List<Lookup> _lubeOilTypes;
        /// <summary>
        /// Lookup giving display names for breakdown attribute ids in AttributeNameList; while it
        /// is null every name falls back to "Tank Capacity".
        /// </summary>
        private List<Lookup> _lubeOilRobBreakDowns;
        private List<string> _listOfFuel;
        private bool _isRobSurvey = false;
        private SpecialisedObservableCollection<PortCallLubeOilDetailsViewModel> _fuelRobList;
        private List<string> _attributeNameList;
        private bool _isValidationRequired = false;

        #endregion

        #region Public Properties
        public List<string> ListOfFuel
        {
            get
            {
                return _listOfFuel;
            }
            set
            {
                Set(() => ListOfFuel, ref _listOfFuel, value);
            }
        }
        /// <summary>
        /// When set and IsValidationRequired is not, Validate and ValidationIndicationIsVisible
        /// need at least one child with survey details filled; IsValid ignores this flag.
        /// </summary>
        public bool IsRobSurvey {
            get
            {
                return _isRobSurvey;
            }
            set
            {
                Set(() => IsRobSurvey, ref _isRobSurvey, value);
            }
        }
        /// <summary>
        /// Set at construction or by SetDesignTimeDate. With IsConsumptionModeEnable it stops
        /// SetChildOject from deriving the opening value from receipts and consumption, and both
        /// flags are passed on to every child.
        /// </summary>
        public bool IsEospFaopModeEnable { get; private set; }

        public bool IsConsumptionModeEnable { get; private set; }
        public SpecialisedObservableCollection<PortCallLubeOilDetailsViewModel> FuelRobList
        {
            get
            {
                return _fuelRobList;
            }
            set
            {
                Set(() => FuelRobList, ref _fuelRobList, value);
            }
        }

        public List<string> AttributeNameList
        {
            get
            {
                return _attributeNameList;
            }
            set
            {
                Set(() => AttributeNameList, ref _attributeNameList, value);
            }
        }

        /// <summary>
        /// Takes precedence over IsRobSurvey: when both are set, only the "any details filled" rule
        /// is applied.
        /// </summary>
        public bool IsValidationRequired
        {
            get
            {
                return _isValidationRequired;
            }
            set
            {
                Set(() => IsValidationRequired, ref _isValidationRequired, value);
            }
        }
        #endregion

        #region Ctor

        public LubeOilDetailsViewModel(INavigationContext context, bool isEospFaopModeEnable = false,bool isConsumptionModeEnable = false) : base(context)
        {
            IsEospFaopModeEnable = isEospFaopModeEnable;
            IsConsumptionModeEnable = isConsumptionModeEnable;
        }

        /// <summary>
        /// Designer constructor that runs on a design navigation context and fills sample rows only
        /// when IsInDesignMode is true.
        /// </summary>
        public LubeOilDetailsViewModel() : base(Common.Services.Default.NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                SetDesignTimeDate(false, true);
            }
        }
        #endregion
        #region Public Method
        /// <summary>
        /// Fails at once for a null or empty FuelRobList. With IsValidationRequired at least one
        /// child must have any details filled, otherwise with IsRobSurvey at least one must have
        /// survey details filled; such a failure shows a mandatory alert and skips the per-row
        /// checks.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = FuelRobList != null && FuelRobList.Any();
            if (isValid && IsValidationRequired)
            {
                isValid = FuelRobList.Any(obj => obj.IsAnyDetailsFilled());
                if (!isValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Mandatory,
                        "At least one lube oil rob details is required");
                }

            }
            else if (isValid && IsRobSurvey)
            {
                isValid = FuelRobList.Any(obj => obj.IsRobSurveyDetailsFilled());
                if (!isValid)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Mandatory,
                        "At least one lube oil rob details is required");
                }
            }

            if (isValid)
            {
                foreach (var fuelRob in FuelRobList)
                {
                    foreach (var item in fuelRob.RobDetails)
                    {
                        // Validate runs before the && so every row is checked even after an
                        // earlier failure; rows failing then passing give false with both
                        // validated.
                        isValid = item.Validate() && isValid;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Same rules as Validate, but without alerts or the IsRobSurvey check, and it reads each
        /// row's IsValid instead of calling Validate.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                bool isValid = FuelRobList != null && FuelRobList.Any();
                if (isValid && IsValidationRequired)
                {
                    isValid = FuelRobList.Any(obj => obj.IsAnyDetailsFilled());
                }
                if (isValid)
                {
                    foreach (var fuelRob in FuelRobList)
                    {
                        foreach (var item in fuelRob.RobDetails)
                        {
                            isValid = item.IsValid && isValid;
                        }
                    }
                }
                return isValid;
            }
        }

        /// <summary>
        /// Repeats every check in Validate, including IsRobSurvey and each row's Validate, but
        /// shows no alert.
        /// </summary>
        public bool ValidationIndicationIsVisible()
        {
            bool isValid = FuelRobList != null && FuelRobList.Any();
            if (isValid && IsValidationRequired)
            {
                isValid = FuelRobList.Any(obj => obj.IsAnyDetailsFilled());
            }
            else if (isValid && IsRobSurvey)
            {
                isValid = FuelRobList.Any(obj => obj.IsRobSurveyDetailsFilled());
            }

            if (isValid)
            {
                foreach (var fuelRob in FuelRobList)
                {
                    foreach (var item in fuelRob.RobDetails)
                    {
                        isValid = item.Validate() && isValid;
                    }
                }
            }
            return isValid;
        }
        /// <summary>
        /// Runs only when both lists are non-empty. For each eospDetail row with the OpeningRob
        /// key, the faopDetail row with the same RobTypeId and the BdnqValue consumption key takes
        /// its value; other faopDetail rows keep theirs.
        /// </summary>
        public void SetEospDetails(List<PortEventAttributeDetail> eospDetail, List<PortEventAttributeDetail> faopDetail)
        {
            if (eospDetail != null && eospDetail.Any() && faopDetail != null && faopDetail.Any())
            {
                eospDetail.Where(x => x.AttributeId == EnumsHelper.GetKeyValue<LubOilROBBreakDown>(LubOilROBBreakDown.OpeningRob)).ToList()
                         .ForEach(template =>
                         {
                             var foapFuelTemplate = faopDetail.FirstOrDefault(currentDetail => currentDetail.AttributeId == EnumsHelper.GetKeyValue<ConsumptionCategoryAttribute>(ConsumptionCategoryAttribute.BdnqValue)
                             && template.RobTypeId == currentDetail.RobTypeId);
                             if (foapFuelTemplate != null)
                             {
                                 foapFuelTemplate.Value = template.Value;
                             }
                         });
            }
        }

        /// <summary>
        /// Replaces FuelRobList with a new collection on every call. With saved details, template
        /// rows take PpeId and Value from the detail with the same AttributeId and RobTypeId; with
        /// only a template, each type's opening value is derived. A null or empty template leaves
        /// FuelRobList empty.
        /// </summary>
        public void SetChildOject(List<PortEventAttributeDetail> lubeOilTemplate
            , List<PortEventAttributeDetail> lubeOilDetails)
        {
            List<IGrouping<string, PortEventAttributeDetail>> groupBy = null;
            if (lubeOilTemplate != null && lubeOilTemplate.Any() && lubeOilDetails != null && lubeOilDetails.Any())
            {
                foreach (var template in lubeOilTemplate)
                {
                    var item = lubeOilDetails.FirstOrDefault(currentDetail => template.AttributeId == currentDetail.AttributeId
                    && template.RobTypeId == currentDetail.RobTypeId);
                    if (item != null)
                    {
                        template.PpeId = item.PpeId;
                        // Matched BunkeringRob and OpeningRob rows turn a missing saved value into
                        // 0; other attributes keep null.
                        template.Value = (IsAttribute(template.AttributeId, LubOilROBBreakDown.BunkeringRob) ||
                        IsAttribute(template.AttributeId, LubOilROBBreakDown.OpeningRob)) ? item.Value.GetValueOrDefault() : item.Value;
                    }
                    else
                    {
                        // Unmatched rows keep their template value; only read-only BunkeringRob
                        // and OpeningRob rows turn null into 0.
                        template.Value = (IsAttribute(template.AttributeId, LubOilROBBreakDown.BunkeringRob) ||
                        IsAttribute(template.AttributeId, LubOilROBBreakDown.OpeningRob)) && template.IsReadOnly
                        ? template.Value.GetValueOrDefault() : template.Value;
                    }
                }
                groupBy = lubeOilTemplate.GroupBy(obj => obj.RobTypeId).ToList();
            }
            else if (lubeOilTemplate != null && lubeOilTemplate.Any())
            {
                // Template only: with no saved values to merge, each type's opening row is
                // computed from its BunkeringRob row, and only when both rows exist.
                groupBy = lubeOilTemplate.GroupBy(obj => obj.RobTypeId).ToList();
                groupBy.ForEach(obj =>
                {
                    var actualRob = obj.FirstOrDefault(e => IsAttribute(e.AttributeId, LubOilROBBreakDown.BunkeringRob));
                    var opennigRob = obj.FirstOrDefault(e => IsAttribute(e.AttributeId, LubOilROBBreakDown.OpeningRob));
                    if (opennigRob != null && actualRob != null)
                    {
                        // A negative or null BunkeringRob value becomes 0 before it is used.
                        actualRob.Value = actualRob.Value < 0 ? 0 : actualRob.Value.GetValueOrDefault();
                        if (!IsEospFaopModeEnable && !IsConsumptionModeEnable)
                        {
                            var receiptedPortRob = obj.FirstOrDefault(e => IsAttribute(e.AttributeId, LubOilROBBreakDown.ReceiptedPortRob));
                            var consumption = obj.FirstOrDefault(e => IsAttribute(e.AttributeId, LubOilROBBreakDown.Consumption));
                            // Example: BunkeringRob 100, ReceiptedPortRob 30 and Consumption 10
                            // give OpeningRob 100 - 30 + 10 = 80. A null receipt or consumption
                            // counts as 0, and if either row is absent the opening value equals
                            // BunkeringRob.
                            opennigRob.Value = (receiptedPortRob != null && consumption != null)
                                ? actualRob.Value - receiptedPortRob.Value.GetValueOrDefault() + consumption.Value.GetValueOrDefault() :
                                actualRob.Value;
                        }
                        else
                        {
                            // In either mode the opening value is copied straight from
                            // BunkeringRob.
                            opennigRob.Value = actualRob.Value;
                        }
                    }
                });
            }
            // Maps Identifier to Description, and ToDictionary throws if the lookup repeats an
            // Identifier. Without SetLubeOilTypes the map is empty, so no children are created.
            var lubeOilType = _lubeOilTypes != null ? _lubeOilTypes.ToDictionary(fuelType => fuelType.Identifier, fuelType => fuelType.Description) : new Dictionary<string, string>();
            FuelRobList = new SpecialisedObservableCollection<PortCallLubeOilDetailsViewModel>(NavigationContext);
            if (groupBy != null)
            {
                // One entry per lube oil type in the lookup, in lookup order, not per group found
                // in the template. FirstOrDefault gives null for a type that has no template rows,
                // and such a type is skipped.
                foreach (var robTypeId in lubeOilType.Keys)
                {
                    var group = groupBy.FirstOrDefault(obj => obj.Key == robTypeId);
                    if (group == null)
                    {
                        continue;
                    }
                    // Each child gets its type's rows sorted by SortIndex and takes the type's
                    // lookup description as its title.
                    FuelRobList.Add(new PortCallLubeOilDetailsViewModel(group.OrderBy(x => x.SortIndex).ToList(), NavigationContext, IsEospFaopModeEnable, IsConsumptionModeEnable)
                    {
                        Title = lubeOilType.ContainsKey(group.Key) ? lubeOilType[group.Key] : null

                    });
                }
            }

            if (FuelRobList != null && FuelRobList.Any())
            {
                FuelRobList.ToList().ForEach(obj =>
                {
                    // Subscribes only the children of this new collection, so an edit in any of
                    // them surfaces through OnValueChanged.
                    obj.ValueChanged += OnValueChanged;
                });
            }

            // Built from the template whichever branch ran; a null template yields an empty list.
            AttributeNameList = GetAttributeNames(lubeOilTemplate);
        }

        private List<string> GetAttributeNames(List<PortEventAttributeDetail> template)
        {
            List<string> attributes = new List<string>();
            if (template != null && template.Any(l => !(string.IsNullOrWhiteSpace(l.AttributeId))))
            {
                // Keeps distinct non-blank AttributeIds in first-seen template order and maps each
                // to its breakdown description.
                attributes.AddRange(template.Where(l => !(string.IsNullOrWhiteSpace(l.AttributeId))).Select(l => l.AttributeId).Distinct().Select(l => GetDescription(l)));
            }
            return attributes;
        }

        private bool IsAttribute(string source, LubOilROBBreakDown breakdownType)
        {
            // Compares by string against the key EnumsHelper gives for the breakdown member, so
            // the text must match exactly.
            return source == EnumsHelper.GetKeyValue<LubOilROBBreakDown>(breakdownType);
        }

        private string GetDescription(string attributeId)
        {
            // Any id missing from the breakdown lookup, or every id while the lookup is unset, is
            // named "Tank Capacity".
            return _lubeOilRobBreakDowns != null && _lubeOilRobBreakDowns.Any(breakDown => Equals(breakDown.Identifier, attributeId)) ? _lubeOilRobBreakDowns.First(breakDown => Equals(breakDown.Identifier, attributeId)).Description : "Tank Capacity";
        }

        private void OnValueChanged(object sender, System.EventArgs e)
        {
            // Raised under the fixed name "OnValueChanged" rather than a real property, so
            // listeners must match that string.
            RaisePropertyChanged("OnValueChanged");
        }

        /// <summary>
        /// Passes the report list to every child, and does nothing before SetChildOject has built
        /// FuelRobList.
        /// </summary>
        internal void SetROBMisMatch(List<VoyageActivityReport> eospFaopDetails)
        {
            if (FuelRobList != null)
            {
                FuelRobList.ToList().ForEach(x =>
                {
                    x.SetROBMismatchValue(eospFaopDetails);
                });
            }
        }
        #endregion

        /// <summary>
        /// Must be called before SetChildOject, which reads the stored list when choosing, ordering
        /// and titling the children.
        /// </summary>
        public void SetLubeOilTypes(List<Lookup> lubeOilTypes)
        {
            _lubeOilTypes = lubeOilTypes;
        }

        public void SetLubeOilRobBreakDowns(List<Lookup> lubeOilRobBreakDowns)
        {
            _lubeOilRobBreakDowns = lubeOilRobBreakDowns;
        }

        /// <summary>
        /// Fills the designer's sample: one type with a row for each breakdown member.
        /// </summary>
        public void SetDesignTimeDate(bool isEospFaopModeEnable, bool canEdit = true)
        {
            // Null details make SetChildOject take the template-only branch, so the sample shows
            // derived opening values.
            IsEospFaopModeEnable = isEospFaopModeEnable;
            SetLubeOilTypes(DesignTimeData.Types);
            SetChildOject(DesignTimeData.Rows<LubOilROBBreakDown>(canEdit), null);
        }

        /// <summary>
        /// Clears and drops the lookups, cleans up the children and empties the attribute names
        /// before the base cleanup; afterwards Validate and IsValid return false because
        /// FuelRobList is null.
        /// </summary>
        public override void Cleanup()
        {
            if (_lubeOilTypes != null)
            {
                _lubeOilTypes.Clear();
                _lubeOilTypes = null;
            }
            if (_lubeOilRobBreakDowns != null)
            {
                _lubeOilRobBreakDowns.Clear();
                _lubeOilRobBreakDowns = null;
            }
            if (FuelRobList != null)
            {
                FuelRobList.Cleanup();
                FuelRobList = null;
            }
            if(AttributeNameList != null)
            {
                AttributeNameList.Clear();
                AttributeNameList = null;
            }
            base.Cleanup();
        }
    }
}
