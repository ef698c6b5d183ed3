/*
 * Builds a waste remaining-on-board grid from flat attribute-detail rows: it merges saved values
 * into template rows or, without saved values, derives the ROB from arrival, received and consumed
 * amounts. It then groups the rows by ROB type and wraps each group in a
 * PortCallWasteRobDetailsViewModel titled from the waste type lookup. SetWasteTypes and
 * SetWasteRobBreakDowns have to run before SetChildOject, because titles and column headers are
 * read from those lookups only while rows are built. Child ValueChanged events are relayed as a
 * property change, Validate and IsValid fold over every detail of every row, and Cleanup releases
 * the lookups, rows and headers.
 */
using Telerik.Windows.Data;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Port.SharedGroupBox
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Common.Module.ViewModelBase;
    using Common.Services;
    using Common.ViewModel;
    using Contracts.Custom.VoyageReporting;
    using Data;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Enumerations;
    using DataServices.Shared.Enumerations.VoyageReporting;

    public partial class WasteRobDetailsViewModel : BaseViewModel
    {
        /// <summary>
        /// Identifier is matched against the grouped RobTypeId and Description becomes the row
        /// title; while this is null, SetChildOject builds no rows.
        /// </summary>
        private List<Lookup> _wasteTypes;

        /// <summary>
        /// Maps an AttributeId to its column header text through GetDescription.
        /// </summary>
        private List<Lookup> _wasteRobBreakDowns;

        private SpecialisedObservableCollection<PortCallWasteRobDetailsViewModel> _fuelRobList;

        /// <summary>
        /// One header per distinct non-blank AttributeId, in template order; an entry is null when
        /// no breakdown description matches.
        /// </summary>
        private List<string> _attributeNameList;

        /// <summary>
        /// When this or IsConsumptionModeEnable is set, the template-only path copies ROB from ARR
        /// instead of computing it, and both flags are passed to each row.
        /// </summary>
        public bool IsEospFaopModeEnable { get; private set; }

        public bool IsConsumptionModeEnable { get; private set; }

        public SpecialisedObservableCollection<PortCallWasteRobDetailsViewModel> FuelRobList
        {
            get { return _fuelRobList; }
            set
            {
                Set(() => FuelRobList, ref _fuelRobList, value);
            }
        }

        public List<string> AttributeNameList
        {
            get { return _attributeNameList; }
            set
            {
                Set(() => AttributeNameList, ref _attributeNameList, value);
            }
        }

        /// <summary>
        /// Outside SetDesignTimeDate, the flags are fixed here, since their setters are private.
        /// </summary>
        public WasteRobDetailsViewModel(INavigationContext context, bool isEospFaopModeEnable = false, bool isConsumptionModeEnable = false)
            : base(context)
        {
            IsEospFaopModeEnable = isEospFaopModeEnable;
            IsConsumptionModeEnable = isConsumptionModeEnable;
        }

        public WasteRobDetailsViewModel()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample rows are built only inside the designer; at run time the rows stay null until
            // SetChildOject runs.
            if (IsInDesignMode)
            {
                SetDesignTimeDate(false, true);
            }
        }

        public override bool Validate()
        {
            // A null or empty row list fails validation before any detail is checked.
            var validate = FuelRobList != null && FuelRobList.Any();

            if (validate)
            {
                foreach (var portCallWasteRobDetailsViewModel in FuelRobList)
                {
                    foreach (var robDetail in portCallWasteRobDetailsViewModel.RobDetails)
                    {
                        // Validate() sits on the left of the non-short-circuit &, so every detail
                        // is validated even after an earlier one has failed.
                        validate = robDetail.Validate() & validate;
                    }
                }
            }

            return validate;
        }

        public override bool IsValid
        {
            get
            {
                // Unlike Validate, an empty row list counts as valid here; only a null list fails.
                var valid = FuelRobList != null;

                if (valid)
                {
                    foreach (var robDetail in FuelRobList.SelectMany(item => item.RobDetails))
                    {
                        valid = robDetail.IsValid & valid;
                    }
                }

                return valid;
            }
        }

        /// <summary>
        /// Writes into the FAOP items in place and returns nothing; it does nothing unless both
        /// lists are non-null and non-empty.
        /// </summary>
        public void SetEospDetails(List<PortEventAttributeDetail> eospDetail, List<PortEventAttributeDetail> faopDetail)
        {
            if (eospDetail != null && eospDetail.Any() && faopDetail != null && faopDetail.Any())
            {
                eospDetail.Where(
                    x => x.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.ROB)).ToList().ForEach(template =>
                    {
                        var faopAttribute =
                            faopDetail.FirstOrDefault(
                                currentDetail =>
                                currentDetail.AttributeId ==
                                EnumsHelper.GetKeyValue(ConsumptionCategoryAttribute.FAOPRob)
                                && template.RobTypeId == currentDetail.RobTypeId);
                        if (faopAttribute != null)
                        {
                            // Only the first FAOP ROB item with the same RobTypeId receives the
                            // EOSP ROB value.
                            faopAttribute.Value = template.Value;
                        }
                    });

            }
        }

        /// <summary>
        /// Takes the merge path when saved details exist, otherwise the compute path, then rebuilds
        /// the rows and headers from the template list, whose items it edits in place.
        /// </summary>
        public void SetChildOject(List<PortEventAttributeDetail> wasteRobTemplate, List<PortEventAttributeDetail> wasteRobDetails)
        {
            List<IGrouping<String, PortEventAttributeDetail>> wasteRobList = null;

            if (wasteRobTemplate != null && wasteRobTemplate.Any() && wasteRobDetails != null && wasteRobDetails.Any())
            {
                wasteRobTemplate.ForEach(template =>
                {
                    // A template row takes its saved value from the first detail with the same
                    // AttributeId and RobTypeId.
                    var robDetail =
                        wasteRobDetails.FirstOrDefault(
                            currentDetail =>
                            template.AttributeId == currentDetail.AttributeId &&
                            template.RobTypeId == currentDetail.RobTypeId);

                    if (robDetail != null)
                    {
                        template.PpeId = robDetail.PpeId;
                        // A saved null becomes 0 for ARR and ROB, while other attributes keep the
                        // null.
                        template.Value =
                            template.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.ARR) ||
                            template.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.ROB)
                                ? robDetail.Value.GetValueOrDefault()
                                : robDetail.Value;
                    }
                    else
                    {
                        // Without a saved detail, ARR is defaulted to 0 and ROB only when it is
                        // read-only; an editable ROB may stay null.
                        template.Value =
                            template.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.ARR) ||
                            (template.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.ROB) &&
                             template.IsReadOnly)
                                ? template.Value.GetValueOrDefault()
                                : template.Value;
                    }
                });

                wasteRobList = wasteRobTemplate.GroupBy(obj => obj.RobTypeId).ToList();
            }
            else if (wasteRobTemplate != null && wasteRobTemplate.Any())
            {
                // The same grouping is used, but values are derived per type instead of merged.
                wasteRobList = wasteRobTemplate.GroupBy(obj => obj.RobTypeId).ToList();
                wasteRobList.ForEach(obj =>
                                     {
                                         var arrDetail =
                                             obj.FirstOrDefault(
                                                 entity =>
                                                 entity.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.ARR));
                                         var robDetail =
                                             obj.FirstOrDefault(
                                                 entity =>
                                                 entity.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.ROB));
                                         if (robDetail != null && arrDetail != null)
                                         {
                                             // A null or negative arrival becomes 0, for example
                                             // -5 becomes 0 and null becomes 0, while 12 stays 12.
                                             arrDetail.Value = (arrDetail.Value ?? 0m) < 0 ? 0 : arrDetail.Value.GetValueOrDefault();

                                             if (!IsEospFaopModeEnable && !IsConsumptionModeEnable)
                                             {
                                                 var receivedDetail =
                                                     obj.FirstOrDefault(
                                                         entity =>
                                                         entity.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.Rcvd));

                                                 var consumedDetail =
                                                     obj.FirstOrDefault(
                                                         entity =>
                                                         entity.AttributeId == EnumsHelper.GetKeyValue(WasteROBBreakDown.Consd));

                                                 // For example, ARR 10, Rcvd 4 and Consd 1 give ROB
                                                 // 10 - 4 + 1 = 7; if either the Rcvd or the Consd
                                                 // row is missing for the type, ROB equals ARR.
                                                 robDetail.Value = (receivedDetail == null || consumedDetail == null)
                                                     ? arrDetail.Value
                                                     : arrDetail.Value - receivedDetail.Value.GetValueOrDefault()+ consumedDetail.Value.GetValueOrDefault();
                                             }
                                             else
                                             {
                                                 // In either mode, ROB simply mirrors the clamped
                                                 // arrival value.
                                                 robDetail.Value = arrDetail.Value;
                                             }
                                         }
                                     });
            }

            // ToDictionary throws on a duplicate Identifier; an unset lookup gives an empty
            // dictionary, so no rows are built.
            var wasteTypeLookUp = _wasteTypes != null ? _wasteTypes.ToDictionary(fuelType => fuelType.Identifier, fuelType => fuelType.Description) : new Dictionary<string, string>();

            // Each call replaces the previous row collection with a new one.
            FuelRobList = new SpecialisedObservableCollection<PortCallWasteRobDetailsViewModel>(NavigationContext);

            if (wasteRobList != null)
            {
                // Rows follow the order of the waste type lookup, one per type that has template
                // rows. A grouped type that has no lookup entry is never shown.
                foreach (var robTypeId in wasteTypeLookUp.Keys)
                {
                    // When several groups share a key, only the first group becomes a row for that
                    // type.
                    var wasteRobDetailsList = wasteRobList.FirstOrDefault(obj => obj.Key == robTypeId);

                    if (wasteRobDetailsList == null)
                    {
                        continue;
                    }

                    // Within a type, detail rows are ordered by SortIndex before they reach the
                    // row view model.
                    FuelRobList.Add(
                        new PortCallWasteRobDetailsViewModel(
                            wasteRobDetailsList.OrderBy(x => x.SortIndex).ToList(),
                            NavigationContext,
                            IsEospFaopModeEnable,
                            IsConsumptionModeEnable)
                        {
                            Title =
                                wasteTypeLookUp.ContainsKey(wasteRobDetailsList.Key)
                                    ? wasteTypeLookUp[wasteRobDetailsList.Key]
                                    : null
                        });
                }

            }

            if (FuelRobList != null && FuelRobList.Any())
            {
                // Each new row is subscribed once, so an edit in any of them is relayed through
                // OnValueChanged.
                FuelRobList.ToList().ForEach(obj => obj.ValueChanged += OnValueChanged);
            }

            // Headers come from the whole template, including types that got no row because they
            // have no lookup entry.
            AttributeNameList = GetAttributeNames(wasteRobTemplate);
        }

        private List<string> GetAttributeNames(List<PortEventAttributeDetail> template)
        {
            var attributeIdList = new List<string>();

            // Blank attribute ids are skipped, so a template made only of blank ids yields an
            // empty list instead of null.
            if (template != null && template.Any(l=>!string.IsNullOrWhiteSpace(l.AttributeId)))
            {
                attributeIdList.AddRange(
                    template.Where(l => !string.IsNullOrWhiteSpace(l.AttributeId)).Select(l=>l.AttributeId)
                    .Distinct().Select(l => GetDescription(l)));
            }

            return attributeIdList;
        }

        private string GetDescription(string attributeId)
        {
            // Returns the first breakdown whose Identifier equals the id, or null when no lookup
            // is set or none matches.
            return _wasteRobBreakDowns != null && _wasteRobBreakDowns.Any(breakDown => Equals(breakDown.Identifier, attributeId)) ? _wasteRobBreakDowns.First(breakDown => Equals(breakDown.Identifier, attributeId)).Description : null;

        }

        private void OnValueChanged(object sender, EventArgs e)
        {
            // The notification is raised under the name "OnValueChanged" rather than a property
            // name, so listeners need to watch for that string.
            RaisePropertyChanged("OnValueChanged");
        }

        public void SetWasteTypes(List<Lookup> wasteTypes)
        {
            _wasteTypes = wasteTypes;
        }
            
       public void SetWasteRobBreakDowns(List<Lookup> wasteRobBreakDowns)
        {
            _wasteRobBreakDowns = wasteRobBreakDowns;
        }

        /// <summary>
        /// The lookups are cleared as well as released, so the lists handed to SetWasteTypes and
        /// SetWasteRobBreakDowns are empty afterwards for any other holder.
        /// </summary>
        /// <summary>
        /// Fills the designer's sample: one type with a row for each breakdown member.
        /// </summary>
        public void SetDesignTimeDate(bool isEospFaopModeEnable, bool canEdit = true)
        {
            // Only the EOSP flag is changed; the consumption flag keeps its constructor value.
            IsEospFaopModeEnable = isEospFaopModeEnable;
            SetWasteTypes(DesignTimeData.Types);
            // The details argument is null, so the sample goes down the template-only path and has
            // its ROB values computed.
            SetChildOject(DesignTimeData.Rows<WasteROBBreakDown>(canEdit), null);
        }

        public override void Cleanup()
        {

            if (_wasteTypes != null)
            {
                _wasteTypes.Clear();
                _wasteTypes = null;
            }

            if (_wasteRobBreakDowns != null)
            {
                _wasteRobBreakDowns.Clear();
                _wasteRobBreakDowns = null;
            }

            if (FuelRobList != null)
            {
                // The rows are cleaned up before the reference is dropped.
                FuelRobList.Cleanup();
                FuelRobList = null;
            }

            if (AttributeNameList != null)
            {
                AttributeNameList.Clear();
                AttributeNameList = null;
            }

            // The base cleanup runs last, after this view model's own state has been released.
            base.Cleanup();
        }
    }
}
