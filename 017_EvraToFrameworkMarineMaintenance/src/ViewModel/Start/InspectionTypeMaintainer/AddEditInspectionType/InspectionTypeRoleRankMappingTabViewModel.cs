/*
 * Backs the role mapping tab of the inspection type editor. It builds an office-role list and a
 * vessel-rank list for the inspection being edited, enables the "applicable for all" checkboxes
 * from user permissions, and checks that each required side has a mapping. It then sends changed
 * mappings to the marine maintainer service in one request. Both lists share the inspection
 * details and the change callback passed to the constructor, and the save and validation read the
 * same lists, so rows the collections flag as deleted affect both.
 */
using GalaSoft.MvvmLight.CommandWpf;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using System;
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Threading;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    public class InspectionTypeRoleRankMappingTabViewModel : TabItemViewModel
    {        
        #region member data
        
        /// <summary>
        /// Callback supplied by the owner and handed to both mapping collections so their edits can
        /// reach the owner; it is cleared in Cleanup.
        /// </summary>
        private Action _externalChanges;
        private bool _isInViewMode;
        private InspectionTypeMaintainerDetailViewModel _inspectionDetails;
       
        private InspectionTypeRolesMappingCollectionViewModel _mappedRolesList;
        private InspectionTypeRanksMappingCollectionViewModel _mappedRanksList;

        /// <summary>
        /// Enable flags for the "all office roles" and "all vessel roles" checkboxes.
        /// SetCheckBoxEnability only assigns them when not in view mode, so in view mode they keep
        /// their default of false.
        /// </summary>
        private bool _canCheckAllOfficeRole;
        private bool _canCheckAllVesselRole;

        #endregion

        #region public members
        
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        public InspectionTypeMaintainerDetailViewModel InspectionDetails
        {
            get { return _inspectionDetails; }
            set
            {
                Set(() => InspectionDetails, ref _inspectionDetails, value);
                
            }
        }

      

        public InspectionTypeRolesMappingCollectionViewModel MappedRolesList
        {
            get { return _mappedRolesList; }
            set
            {
                Set(() => MappedRolesList, ref _mappedRolesList, value);
            }
        }

        public InspectionTypeRanksMappingCollectionViewModel MappedRanksList
        {
            get { return _mappedRanksList; }
            set
            {
                Set(() => MappedRanksList, ref _mappedRanksList, value);
            }
        }

        public bool CanCheckAllOfficeRole
        {
            get => _canCheckAllOfficeRole;
            set => Set(() => CanCheckAllOfficeRole, ref _canCheckAllOfficeRole, value);
        }

        public bool CanCheckAllVesselRole
        {
            get => _canCheckAllVesselRole;
            set => Set(() => CanCheckAllVesselRole, ref _canCheckAllVesselRole, value);
        }

        #endregion

        #region constructor
        public InspectionTypeRoleRankMappingTabViewModel(INavigationContext context,
            InspectionTypeMaintainerDetailViewModel inspectionDetails, bool isInViewMode, Action raiseCommandChanges) : base(context, "OFFICE / VESSEL ROLE MAPPING", true, false)
        {
            // The callback is stored before InitialiseMappingLists because the collections receive
            // _externalChanges when they are built; assigning it afterwards would hand them null.
            _externalChanges = raiseCommandChanges;
            InspectionDetails = inspectionDetails;
            IsInViewMode = isInViewMode;

            InitialiseMappingLists();
            SetCheckBoxEnability();
        
        }
        public InspectionTypeRoleRankMappingTabViewModel() : base(NavigationContext.DesignContext(), "ROLE/RANK MAPPING", false, false)
        {
            if (IsInDesignMode)
            {

            }
        }
        #endregion constructor

        /// <summary>
        /// Each flag becomes true if the user holds either of two security keys in the
        /// MarineMaintenance module; the ternary only restates the result of the OR. In view mode
        /// nothing is evaluated.
        /// </summary>
        private void SetCheckBoxEnability()
        {
            if(!IsInViewMode)
            {
                CanCheckAllOfficeRole = 
                    VMService.ModuleService.GetSecurityKey("MarineMaintenance", "C608B302-41E1-483C-8B47-E6AB6BB0CF74").Permission ||
                    VMService.ModuleService.GetSecurityKey("MarineMaintenance", "4DB1D48C-9A31-4B16-87E8-6D3EE34537E1").Permission
                    ? true : false;

                CanCheckAllVesselRole =
                    VMService.ModuleService.GetSecurityKey("MarineMaintenance", "CDE391A7-E991-4D93-9CC3-7E797FC5C517").Permission ||
                    VMService.ModuleService.GetSecurityKey("MarineMaintenance", "CEEE438D-E3A0-4C6F-AF13-1324EA492B69").Permission
                    ? true : false;
            }
        }

        /// <summary>
        /// Creates each collection only if it is missing and then refreshes it, so a second call
        /// reloads the existing lists rather than replacing them. The "applicable for all" handlers
        /// are wired in here so that ticking those boxes reaches this tab.
        /// </summary>
        private void InitialiseMappingLists()
        {
            if (MappedRolesList == null)
            {
                MappedRolesList = new InspectionTypeRolesMappingCollectionViewModel(NavigationContext, InspectionDetails, _externalChanges)
                {
                    IsApplicableForAllOfficeRolesChecked = SetMappedOfficeRolesList
                };                
            }
            this.MappedRolesList.Refresh();
            if (MappedRanksList == null)
            {
                MappedRanksList = new InspectionTypeRanksMappingCollectionViewModel(NavigationContext, InspectionDetails, _externalChanges)
                {
                    IsApplicableForAllVesselRolesChecked = SetMappedVesselRolesList
                };                
            }
            this.MappedRanksList.Refresh();
        }

        /// <summary>
        /// Invoked from the rank collection's "all vessel roles" checkbox. Every non-null rank row
        /// is flagged deleted, so the save below sends the stored rows as removals and simply drops
        /// rows that were never saved. For example, with two stored ranks and one new rank, only
        /// the two stored rows go into the request.
        /// </summary>
        private void SetMappedVesselRolesList(bool obj)
        {
            if(MappedRanksList != null && MappedRanksList.Any())
            {
                foreach (var item in MappedRanksList)
                {
                    if (item != null)
                    {
                        item.IsDeleted = true;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors the vessel handler for the office role list: every non-null role row is flagged
        /// deleted.
        /// </summary>
        private void SetMappedOfficeRolesList(bool obj)
        {
            if (MappedRolesList != null && MappedRolesList.Any())
            {
                foreach (var item in MappedRolesList)
                {
                    if (item != null)
                    {
                        item.IsDeleted = true;
                    }
                }
            }
        }

        #region methods

        /// <summary>
        /// Collects only rows whose state differs from what is stored. A row with no MmaId that is
        /// not deleted is new; a row with an MmaId that is deleted must be removed. Rows that are
        /// both new and deleted, or stored and kept, are skipped. Office roles and vessel ranks
        /// travel in one request, each stamped with the same SourceId.
        /// </summary>
        public async Task SaveMappedRolesInMarineMaintainerAssociationAsync()
        {
            // Stays null when there are no details or the VrpId is blank, in which case the
            // entities are sent with a null SourceId.
            string sourceId = null;
            if (InspectionDetails != null && !string.IsNullOrWhiteSpace(InspectionDetails.VrpId))
            {
                sourceId = InspectionDetails.VrpId;
            }
            var linkRequest = new MarineMaintainerAssociationDetailRequest
            {
                MaintainerAssociations = new List<MarineMaintainerAssociationDetail>()
            };            

            if(_mappedRolesList != null)
            {
                // The Any check repeats the Where filter below; when no row matches, nothing is
                // added to the request.
                if(_mappedRolesList.Any(x=>(string.IsNullOrWhiteSpace(x.MmaId) && x.IsDeleted==false) || ((!string.IsNullOrWhiteSpace(x.MmaId)) && x.IsDeleted)))
                {
                    var mappedRolesToSave = _mappedRolesList.Where(x => (string.IsNullOrWhiteSpace(x.MmaId) && x.IsDeleted == false) || ((!string.IsNullOrWhiteSpace(x.MmaId)) && x.IsDeleted)).ToList();
                    if (mappedRolesToSave != null)
                    {
                        foreach (var item in mappedRolesToSave)
                        {                            
                            item.Entity.SourceId = sourceId;
                            linkRequest.MaintainerAssociations.Add(item.Entity);
                        }
                    }
                }
                
            }
            if (_mappedRanksList != null)
            {
                if (_mappedRanksList.Any(x => (string.IsNullOrWhiteSpace(x.MmaId) && x.IsDeleted == false) || ((!string.IsNullOrWhiteSpace(x.MmaId)) && x.IsDeleted)))
                {
                    var mappedRanksToSave = _mappedRanksList.Where(x => (string.IsNullOrWhiteSpace(x.MmaId) && x.IsDeleted == false) || ((!string.IsNullOrWhiteSpace(x.MmaId)) && x.IsDeleted)).ToList();
                    if (mappedRanksToSave != null)
                    {
                        foreach (var item in mappedRanksToSave)
                        {                   
                            item.Entity.SourceId = sourceId;
                            linkRequest.MaintainerAssociations.Add(item.Entity);
                        }
                    }
                }
                
            }
            // When no row changed, nothing is sent, and neither the busy indicator nor the
            // confirmation appears.
            if (linkRequest.MaintainerAssociations!=null && linkRequest.MaintainerAssociations.Any())
            {
                UpdateResponse<bool> response = null;
                AddIsBusy();
                try
                {
                    // A cancelled call leaves response null, which suppresses the success alert.
                    // RemoveIsBusy sits in finally, so the busy count is released whether the call
                    // succeeds, is cancelled or throws.
                    response = await VMService.DataService.SSMarineMaintainerAPI.SaveMarineMaintainerAssociationDetail(linkRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { /* No need to do anything */}
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Message, $"Roles mapped with inspection type successfully.");
                }
            }
        }
        #endregion methods

        #region overrides
        /// <summary>
        /// Office roles are checked first, then vessel ranks. A required side passes if its
        /// "applicable for all" flag is true or if at least one mapped row is not deleted. The
        /// first side that fails shows an error and returns at once, so only one message appears.
        /// Example: an office-conducted inspection with no roles and IsApplicableForAllRoles null
        /// fails with the office message, even when ranks are missing too.
        /// </summary>
        public override bool Validate()
        {
            IsTabValid = true;

            if (InspectionDetails != null)
            {
                if (InspectionDetails.ConductByOfficeOrThirdParty)
                {
                    bool isOfficeValidationSuccess = false;
                    if ((InspectionDetails.IsApplicableForAllRoles.HasValue && InspectionDetails.IsApplicableForAllRoles.Value) || (MappedRolesList != null && MappedRolesList.Any(x => !x.IsDeleted)))
                    {
                        isOfficeValidationSuccess = true;
                    }
                    if (!isOfficeValidationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, $"Map at least one office role.");
                        // The success flag is false, so the && chain stops at once: base.Validate
                        // is not run and the tab is marked invalid.
                        IsTabValid = isOfficeValidationSuccess && base.Validate() && IsTabValid;
                        return IsTabValid;
                    }
                }
                
                if (InspectionDetails.ApplicableForShipStaff)
                {
                    bool isShipValidationSuccess = false;
                    if ((InspectionDetails.IsApplicableForAllRanks.HasValue && InspectionDetails.IsApplicableForAllRanks.Value) || (MappedRanksList != null && MappedRanksList.Any(x => !x.IsDeleted)))
                    {
                        isShipValidationSuccess = true;
                    }
                    if (!isShipValidationSuccess)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, $"Map at least one vessel role.");
                        IsTabValid = isShipValidationSuccess && base.Validate() && IsTabValid;
                        return IsTabValid;
                    }
                }
            }

            // Reached only when every required side passed or InspectionDetails is null; the tab's
            // validity then rests on the base checks.
            IsTabValid = base.Validate() && IsTabValid;
            return IsTabValid;
        }
        /// <summary>
        /// The inspection details passed into the constructor are cleaned up here along with both
        /// lists, so any other holder of those details is left with a cleaned-up object.
        /// </summary>
        public override void Cleanup()
        {
            if (InspectionDetails != null)
            {
                InspectionDetails.Cleanup();
                InspectionDetails = null;
            }

            if (MappedRolesList != null)
            {
                MappedRolesList.Cleanup();
                MappedRolesList = null;
            }
            if (MappedRanksList != null)
            {
                MappedRanksList.Cleanup();
                MappedRanksList = null;
            }
            _externalChanges = null;
            base.Cleanup();
        }
        #endregion overrides
    }
}
