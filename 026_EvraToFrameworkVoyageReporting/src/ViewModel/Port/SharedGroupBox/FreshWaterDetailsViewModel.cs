/*
 * Keeps the fresh water details of a port report as one child view model per fresh water type,
 * each built from that type's attribute rows. Callers set the type and breakdown lookups first and
 * then call SetChildOject with the template rows and any saved rows. SetChildOject fills or
 * derives row values, groups the rows by RobTypeId, creates the children in lookup order and
 * listens to their changes. Validate, IsValid and ValidationIndicationIsVisible apply the same
 * checks over those children. Cleanup empties and releases the lookups, the children and the name
 * list.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox
{
    using GalaSoft.MvvmLight;
    using Common.ViewModel;
    using Contracts.Custom.VoyageReporting;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.VoyageReporting;
    using Framework.VoyageReporting.ViewModel.Data;
    using Common.Module.ViewModelBase;
    using Common.Services;
    using DefaultNavigationContext = Common.Services.Default.NavigationContext;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class FreshWaterDetailsViewModel : BaseViewModel
    {
        /// <summary>
        /// These three flags are set by the constructor and handed to every
        /// PortCallFreshWaterDetailsViewModel that SetChildOject creates; SetDesignTimeDate is the
        /// only other writer, and it writes only IsEospFaopModeEnable.
        /// </summary>
        public bool IsAllMandatory { get; private set; }
        /// <summary>
        /// Together with IsConsumptionModeEnable, this chooses how HFOBurntFW is derived when
        /// SetChildOject gets no saved rows.
        /// </summary>
        public bool IsEospFaopModeEnable { get; private set; }
        public bool IsConsumptionModeEnable { get; private set; }
        /// <summary>
        /// The setters keep the caller's list by reference, so the Clear calls in Cleanup also
        /// empty the caller's lists.
        /// </summary>
        private List<Lookup> _freshWaterTypes;
        private List<Lookup> _freshWaterRobBreakDowns;

        private SpecialisedObservableCollection<PortCallFreshWaterDetailsViewModel> _fuelRobList;

        /// <summary>
        /// SetChildOject replaces this with a new collection on every call.
        /// </summary>
        public SpecialisedObservableCollection<PortCallFreshWaterDetailsViewModel> FuelRobList
        {
            get { return _fuelRobList; }
            set { Set(() => FuelRobList, ref _fuelRobList, value); }
        }

        private List<string> _attributeNameList;

        /// <summary>
        /// Holds one description per distinct non-blank AttributeId in the template, with null
        /// where the breakdown lookup has no match.
        /// </summary>
        public List<string> AttributeNameList
        {
            get { return _attributeNameList; }
            set { Set(() => AttributeNameList, ref _attributeNameList, value); }
        }

        private bool _isValidationRequired;

        /// <summary>
        /// When true, validation also fails unless at least one child reports IsAnyDetailsFilled.
        /// </summary>
        public bool IsValidationRequired
        {
            get { return _isValidationRequired; }
            set { Set(() => IsValidationRequired, ref _isValidationRequired, value); }
        }

        public FreshWaterDetailsViewModel(INavigationContext context, bool isEospFaopModeEnable = false, bool isConsumptionModeEnable = false, bool isAllMandatory = false)
            : base(context)
        {
            IsAllMandatory = isAllMandatory;
            IsEospFaopModeEnable = isEospFaopModeEnable;
            IsConsumptionModeEnable = isConsumptionModeEnable;
        }

        /// <summary>
        /// Designer constructor: outside design mode it leaves FuelRobList null, so every
        /// validation path returns false until SetChildOject runs.
        /// </summary>
        public FreshWaterDetailsViewModel()
            : base(DefaultNavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                SetDesignTimeDate(false, true);
            }
        }

        /// <summary>
        /// Fails on a null or empty FuelRobList, then on the filled-details rule. That rule shows
        /// an alert, and the alert is the only difference from ValidationIndicationIsVisible.
        /// </summary>
        public override bool Validate()
        {
            var isValid = FuelRobList != null && FuelRobList.Any();
            if (isValid && IsValidationRequired)
            {
                isValid = FuelRobList.Any(obj => obj.IsAnyDetailsFilled());
                if (!isValid)
                {
                    VMService.DialogService.AlertOnUI(Common.Model.MessageType.Failed, "At least one fresh water details is required");
                }
            }
            if (isValid)
            {
                foreach (var fwr in FuelRobList)
                {
                    foreach (var attribute in fwr.RobDetails)
                    {
                        // Validate() comes before && so it runs on every attribute even after one
                        // has failed, letting each row set its own error state; with isValid
                        // first, the later rows would be skipped.
                        isValid = attribute.Validate() && isValid;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Applies the same checks as Validate but reads each attribute's IsValid and raises no
        /// alert.
        /// </summary>
        public override bool IsValid
        {
            get
            {
                var isValid = FuelRobList != null && FuelRobList.Any();
                if (isValid && IsValidationRequired)
                {
                    isValid = FuelRobList.Any(obj => obj.IsAnyDetailsFilled());
                }
                if (isValid)
                {
                    foreach (var fwr in FuelRobList)
                    {
                        foreach (var attribute in fwr.RobDetails)
                        {
                            isValid = attribute.IsValid && isValid;
                        }
                    }
                }
                return isValid;
            }
        }

        /// <summary>
        /// Gives the same result as Validate, and it also calls Validate on each attribute, but it
        /// shows no alert.
        /// </summary>
        public bool ValidationIndicationIsVisible()
        {
            var isValid = FuelRobList != null && FuelRobList.Any();
            if (isValid && IsValidationRequired)
            {
                isValid = FuelRobList.Any(obj => obj.IsAnyDetailsFilled());
            }
            if (isValid)
            {
                foreach (var fwr in FuelRobList)
                {
                    foreach (var attribute in fwr.RobDetails)
                    {
                        isValid = attribute.Validate() && isValid;
                    }
                }
            }
            return isValid;
        }

        /// <summary>
        /// Copies each EOSP HFOBurntFW value onto the FAOP TPCN row with the same RobTypeId,
        /// changing the faopDetail items in place. Nothing happens unless both lists have items.
        /// EOSP rows with no match are ignored, and if several share a RobTypeId the last one wins.
        /// </summary>
        public void SetEospDetails(List<PortEventAttributeDetail> eospDetail, List<PortEventAttributeDetail> faopDetail)
        {
            if (eospDetail != null && eospDetail.Any() && faopDetail != null && faopDetail.Any())
            {
                eospDetail.Where(x => x.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.HFOBurntFW)).ToList()
                     .ForEach(template =>
                     {
                         var template1 = faopDetail.FirstOrDefault(currentDetail => currentDetail.AttributeId == EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.TPCN) &&
                             template.RobTypeId == currentDetail.RobTypeId);

                         if (template1 != null)
                         {
                             template1.Value = template.Value;
                         }
                     });
            }
        }

        /// <summary>
        /// Call after SetFreshWaterTypes and SetFreshWaterRobBreakDowns. With no types set,
        /// fwrTypes is empty and no child is created; without breakdowns, every attribute name is
        /// null. Template items are changed in place and become the children's rows.
        /// </summary>
        public void SetChildOject(List<PortEventAttributeDetail> freshWaterRobTemplate, List<PortEventAttributeDetail> freshWaterRobDetails)
        {
            List<IGrouping<string, PortEventAttributeDetail>> fwrRobGroupList = null;
            if (freshWaterRobTemplate != null && freshWaterRobTemplate.Any() && freshWaterRobDetails != null && freshWaterRobDetails.Any())
            {
                freshWaterRobTemplate.ForEach(template =>
                {
                    // Saved rows match on both AttributeId and RobTypeId, and the template row
                    // takes only PpeId and Value from its match.
                    var template1 = freshWaterRobDetails.FirstOrDefault(currentDetail => template.AttributeId == currentDetail.AttributeId &&
                        template.RobTypeId == currentDetail.RobTypeId);
                    if (template1 != null)
                    {
                        template.PpeId = template1.PpeId;
                        // TotalBDP and HFOBurntFW turn a null saved value into 0, while other
                        // attributes keep null, so an empty saved value stays empty.
                        template.Value = template.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.TotalBDP) ||
                                         template.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.HFOBurntFW)
                            ? template1.Value.GetValueOrDefault() : template1.Value;
                    }
                    else
                    {
                        // When there is no saved match, && binds before ||. TotalBDP rows always
                        // turn null into 0, HFOBurntFW rows do so only when IsReadOnly, and other
                        // rows keep their template value.
                        template.Value = template.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.TotalBDP) ||
                                         template.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.HFOBurntFW) && template.IsReadOnly ? template.Value.GetValueOrDefault() : template.Value;
                    }
                });
                fwrRobGroupList = freshWaterRobTemplate.GroupBy(obj => obj.RobTypeId).ToList();
            }
            else if (freshWaterRobTemplate != null && freshWaterRobTemplate.Any())
            {
                // With template rows only, each RobTypeId group derives its HFOBurntFW value from
                // its TotalBDP row. Groups missing either row are left as they are.
                fwrRobGroupList = freshWaterRobTemplate.GroupBy(obj => obj.RobTypeId).ToList();
                fwrRobGroupList.ForEach(obj =>
              {
                  var curentBDPDetail = obj.FirstOrDefault(entity => entity.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.TotalBDP));
                  var prevBDPDetail = obj.FirstOrDefault(entity => entity.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.HFOBurntFW));
                  if (prevBDPDetail != null && curentBDPDetail != null)
                  {
                      // A negative or null TotalBDP becomes 0, because null < 0 is false and
                      // GetValueOrDefault then gives 0; for example -3 becomes 0 and 12 stays 12.
                      curentBDPDetail.Value = curentBDPDetail.Value < 0 ? 0 : curentBDPDetail.Value.GetValueOrDefault();

                      // Outside both modes, HFOBurntFW = TotalBDP - TotalBDPC + AddtoFreshWater
                      // with null values counted as 0, so 50 - 10 + 5 = 45. If either of those two
                      // rows is missing, HFOBurntFW just takes TotalBDP.
                      if (!IsEospFaopModeEnable && !IsConsumptionModeEnable)
                      {
                          var totalBDPC = obj.FirstOrDefault(entity => entity.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.TotalBDPC));
                          var addToFW = obj.FirstOrDefault(entity => entity.AttributeId == EnumsHelper.GetKeyValue(FreshWaterROBBreakDown.AddtoFreshWater));
                          prevBDPDetail.Value = totalBDPC == null || addToFW == null ? curentBDPDetail.Value :
                              (curentBDPDetail.Value - totalBDPC.Value.GetValueOrDefault()) + addToFW.Value.GetValueOrDefault();
                      }
                      else
                      {
                          // In either mode, HFOBurntFW mirrors the clamped TotalBDP.
                          prevBDPDetail.Value = curentBDPDetail.Value;
                      }
                  }
              });
            }

            // ToDictionary throws ArgumentException if two types share an Identifier.
            var fwrTypes = _freshWaterTypes != null ? _freshWaterTypes.ToDictionary(fwType => fwType.Identifier, fwType => fwType.Description) : new Dictionary<string, string>();
            // Adding for dynamic child based on template
            FuelRobList = new SpecialisedObservableCollection<PortCallFreshWaterDetailsViewModel>(NavigationContext);
            if (fwrRobGroupList != null)
            {
                // Children follow the order of the fresh water type lookup, not the template
                // order. A type in the lookup with no template group is skipped.
                foreach (var robTypeId in fwrTypes.Keys)
                {
                    var robChild = fwrRobGroupList.FirstOrDefault(obj => obj.Key == robTypeId);
                    if (robChild == null)
                    {
                        continue;
                    }
                    // Each child gets its group's rows sorted by SortIndex, with the type's
                    // Description as its Title.
                    FuelRobList.Add(new PortCallFreshWaterDetailsViewModel(robChild.OrderBy(x => x.SortIndex).ToList(), NavigationContext, IsEospFaopModeEnable, IsConsumptionModeEnable, IsAllMandatory) { Title = fwrTypes.ContainsKey(robChild.Key) ? fwrTypes[robChild.Key] : null });
                }
            }
            if (FuelRobList != null && FuelRobList.Any())
            {
                // Edits in any child reach this view model's listeners through OnValueChanged.
                FuelRobList.ToList().ForEach(obj => obj.ValueChanged += OnValueChanged);
            }
            // Built from the whole template, so names appear even for types that got no child.
            AttributeNameList = GetAttributeNames(freshWaterRobTemplate);
        }

        private List<string> GetAttributeNames(List<PortEventAttributeDetail> template)
        {
            var attributeList = new List<string>();
            // A null template, or one with only blank AttributeIds, gives an empty list rather
            // than null.
            if (template != null && template.Any(l => !string.IsNullOrWhiteSpace(l.AttributeId)))
            {
                attributeList.AddRange(template.Where(l => !string.IsNullOrWhiteSpace(l.AttributeId)).Select(l => l.AttributeId).Distinct().Select(l => GetDescription(l)));
            }
            return attributeList;
        }

        private string GetDescription(string attributeId)
        {
            // Matches Identifier exactly, since Equals on two strings compares them ordinally and
            // case-sensitively, and takes the first match. Returns null when the lookup is unset
            // or has no match.
            return _freshWaterRobBreakDowns != null && _freshWaterRobBreakDowns.Any(breakDown => Equals(breakDown.Identifier, attributeId)) ?
                _freshWaterRobBreakDowns.First(breakDown => Equals(breakDown.Identifier, attributeId)).Description : null;
        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            // Raises PropertyChanged under the name OnValueChanged, so a listener must check for
            // this exact string to react to child edits.
            RaisePropertyChanged("OnValueChanged");
        }

        public void SetFreshWaterTypes(List<Lookup> freshWaterTypes)
        {
            // Only stores the list; it takes effect on the next SetChildOject call, which uses it
            // to order and title the children.
            _freshWaterTypes = freshWaterTypes;
        }

        public void SetFreshWaterRobBreakDowns(List<Lookup> freshWaterRobBreakDowns)
        {
            // GetDescription reads this when SetChildOject builds AttributeNameList.
            _freshWaterRobBreakDowns = freshWaterRobBreakDowns;
        }

        /// <summary>
        /// Fills the designer's sample: one type with a row for each breakdown member.
        /// </summary>
        public void SetDesignTimeDate(bool isEospFaopModeEnable, bool canEdit = true)
        {
            // Set before SetChildOject so the sample children take this mode.
            IsEospFaopModeEnable = isEospFaopModeEnable;
            SetFreshWaterTypes(DesignTimeData.Types);
            // Passing null details takes the template-only branch, so the sample shows derived
            // HFOBurntFW values.
            SetChildOject(DesignTimeData.Rows<FreshWaterROBBreakDown>(canEdit), null);
        }

        public override void Cleanup()
        {
            if (_freshWaterTypes != null)
            {
                _freshWaterTypes.Clear();
                _freshWaterTypes = null;
            }
            if (_freshWaterRobBreakDowns != null)
            {
                _freshWaterRobBreakDowns.Clear();
                _freshWaterRobBreakDowns = null;
            }
            // These properties are set to null through Set, so bound views see the change.
            if (FuelRobList != null)
            {
                FuelRobList.Cleanup();
                FuelRobList = null;
            }
            if (AttributeNameList != null)
            {
                AttributeNameList.Clear();
                AttributeNameList = null;
            }
            // Base cleanup runs last, after this view model's own lists and children are released.
            base.Cleanup();
        }
    }
}
