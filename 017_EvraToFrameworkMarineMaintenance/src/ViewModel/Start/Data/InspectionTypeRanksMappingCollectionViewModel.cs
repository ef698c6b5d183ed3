/*
 * Keeps the list of vessel roles mapped to one inspection type, each row wrapping an association
 * detail that links the inspection's VrpId to a role identifier. Refresh loads the saved
 * associations from the marine maintainer API. Roles picked elsewhere arrive as a messenger
 * message and are added as new dirty rows. Unmapping flags selected rows deleted and drops those
 * that have no MmaId. After each change MappedVesselRolesCount is recounted from non-deleted rows
 * and the owner's callback runs, and Cleanup must run to unregister the message handler and
 * release the parent and callbacks.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Icons;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class InspectionTypeRanksMappingCollectionViewModel : BaseEntityCollection<MarineMaintainerAssociationDetailViewModel>
    {
        #region Private & Public Properties

        #region Private Variables

        /// <summary>
        /// Owner callback, run after roles are added, after an unmap dialog closes and after any
        /// range change; it is null after Cleanup.
        /// </summary>
        private Action _externalChanges;
        private InspectionTypeMaintainerDetailViewModel _inspectionDetails;
        private int _mappedVesselRolesCount;
        private RelayCommand _mapRanksCommand;
        private RelayCommand _unmapVesselRolesCommand;

        #endregion Private Variables

        #region Public Properties

        /// <summary>
        /// Passes the parent's all-roles checkbox value on to subscribers of this collection,
        /// before the count and command states are refreshed.
        /// </summary>
        public Action<bool> IsApplicableForAllVesselRolesChecked;

        public int MappedVesselRolesCount
        {
            get
            {
                return _mappedVesselRolesCount;
            }

            set
            {
                Set(() => MappedVesselRolesCount, ref _mappedVesselRolesCount, value);
            }
        }

        public RelayCommand MapRanksCommand
        {
            get
            {
                // The command is built on first read. RaiseCommandChanges checks the backing field
                // so that notifying does not create it.
                return _mapRanksCommand
                    ?? (_mapRanksCommand = new RelayCommand(
                    MapRanks, CanMapRanks));
            }
        }

        public RelayCommand UnmapVesselRolesCommand
        {
            get
            {
                return _unmapVesselRolesCommand
                    ?? (_unmapVesselRolesCommand = new RelayCommand(
                    UnmapVesselRoles, CanUnmapVesselRoles));
            }
        }

        #endregion Public Properties

        #endregion Private & Public Properties

        #region Constructor

        public InspectionTypeRanksMappingCollectionViewModel(INavigationContext context,
             InspectionTypeMaintainerDetailViewModel inspectionDetails,
            Action externalChanges) : base(context)
        {
            _inspectionDetails = inspectionDetails;
            // Without a parent nothing is subscribed, and CanMapRanks stays false.
            if (_inspectionDetails != null)
            {
                _inspectionDetails.IsApplicableForAllVesselRolesChecked += SetMappedVesselRolesListForAllRoles;
            }
            _externalChanges = externalChanges;
            // The token and handler here must match those in Cleanup, or the instance keeps
            // receiving role lists after it is cleaned up.
            Messenger.Default.Register<List<RoleDetails>>(this, "MapVesselRoleWithInspectionType", SetMappedVesselRolesList);
        }

        #endregion Constructor

        #region Methods

        private void SetMappedVesselRolesListForAllRoles(bool obj)
        {
            if (IsApplicableForAllVesselRolesChecked != null)
            {
                IsApplicableForAllVesselRolesChecked(obj);
            }
            SetMappedVesselRolesCount();
            RaiseCommandChanges();
        }

        /// <summary>
        /// Rows built here set no MmaId, so unmapping one of them removes it from Items instead of
        /// leaving it flagged. For example, a message with two roles adds two dirty rows, runs the
        /// callback once and raises the count by two.
        /// </summary>
        private void SetMappedVesselRolesList(List<RoleDetails> mappedVesselRoles)
        {
            // A null or empty list adds nothing and skips the callback and dirty flag, but the
            // count is still recomputed.
            if (mappedVesselRoles != null && mappedVesselRoles.Any())
            {
                foreach (var x in mappedVesselRoles)
                {
                    MarineMaintainerAssociationDetail details = new MarineMaintainerAssociationDetail
                    {
                        SourceId = _inspectionDetails.VrpId,
                        RelatedId = x.RoleIdentifier,
                        RoleName = x.RoleName,
                        AssociationTypeId = EnumsHelper.GetKeyValue(MarineMaintainerAssociationType.InspectionType),
                        SourceTableName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MarineMaintainerAssociation),
                        RelatedToTableName = EnumsHelper.GetKeyValue(MarineMaintainerAssociationTable.VesselRolePermission),
                        IsDeleted = false
                    };
                    var detailsVM = new MarineMaintainerAssociationDetailViewModel(details, NavigationContext, true);
                    detailsVM.AddIsDirty();
                    Add(detailsVM);
                }
                if (_externalChanges != null)
                {
                    _externalChanges();
                }
                AddIsDirty();
            }
            SetMappedVesselRolesCount();
        }

        /// <summary>
        /// Needs the mapping permission, a parent, and IsApplicableForAllRanks null or false. With
        /// it true the command is disabled.
        /// </summary>
        private bool CanMapRanks()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "CDE391A7-E991-4D93-9CC3-7E797FC5C517").Permission
                 && _inspectionDetails != null
                 && (!_inspectionDetails.IsApplicableForAllRanks.HasValue || !_inspectionDetails.IsApplicableForAllRanks.Value);
        }

        /// <summary>
        /// Loads only InspectionType associations for the parent's VrpId. It does nothing when
        /// there is no parent or the VrpId is blank.
        /// </summary>
        public async Task GetMappedVesselRolesList()
        {
            if (_inspectionDetails != null && !string.IsNullOrWhiteSpace(_inspectionDetails.VrpId))
            {
                // The previous token is released before a new one is made, so an older load still
                // in flight is replaced by this one.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                List<string> associationTypeList = new List<string>();
                associationTypeList.Add(EnumsHelper.GetKeyValue(MarineMaintainerAssociationType.InspectionType));
                var request = new MarineMaintainerAssociationDetailRequest { SourceId = _inspectionDetails.VrpId, VlkIdsAssociationTypeList = associationTypeList };
                List<MarineMaintainerAssociationDetail> response = null;
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSMarineMaintainerAPI.GetMarineMaintainerAssociationDetail(request, token);
                }
                catch (OperationCanceledException) { }
                finally { RemoveIsBusy(); }
                if (response != null && response.Any() && Items != null)
                {
                    // Table names are set on each loaded item, null items skipped, to the same
                    // values that new rows get in SetMappedVesselRolesList.
                    foreach (MarineMaintainerAssociationDetail item in response)
                    {
                        if(item != null)
                        {
                            item.SourceTableName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.MarineMaintainerAssociation); 
                            item.RelatedToTableName = EnumsHelper.GetKeyValue(MarineMaintainerAssociationTable.VesselRolePermission);
                        }
                    }
                    // Rows are appended. Nothing in this method clears the existing ones.
                    AddRange(response.Select(x => new MarineMaintainerAssociationDetailViewModel(x, NavigationContext)).ToList());
                }
            }
        }

        /// <summary>
        /// Counts rows not flagged IsDeleted. For example, 5 rows with 2 flagged gives 3. When
        /// Items is null the count is left unchanged.
        /// </summary>
        public void SetMappedVesselRolesCount()
        {
            if (Items != null)
            {
                MappedVesselRolesCount = Items.Count(x => !x.IsDeleted);
            }
        }

        /// <summary>
        /// Passes the inspection and the RelatedIds of all non-deleted rows to the role mapping
        /// dialog, with the roles grid hidden.
        /// </summary>
        private void MapRanks()
        {
            var mappedVesselRoleIds = new List<string>();
            foreach (var x in this)
            {
                if (!x.IsDeleted)
                {
                    mappedVesselRoleIds.Add(x.RelatedId);
                }
            }
            var filters = new MarineMaintenanceParameter { SharedObject = _inspectionDetails, IsShowRolesGrid = false, MappedVesselRoleIds = mappedVesselRoleIds };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateRoleRankMappingDialogView(NavigationContext, filters);
        }

        /// <summary>
        /// Needs at least one selected row and the unmap permission. OnSelectedItemsChanged
        /// re-evaluates this as the selection moves.
        /// </summary>
        private bool CanUnmapVesselRoles()
        {
            return Items != null && SelectedItems != null && SelectedItems.Any() &&
                VMService.ModuleService.GetSecurityKey("MarineMaintenance", "CEEE438D-E3A0-4C6F-AF13-1324EA492B69").Permission;
        }

        private void UnmapVesselRoles()
        {
            // The confirmation is only shown when at least one selected row is not already
            // deleted.
            if (Items != null && Items.Any(x => x.IsSelected && !x.IsDeleted))
            {
                VMService.DialogService.Confirm("Are you sure you want to unmap the selected Vessel Roles", obj =>
                {
                    // Only an explicit true answer unmaps. A null or false answer still falls
                    // through to the recount and callback below.
                    if (obj.HasValue && obj.Value)
                    {
                        if (Items != null && Items.Any(x => x.IsSelected))
                        {
                            // Every selected row is flagged deleted. Flagged rows with a blank
                            // MmaId are then removed outright, while rows that have an MmaId stay
                            // in Items and drop out of the count.
                            Items.Where(x => x.IsSelected).ToList().ForEach(x => x.IsDeleted = true);
                        }
                        if (Items != null && Items.Any(x => x.IsDeleted && string.IsNullOrWhiteSpace(x.MmaId)))
                        {
                            Items.RemoveAll(x => x.IsDeleted && string.IsNullOrWhiteSpace(x.MmaId));
                        }
                    }
                    SetMappedVesselRolesCount();
                    if (_externalChanges != null)
                    {
                        _externalChanges();
                    }
                });
            }
        }

        #endregion Methods

        #region Overrides

        /// <summary>
        /// After loading, the count is set directly, giving 0 when Items is empty or null, and
        /// command states are refreshed.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            await GetMappedVesselRolesList();
            MappedVesselRolesCount = (Items != null && Items.Any()) ? Items.Count(x => !x.IsDeleted) : 0;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Recounts and notifies the owner before the base handling runs.
        /// </summary>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<MarineMaintainerAssociationDetailViewModel> items)
        {
            SetMappedVesselRolesCount();
            if (_externalChanges != null)
            {
                _externalChanges();
            }
            base.OnCollectionRangeChanged(action, items);
        }

        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            RaiseCommandChanges();
            base.OnSelectedItemsChanged(items);
        }

        protected override void RaiseCommandChanges()
        {
            if (_mapRanksCommand != null)
            {
                MapRanksCommand.RaiseCanExecuteChanged();
            }
            if (_unmapVesselRolesCommand != null)
            {
                UnmapVesselRolesCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Unregisters with the same type, token and handler used in the constructor, then drops
        /// the callbacks, parent and commands.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<List<RoleDetails>>(this, "MapVesselRoleWithInspectionType", SetMappedVesselRolesList);
            _externalChanges = null;
            IsApplicableForAllVesselRolesChecked = null;
            _inspectionDetails = null;
            _mapRanksCommand = null;
            _unmapVesselRolesCommand = null;
            base.Cleanup();
        }

        #endregion Overrides
    }
}
