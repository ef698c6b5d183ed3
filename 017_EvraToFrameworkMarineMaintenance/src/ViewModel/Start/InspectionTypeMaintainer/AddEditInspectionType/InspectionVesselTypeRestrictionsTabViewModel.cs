/*
 * Backs the restrictions tab of the add/edit inspection type screen, where each restriction ties a
 * vessel type group (or one child type within it) to a restriction unit, a mathematical operator
 * and a value. Refresh creates an empty restriction collection and loads the units and operators
 * from the maintainer service. The owner then supplies SelectedVesselTypes, after which
 * SetVesselTypesGroupList builds the choosable types and GetRestrictionList wraps the stored
 * restrictions, resolving their ids against those lists. On save, RemoveRestrictions flags entries
 * whose vessel type is no longer offered, CheckRestrictionsInvalid tests group-wide conflicts and
 * SetSave copies every entry, deleted ones included, back into entities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Inspections;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    public class InspectionVesselTypeRestrictionsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Supplied by the owner and handed to the restriction collection built in Refresh, which
        /// is the only place this tab passes it on.
        /// </summary>
        private Action _raiseExternalCommandChanges;

        #region Members

        #region InspectionDetails

        /// <summary>
        /// Its Entity.Restrictions are the stored rows that GetRestrictionList turns into editable
        /// wrappers.
        /// </summary>
        private InspectionTypeMaintainerDetailViewModel _inspectionDetails;

        public InspectionTypeMaintainerDetailViewModel InspectionDetails
        {
            get { return _inspectionDetails; }
            set
            {
                Set(() => InspectionDetails, ref _inspectionDetails, value);
            }
        }

        #endregion InspectionDetails

        #region RestrictedVesselTypes

        /// <summary>
        /// Rebuilt empty on every Refresh. Entries are flagged with ItrDeleted by
        /// RemoveRestrictions rather than removed, so SetSave still emits them.
        /// </summary>
        private InspectionTypeRestrictionEditableCollection _restrictedVesselTypes;

        public InspectionTypeRestrictionEditableCollection RestrictedVesselTypes
        {
            get { return _restrictedVesselTypes; }
            set { Set(() => RestrictedVesselTypes, ref _restrictedVesselTypes, value); }
        }

        #endregion RestrictedVesselTypes

        #region VesselGroupTypesList

        /// <summary>
        /// Filled only by SetVesselTypesGroupList: an "All" entry first, then copies of parent and
        /// child types sorted by description. RemoveRestrictions treats it as the set of vessel
        /// types a restriction may still point at.
        /// </summary>
        private SpecialisedObservableCollection<VesselTypeViewModel> _vesselGroupTypesList;

        public SpecialisedObservableCollection<VesselTypeViewModel> VesselGroupTypesList
        {
            get { return _vesselGroupTypesList; }
            set { Set(() => VesselGroupTypesList, ref _vesselGroupTypesList, value); }
        }

        #endregion VesselGroupTypesList

        #region SelectedVesselTypesCount

        private int _selectedVesselTypesCount;

        public int SelectedVesselTypesCount
        {
            get { return _selectedVesselTypesCount; }
            set { Set(() => SelectedVesselTypesCount, ref _selectedVesselTypesCount, value); }
        }

        #endregion SelectedVesselTypesCount

        #region SelectedVesselTypes

        /// <summary>
        /// Supplied from outside this class; it drives IsRestrictionsEnable, the group list, the
        /// vessel type lookup for stored restrictions and the validity check.
        /// </summary>
        private SpecialisedObservableCollection<VesselTypeViewModel> _selectedVesselTypes;

        public SpecialisedObservableCollection<VesselTypeViewModel> SelectedVesselTypes
        {
            get { return _selectedVesselTypes; }
            set { Set(() => SelectedVesselTypes, ref _selectedVesselTypes, value); }
        }

        #endregion SelectedVesselTypes

        #region IsExpanded

        private bool _isExpanded = false;

        public bool IsExpanded 
        { 
            get { return _isExpanded; }
            set { Set(() => IsExpanded, ref _isExpanded, value); }
        }


        #endregion IsExpanded

        #region IsInViewMode

        private bool _isInViewMode;

        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        #endregion IsInViewMode

        #region RestrictionUnits

        /// <summary>
        /// Restriction types, filled by GetRestrictionTypesAndOperators and matched on IalId
        /// against IalIdRestrictionType.
        /// </summary>
        private SpecialisedObservableCollection<InspectionMaintainerAttributeDetail> _restrictionUnits;

        public SpecialisedObservableCollection<InspectionMaintainerAttributeDetail> RestrictionUnits
        {
            get { return _restrictionUnits; }
            set { Set(() => RestrictionUnits, ref _restrictionUnits, value); }
        }

        #endregion RestrictionUnits

        #region RestrictionOperators

        /// <summary>
        /// Operators, filled by GetRestrictionTypesAndOperators and matched on IalId against
        /// IalIdMathematicalOperator; OnRestrictionTypeChange also picks the Equal entry from here.
        /// </summary>
        private SpecialisedObservableCollection<InspectionMaintainerAttributeDetail> _restrictionOperators;

        public SpecialisedObservableCollection<InspectionMaintainerAttributeDetail> RestrictionOperators
        {
            get { return _restrictionOperators; }
            set { Set(() => RestrictionOperators, ref _restrictionOperators, value); }
        }

        #endregion RestrictionOperators

        #region RestrictionBitValuesList

        /// <summary>
        /// Holds every value of the enum, set in Refresh, and is used to map a stored nullable bool
        /// onto Yes or No.
        /// </summary>
        private SpecialisedObservableCollection<InspectionTyepMaintainerRestrictionValue> _restrictionBitValuesList;

        public SpecialisedObservableCollection<InspectionTyepMaintainerRestrictionValue> RestrictionBitValuesList
        {
            get { return _restrictionBitValuesList; }
            set { Set(() => RestrictionBitValuesList, ref _restrictionBitValuesList, value); }
        }

        #endregion RestrictionBitValuesList

        #region IsRestrictionsEnable

        /// <summary>
        /// Set by SetRestrictionEnabled: true only when at least one vessel type is selected.
        /// </summary>
        private bool _isRestrictionsEnable;

        public bool IsRestrictionsEnable
        {
            get { return _isRestrictionsEnable; }
            set { Set(() => IsRestrictionsEnable, ref _isRestrictionsEnable, value); }
        }

        #endregion IsRestrictionsEnable

        #endregion Members

        #region Constructors

        /// <summary>
        /// Only stores its inputs; no data is loaded until Refresh runs.
        /// </summary>
        public InspectionVesselTypeRestrictionsTabViewModel(INavigationContext context, InspectionTypeMaintainerDetailViewModel inspectionDetails, bool isInViewMode, Action raiseExternalChanges) : base(context, "RESTRICTIONS", true, false)
        {            
            InspectionDetails = inspectionDetails;
            IsInViewMode = isInViewMode;
            _raiseExternalCommandChanges = raiseExternalChanges;
        }

        /// <summary>
        ///     Design time only constructor
        /// </summary>
        public InspectionVesselTypeRestrictionsTabViewModel()
            : base(NavigationContext.DesignContext(), "RESTRICTIONS", false, true)
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion Constructors
          
        #region Overrides     

        /// <summary>
        /// Being async void, callers cannot await it, so RestrictionUnits and RestrictionOperators
        /// are assigned only after the service call completes. Restrictions must be reloaded with
        /// GetRestrictionList after each refresh because the collection is replaced with an empty
        /// one wired to OnRestrictionTypeChange.
        /// </summary>
        public override async void Refresh(object parameter)
        {
            RestrictedVesselTypes = new InspectionTypeRestrictionEditableCollection(NavigationContext, _raiseExternalCommandChanges, OnRestrictionTypeChange);
            // Enum.GetValues lists every declared member, so the bit choices follow the enum
            // definition.
            RestrictionBitValuesList = new SpecialisedObservableCollection<InspectionTyepMaintainerRestrictionValue>(NavigationContext, Enum.GetValues(typeof(InspectionTyepMaintainerRestrictionValue)).OfType<InspectionTyepMaintainerRestrictionValue>().ToList());
            await GetRestrictionTypesAndOperators();
        }

        /// <summary>
        /// Each collection is cleaned up and then nulled before the base cleanup, and the null
        /// checks let this run whether or not Refresh or the group list setup ever happened.
        /// </summary>
        public override void Cleanup()
        {
            if(SelectedVesselTypes != null)
            {
                SelectedVesselTypes.Cleanup();
                SelectedVesselTypes = null;
            }

            if(VesselGroupTypesList != null)
            {
                VesselGroupTypesList.Cleanup();
                VesselGroupTypesList = null;
            }

            if (RestrictionOperators != null)
            {
                RestrictionOperators.Cleanup();
                RestrictionOperators = null;
            }

            if (RestrictionUnits != null)
            {
                RestrictionUnits.Cleanup();
                RestrictionUnits = null;
            }

            if (RestrictionBitValuesList != null)
            {
                RestrictionBitValuesList.Cleanup();
                RestrictionBitValuesList = null;
            }

            if(RestrictedVesselTypes != null)
            {
                RestrictedVesselTypes.Cleanup();
                RestrictedVesselTypes = null;
            }

            base.Cleanup();
        }

        #endregion

        public void SetRestrictionEnabled()
        {
            if (SelectedVesselTypes == null || !SelectedVesselTypes.Any())
            {
                IsRestrictionsEnable = false;
            }
            else
            {
                IsRestrictionsEnable = true;
            }
        }

        public void GetRestrictionList()
        {
            // Every link from the collection down to a non-empty Restrictions list must exist.
            // AddRange appends without clearing, so calling this twice after one Refresh adds the
            // same rows twice.
            if (RestrictedVesselTypes != null && InspectionDetails != null && InspectionDetails.Entity != null && InspectionDetails.Entity.Restrictions != null && InspectionDetails.Entity.Restrictions.Any())
            {
                // Each stored row is wrapped together with its resolved vessel type, restriction
                // unit, operator and Yes/No value. Those lookups return null when
                // SelectedVesselTypes or the unit and operator lists are not yet filled.
                RestrictedVesselTypes.AddRange(InspectionDetails.Entity.Restrictions
                    .Select(x => new InspectionTypeRestrictionWrapperViewModel(x, NavigationContext, GetVesselTypeName(x), GetSelectedRestriction(x), GetSelectedOperator(x), GetSelectedBitValue(x), OnRestrictionTypeChange)));
            }
        }

        public void SetVesselTypesGroupList()
        {
            // With no selection the method does nothing, so a previously built group list stays as
            // it was.
            if (SelectedVesselTypes != null && SelectedVesselTypes.Any())
            {
                List<VesselTypeViewModel> orderedList = new List<VesselTypeViewModel>();
                List<VesselTypeViewModel> orderList = new List<VesselTypeViewModel>();
                foreach (var type in SelectedVesselTypes)
                {
                    // A selected type whose ChildVesselTypes is null is skipped entirely, parent
                    // included. Example: parent Tanker with children Crude and Product yields
                    // three entries, while a parent with a null child list yields none.
                    if (type.ChildVesselTypes != null)
                    {
                        orderList.Add(type);

                        foreach (var chil in type.ChildVesselTypes)
                        {
                            orderList.Add(chil);
                        }

                    }
                }
                // The sort is flat by description, so children are not kept next to their parent.
                orderedList = orderList.OrderBy(x => x.VesselTypeDescription).ToList();               

                if (VesselGroupTypesList == null)
                {
                    VesselGroupTypesList = new SpecialisedObservableCollection<VesselTypeViewModel>();
                }

                VesselGroupTypesList.Clear();

                // This entry sets only the description; none of the id fields are assigned here.
                VesselGroupTypesList.Add(new VesselTypeViewModel(NavigationContext) { VesselTypeDescription = "All" });

                // New instances are created, so edits to the group list entries do not touch the
                // objects in SelectedVesselTypes.
                orderedList.ForEach(x => VesselGroupTypesList.Add(
                    new VesselTypeViewModel(NavigationContext)
                    {
                        VesselTypeDescription = x.VesselTypeDescription,
                        VesselTypeId = x.VesselTypeId,
                        ParentId = x.ParentId,
                        ChildId = x.ChildId,
                        IsParent = x.IsParent,
                    }));
            }
        }

        /// <summary>
        /// Looks up the selected group whose VesselTypeId equals VgtId, then the child within it
        /// whose VesselTypeId equals VtyId. With no matching child it falls back to the group
        /// itself; with no matching group it returns an "All" entry with null ids; with no
        /// selection at all it returns null. Example: VgtId 5, VtyId 12 and group 5 holding child
        /// 12 returns a copy of child 12.
        /// </summary>
        private VesselTypeViewModel GetVesselTypeName(InspectionTypeRestriction entity)
        {
            if (SelectedVesselTypes != null && SelectedVesselTypes.Any())
            {
                var result = SelectedVesselTypes.Where(x => x.VesselTypeId == entity.VgtId).FirstOrDefault();                

                if(result != null)
                {
                    if(result.ChildVesselTypes != null)
                    {
                        var childType = result.ChildVesselTypes.Where(x => x.VesselTypeId == entity.VtyId).FirstOrDefault();

                        if(childType != null)
                        {
                            return new VesselTypeViewModel(NavigationContext)
                            {
                                VesselTypeDescription = childType.VesselTypeDescription,
                                VesselTypeId = childType.VesselTypeId,
                                ParentId = childType.ParentId,
                                ChildId = childType.ChildId,
                            };
                        }
                        else
                        {
                            return new VesselTypeViewModel(NavigationContext)
                            {
                                VesselTypeDescription = result.VesselTypeDescription,
                                VesselTypeId = result.VesselTypeId,
                                ParentId = result.ParentId,
                            };
                        }
                    }
                    else
                    {
                        return new VesselTypeViewModel(NavigationContext)
                        {
                            VesselTypeDescription = result.VesselTypeDescription,
                            VesselTypeId = result.VesselTypeId,
                            ParentId = result.ParentId,
                        };
                    }
                   
                }
                else
                {
                    return new VesselTypeViewModel(NavigationContext)
                    {
                        VesselTypeDescription = "All",
                        VesselTypeId = null,
                        ParentId = null,
                        ChildId = "",
                    };
                }


            }

            return null;
        }
  
        /// <summary>
        /// Returns the first operator whose IalId matches the row's operator id, or null when the
        /// list is empty or nothing matches.
        /// </summary>
        private InspectionMaintainerAttributeDetail GetSelectedOperator(InspectionTypeRestriction entity)
        {
            if(RestrictionOperators != null && RestrictionOperators.Any() && entity != null)
            {
                return RestrictionOperators.Where(x => x.IalId == entity.IalIdMathematicalOperator).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// A stored true maps to Yes, false maps to No, and null, or an empty bit list, gives null.
        /// The final default branch is unreachable because ItrValueBit is already known to be
        /// non-null.
        /// </summary>
        private InspectionTyepMaintainerRestrictionValue? GetSelectedBitValue(InspectionTypeRestriction entity)
        {
            if(RestrictionBitValuesList != null && RestrictionBitValuesList.Any() && entity != null && entity.ItrValueBit != null)
            {
                return entity.ItrValueBit == true ? RestrictionBitValuesList.Where(x => x == InspectionTyepMaintainerRestrictionValue.Yes).FirstOrDefault() : entity.ItrValueBit == false ? RestrictionBitValuesList.Where(x => x == InspectionTyepMaintainerRestrictionValue.No).FirstOrDefault() : default(InspectionTyepMaintainerRestrictionValue?);
            }
            return null;
        }

        /// <summary>
        /// Called when a wrapper's restriction type changes, and resets its operator to the Equal
        /// entry. If that entry is missing from RestrictionOperators, the operator becomes null.
        /// </summary>
        private void OnRestrictionTypeChange(InspectionTypeRestrictionWrapperViewModel restrictionEntity)
        {
            if (restrictionEntity != null && RestrictionOperators != null)
            {
                restrictionEntity.SelectedOperator = RestrictionOperators.Where(x => x.IalId == EnumsHelper.GetKeyValue(InspectionTypeMathematicalOperator.Equal)).FirstOrDefault();
            }
        }

        /// <summary>
        /// Returns the first unit whose IalId matches IalIdRestrictionType, or null when no units
        /// are loaded or none match.
        /// </summary>
        private InspectionMaintainerAttributeDetail GetSelectedRestriction(InspectionTypeRestriction entity)
        {
            if (RestrictionUnits != null && RestrictionUnits.Any() && entity != null)
            {
                return RestrictionUnits.Where(x => x.IalId == entity.IalIdRestrictionType).FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Fetches both attribute kinds in one call and splits them by LookupCode. A cancelled call
        /// is swallowed and leaves attributeDetails null, which ends in empty lists. Other
        /// exceptions propagate after the busy counter is released.
        /// </summary>
        public async Task GetRestrictionTypesAndOperators()
        {
            List<InspectionMaintainerAttributeDetail> attributeDetails = null;

            // The previous token is released before a new one is made, tying this load to the
            // current cancellation token.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                attributeDetails = await VMService.DataService.MaintainerService.GetInspectionMaintainerAttribute(new List<InspectionMaintainerAttribute> { InspectionMaintainerAttribute.Restriction, InspectionMaintainerAttribute.RestrictionMathematicalOperator }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Both lists are always reassigned, empty when nothing came back, so later lookups see
            // non-null collections once this finishes.
            if(attributeDetails != null && attributeDetails.Any())
            {
                RestrictionOperators = new SpecialisedObservableCollection<InspectionMaintainerAttributeDetail>(NavigationContext);
                RestrictionOperators.AddRange(attributeDetails.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.RestrictionMathematicalOperator)));
                RestrictionUnits = new SpecialisedObservableCollection<InspectionMaintainerAttributeDetail>(NavigationContext);
                RestrictionUnits.AddRange(attributeDetails.Where(x => x.LookupCode == EnumsHelper.GetKeyValue(InspectionMaintainerAttribute.Restriction)));                
            }
            else
            {
                RestrictionOperators = new SpecialisedObservableCollection<InspectionMaintainerAttributeDetail>(NavigationContext);
                RestrictionUnits = new SpecialisedObservableCollection<InspectionMaintainerAttributeDetail>(NavigationContext);
            }
        }

        /// <summary>
        /// Flags, rather than removes, each restriction whose SelectedVesselType id is not present
        /// in VesselGroupTypesList. A restriction with no SelectedVesselType is always flagged,
        /// because the Any test cannot succeed for it. Nothing happens if the group list was never
        /// built.
        /// </summary>
        public void RemoveRestrictions()
        {
            if(RestrictedVesselTypes != null && RestrictedVesselTypes.Any() && VesselGroupTypesList != null)
            {
                // ToList iterates over a snapshot while the entries' flags are changed.
                RestrictedVesselTypes.ToList().ForEach(x =>
                {
                    bool isItemInSelctedList = VesselGroupTypesList.Any(y => x.SelectedVesselType != null && y.VesselTypeId == x.SelectedVesselType.VesselTypeId);

                    if (isItemInSelctedList == false)
                    {
                        x.ItrDeleted = true;
                    }
                });

                // Called once after all flags are set, so the collection's count reflects the new
                // deletions.
                RestrictedVesselTypes.UpdateCount();
            }
        }

        /// <summary>
        /// Returns null rather than an empty list when the tab is not visible or holds no
        /// restrictions. Deleted entries are kept with ItrDeleted set, and each entry's fields are
        /// copied into a new entity.
        /// </summary>
        public List<InspectionTypeRestriction> SetSave(bool isVisible)
        {
            List<InspectionTypeRestriction> finalList = null;
            if (isVisible && RestrictedVesselTypes != null && RestrictedVesselTypes.Any())
            {
                finalList = new List<InspectionTypeRestriction>();

                RestrictedVesselTypes.ToList().ForEach(x => finalList.Add(new InspectionTypeRestriction
                {
                    ItrId = x.ItrId,
                    VgtId = x.VgtId,
                    VtyId = x.VtyId,
                    VrpId = x.VrpId,
                    IalIdRestrictionType = x.IalIdRestrictionType,
                    IalIdMathematicalOperator = x.IalIdMathematicalOperator,
                    ItrValue = x.ItrValue,
                    ItrValueBit = x.ItrValueBit,
                    ItrValueText = x.ItrValueText,
                    ItrDate = x.ItrDate,
                    ItrDeleted = x.ItrDeleted,
                }));

            }
            return finalList;
        }

        /// <summary>
        /// Reports invalid when a selected parent type marked as a selected group item also has an
        /// active restriction on the whole group, meaning VtyId is null and VgtId equals that
        /// parent's id. Example: parent 5 selected with IsGroupItemSelected true plus a non-deleted
        /// row with VgtId 5 and VtyId null returns true.
        /// </summary>
        public bool CheckRestrictionsInvalid()
        {
            bool invalidRestrictions = false;

            // Without selections or with only deleted restrictions the result stays false.
            if (SelectedVesselTypes != null && SelectedVesselTypes.Any() && RestrictedVesselTypes != null && RestrictedVesselTypes.Any(x => !x.ItrDeleted))
            {
                invalidRestrictions = SelectedVesselTypes.Any(x => x.IsGroupItemSelected && x.IsParent && RestrictedVesselTypes.Any(z => !z.ItrDeleted && z.VtyId == null && z.VgtId == x.VesselTypeId));
            }

            return invalidRestrictions;
        }
    }
}
