/*
 * Loads vessel statuses and a vessel group/type tree, lets the user narrow a scrolling vessel list
 * by checking types, and sends the chosen vessels to the listener registered under the parent id.
 * RefreshAsync first reads the parent id and preselected vessel ids from the parameter, then runs
 * both loads in parallel under one new cancellation token. The type tree has a single header
 * element with an empty id whose children are the groups. Check changes reach SelectAllAction or
 * SelectionChangeAction, which keep group and child checks in step and then push the checked ids
 * to the vessel list. SelectCommand is enabled only while the list reports selected items, and
 * Cleanup unhooks the list events before releasing everything.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.VesselDatabaseMaintainer;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PPMBuilderDatabase.CreateDatabase
{
    public class MapVesselDialogViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region variables
        /// <summary>
        /// Used as the Messenger token in Select, so only recipients registered with this id get
        /// the selected vessels.
        /// </summary>
        private string _parentId;
        /// <summary>
        /// Handed to the vessel list constructor on every refresh; it stays as it was when a
        /// refresh passes no usable parameter.
        /// </summary>
        private List<string> _vesselIds;
        private MapPMSReferenceVesselsScrollCollection _vesselList;
        private SpecialisedObservableCollection<VesselTypeViewModel> _vesselTypes;
        private RelayCommand _selectCommand;
        #endregion

        #region properties
        public MapPMSReferenceVesselsScrollCollection VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }

        public SpecialisedObservableCollection<VesselTypeViewModel> VesselTypes
        {
            get { return _vesselTypes; }
            set { Set(() => VesselTypes, ref _vesselTypes, value); }
        }

        public RelayCommand SelectCommand
        {
            // Created on first access; RaiseCommandChanges skips it until then.
            get { return _selectCommand ?? (_selectCommand = new RelayCommand(Select, CanSelect)); }
        }
        #endregion

        #region constructor and destructor 

        public MapVesselDialogViewModel() : base("Select Vessel", "Select Vessel", null)
        {
            // At design time only an empty list is set so the designer has something to bind; at
            // runtime the list is built in GetVesselStatusAsync.
            if (IsInDesignMode)
            {
                VesselList = new MapPMSReferenceVesselsScrollCollection();
            }
        }
        #endregion

        #region abstract implementation
        public async override Task RefreshAsync(object parameter)
        {
            // Parameters must be read before the loads start because GetVesselStatusAsync passes
            // _vesselIds to the new list.
            ExtractParameters(parameter);

            // The previous token is released before a new one is made, and both loads below share
            // the new one.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // Each load swallows OperationCanceledException, so cancellation does not fault this
            // task; other exceptions still propagate through WhenAll.
            await Task.WhenAll(GetVesselStatusAsync(cancelToken), GetVesselTypeListAsync(cancelToken));
        }

        public override void RaiseCommandChanges()
        {
            if (_selectCommand != null) { _selectCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }
        #endregion

        #region private methods

        private void ExtractParameters(object parameter)
        {
            // A parameter of another type, or null, leaves _parentId and _vesselIds unchanged.
            if (parameter is MarineMaintenanceParameter)
            {
                var param = parameter as MarineMaintenanceParameter;
                if (param != null)
                {
                    _parentId = param.ParentId;
                    _vesselIds = param.VesselIds;
                }
            }
        }

        private async Task GetVesselStatusAsync(CancellationToken token)
        {
            List<Lookup> vesselStatusList = null;
            AddIsBusy();
            try
            {
                // If the call is cancelled, vesselStatusList stays null and the list below is
                // still built with null statuses.
                vesselStatusList = await VMService.DataService.VesselServiceCoreAPI.GetVesselStatus(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Runs even when the call throws, so every AddIsBusy is matched.
                RemoveIsBusy();
            }

            // Each refresh builds a new list; selection changes re-check SelectCommand, and the
            // list's ClearVesselGroupTypes event unchecks the whole type tree.
            VesselList = new MapPMSReferenceVesselsScrollCollection(NavigationContext, vesselStatusList, _vesselIds);
            VesselList.OnSelectedItemsChange += RaiseCommandChanges;
            VesselList.ClearVesselGroupTypes += ClearVesselTypeList;
        }

        /// <summary>
        /// Unchecks the header, every group and every group's children; unlike the selection
        /// handlers it does not call RefreshVesselList.
        /// </summary>
        private void ClearVesselTypeList()
        {
            var allVesselType = VesselTypes?.FirstOrDefault(t => string.IsNullOrWhiteSpace(t.VesselTypeId));
            var childVesselTypes = allVesselType?.ChildVesselTypes;

            if (allVesselType != null && childVesselTypes != null && childVesselTypes.Any())
            {
                allVesselType.ResetVesselTypeAsynchronously(false);
                foreach (var childItem in childVesselTypes)
                {
                    childItem.ResetVesselTypeAsynchronously(false);

                    if (childItem != null && childItem.ChildVesselTypes != null && childItem.ChildVesselTypes.Any())
                    {
                        childItem.ResetChildVesselTypesAsynchronously(false);
                    }
                }
            }
        }

        private async Task GetVesselTypeListAsync(CancellationToken token)
        {
            // Starts as an empty list, so after a cancelled call the tree is still rebuilt, as a
            // header with no groups.
            var vesselGeneralTypes = new List<VesselGeneralTypeDetails>();
            try
            {
                vesselGeneralTypes = await VMService.DataService.SSMarineAPI.GetVesselTypeList(token);
            }
            catch (OperationCanceledException)
            { }

            // The collection is created only once and each refresh replaces its contents. The header
            // element is found by its empty id, not by its position.
            if (VesselTypes == null)
            {
                VesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(NavigationContext);
            }

            if (vesselGeneralTypes != null && VesselTypes != null)
            {
                // Groups report check changes through SelectionChangeAction, while the header
                // reports through SelectAllAction; the projection runs when the loop below
                // enumerates it.
                var vesselTypeList = vesselGeneralTypes.Select(x => new VesselTypeViewModel(NavigationContext, SelectionChangeAction, x));

                var vesselHeaderElement = new VesselTypeViewModel(NavigationContext, SelectAllAction, null)
                {
                    VesselTypeDescription = "GROUP/TYPE",
                    VesselTypeId = null,
                    IsParent = true,
                    ChildVesselTypes = new SpecialisedObservableCollection<VesselTypeViewModel>(),
                };

                foreach (var item in vesselTypeList)
                {
                    vesselHeaderElement.ChildVesselTypes.Add(item);
                }
                // Clearing then adding keeps exactly one element, the header, at the top level.
                VesselTypes.Clear();
                VesselTypes.Add(vesselHeaderElement);
            }

            // Raised even when the collection instance did not change, so bindings refresh after
            // the contents are replaced.
            RaisePropertyChanged(() => VesselTypes);
        }

        private void SelectionChangeAction(VesselTypeViewModel selectedItem)
        {
            var allVesselType = VesselTypes?.FirstOrDefault(t => string.IsNullOrWhiteSpace(t.VesselTypeId));
            var childVesselTypes = allVesselType?.ChildVesselTypes;

            if (childVesselTypes != null && childVesselTypes.Any())
            {
                // A non-parent item is a child inside a group; its group is found among the
                // header's children by matching ParentId to VesselTypeId.
                if (!selectedItem.IsParent)
                {
                    var parentVesselType = childVesselTypes.Where(x => x.VesselTypeId == selectedItem.ParentId).FirstOrDefault();
                    if (parentVesselType != null && parentVesselType.ChildVesselTypes.Any())
                    {
                        // With 3 children, 1 or 2 selected unchecks the group, and all 3 selected
                        // checks the group and its children. With none selected, the group is
                        // unchecked.
                        var beforeCount = parentVesselType.ChildVesselTypes.Where(x => x.IsSelected).ToList().Count();
                        // Counts the children again: true only when some, but not all, children
                        // are checked.
                        if (parentVesselType.ChildVesselTypes.Where(x => x.IsSelected).ToList().Any() &&
                            beforeCount != parentVesselType.ChildVesselTypes.Count)
                        {
                            parentVesselType.ResetVesselTypeAsynchronously(false);
                        }
                        else
                        {
                            if (beforeCount == parentVesselType.ChildVesselTypes.Count)
                            {
                                parentVesselType.ResetVesselTypeAsynchronously(true);
                                parentVesselType.ResetChildVesselTypesAsynchronously(true);
                            }
                            else if (beforeCount == 0)
                            {
                                parentVesselType.ResetVesselTypeAsynchronously(false);
                            }
                        }
                    }
                }
                else
                {
                    // A checked or unchecked group passes its own state down to all its children.
                    selectedItem.ResetVesselTypeAsynchronously(selectedItem.IsSelected);
                    selectedItem.ResetChildVesselTypesAsynchronously(selectedItem.IsSelected);
                }
                // The header is checked only when every group is; with 3 groups and 2 checked it
                // ends unchecked.
                allVesselType.ResetVesselTypeAsynchronously(childVesselTypes.All(t => t.IsSelected));
            }
            // Called even when the tree is empty, so the vessel list filter is reconsidered after
            // every check change.
            RefreshVesselList();
        }

        /// <summary>
        /// Collects the ids of checked groups plus the checked children of any group. With group A
        /// checked and group B having b1 checked and b2 not, the ids are A then b1. When nothing is
        /// checked, SetGroupTypes is not called and the list keeps its previous filter.
        /// </summary>
        private void RefreshVesselList()
        {
            var allVesselType = VesselTypes?.FirstOrDefault(t => string.IsNullOrWhiteSpace(t.VesselTypeId));
            var childVesselTypes = allVesselType?.ChildVesselTypes;

            if (VesselList != null && childVesselTypes != null && childVesselTypes.Any(x => x.IsSelected || (x.ChildVesselTypes != null && x.ChildVesselTypes.Any(child => child.IsSelected))))
            {
                var typesIds = new List<string> { };
                typesIds.AddRange(childVesselTypes.Where(t => t.IsSelected).Select(t => t.VesselTypeId));
                // A fully checked group adds its own id above and every child id here, so both
                // group and child ids can appear together.
                childVesselTypes.Where(t => t.ChildVesselTypes != null && t.ChildVesselTypes.Any(c => c.IsSelected)).ToList()
                    .ForEach(t =>
                    {
                        typesIds.AddRange(t.ChildVesselTypes.Where(child => child.IsSelected).Select(child => child.VesselTypeId));
                    });

                VesselList.SetGroupTypes(typesIds);
            }
        }

        /// <summary>
        /// Copies the header's current check state onto every group and, where present, its
        /// children, then refreshes the vessel list.
        /// </summary>
        private void SelectAllAction(VesselTypeViewModel selectedItem)
        {
            var allVesselType = VesselTypes?.FirstOrDefault(t => string.IsNullOrWhiteSpace(t.VesselTypeId));
            var childVesselTypes = allVesselType?.ChildVesselTypes;

            if (allVesselType != null && childVesselTypes != null && childVesselTypes.Any())
            {
                foreach (var childItem in childVesselTypes)
                {
                    childItem.ResetVesselTypeAsynchronously(allVesselType.IsSelected);

                    if (childItem != null && childItem.ChildVesselTypes != null && childItem.ChildVesselTypes.Any())
                    {
                        childItem.ResetChildVesselTypesAsynchronously(allVesselType.IsSelected);
                    }
                }
            }
            RefreshVesselList();
        }

        private bool CanSelect()
        {
            // Needs a built list with at least one selected vessel; RaiseCommandChanges re-runs
            // this when the list's selection changes.
            return VesselList != null && VesselList.SelectedItems != null && VesselList.SelectedItemCount > 0;
        }

        private void Select()
        {
            if (VesselList != null && VesselList.SelectedItems != null)
            {
                // Sends the underlying Entity of each selected item, not the item view models.
                var vesselDetails = VesselList.SelectedItems.Select(x => x.Entity).ToList();

                Messenger.Default.Send(vesselDetails, _parentId);
                // Closes only after the message has been sent, so the receiver gets the vessels
                // before the dialog goes away.
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Events are removed before the list is cleaned up, so it cannot call back into this view
        /// model while being torn down.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselList != null)
            {
                _vesselList.OnSelectedItemsChange -= RaiseCommandChanges;
                _vesselList.ClearVesselGroupTypes -= ClearVesselTypeList;
                _vesselList.Cleanup();
                _vesselList = null;
            }

            if (_vesselTypes != null)
            {
                _vesselTypes.Cleanup();
                _vesselTypes = null;
            }

            if (_vesselIds != null)
            {
                _vesselIds.Clear();
                _vesselIds = null;
            }

            // Clearing the command means a later access to SelectCommand creates a new one.
            _selectCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
