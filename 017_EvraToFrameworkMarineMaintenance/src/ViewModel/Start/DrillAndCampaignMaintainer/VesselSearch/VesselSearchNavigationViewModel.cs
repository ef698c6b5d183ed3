/*
 * Lets the user pick one or more vessels from a list and sends the chosen vessel entities back to
 * whoever opened the search. RefreshAsync reads a parent id and a list of vessel ids from the
 * start parameter, then loads vessel status lookups. It builds a new
 * VesselSearchCollectionViewModel from them, wires its events and refreshes it. When that refresh
 * finishes, vessels whose ids were passed in are removed from the list. SelectVessel sends the
 * selected entities through the MVVM Light messenger using the parent id as token, then closes,
 * and Cleanup unhooks the collection's events.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.DrillAndCampaignMaintainer.VesselSearch
{
    public class VesselSearchNavigationViewModel : Common.ViewModel.BaseNavigationViewModel
    {
        #region member
        /// <summary>
        /// Taken from the start parameter's ID and used as the messenger token, so the selection
        /// goes to listeners registered under that token.
        /// </summary>
        private string _parentId;
        private MarineMaintenanceStartParameter _refreshParameter;
        /// <summary>
        /// Vessel ids from the start parameter's Entity; matching vessels are hidden from the list
        /// after each refresh.
        /// </summary>
        private List<string> _vesselIds;
        private VesselSearchCollectionViewModel _vesselList;
        private RelayCommand _selectCommand;
        #endregion

        #region public properties
        public VesselSearchCollectionViewModel VesselList
        {
            get { return _vesselList; }
            set { Set(() => VesselList, ref _vesselList, value); }
        }
        public RelayCommand SelectCommand
        {
            get
            {
                // Created on first access; the enabled state is only re-read when
                // RaiseCommandChanges calls RaiseCanExecuteChanged, which happens on every
                // selection change of the list.
                return _selectCommand ?? (_selectCommand = new RelayCommand(SelectVessel, CanSelectVessel));
            }
        }
        #endregion

        public VesselSearchNavigationViewModel() : base("Vessel Search", "Vessel Search", null)
        {
            if (IsInDesignMode)
            {
                VesselList = new VesselSearchCollectionViewModel
                {
                    VesselName = "Adafera"
                };
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            _refreshParameter = parameter as MarineMaintenanceStartParameter;
            // If the parameter is not a MarineMaintenanceStartParameter, _parentId and _vesselIds
            // keep the values from an earlier call.
            if (_refreshParameter != null)
            {
                _parentId = _refreshParameter.ID;
            _vesselIds = _refreshParameter.Entity as List<string>;
            }
            // Cancels any load still running from a previous refresh before taking a fresh token
            // for this one.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<Lookup> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselServiceCoreAPI.GetVesselStatus(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // On cancellation the response is still null here, and the collection is built with
            // null lookups.
            VesselList = new VesselSearchCollectionViewModel(NavigationContext, response);
            VesselList.OnSelectedItemsChanged += RaiseCommandChanges;

            // Subscribed before Refresh is called so the filtering step runs when this refresh
            // completes.
            VesselList.OnRefreshComplete += VesselRefreshCompleted;
            VesselList.Refresh();
        }

        public override void RaiseCommandChanges()
        {
            if (SelectCommand != null)
            {
                SelectCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        #region private methods
        private void VesselRefreshCompleted()
        {
            // For example, with _vesselIds ["A","B"] and list entries A and C, A is removed, C
            // stays, and B is ignored because nothing matches it.
            if (_vesselIds != null && _vesselIds.Any() && VesselList != null && VesselList.Any()) {
                _vesselIds.ToList().ForEach(x =>
               {
                   if (VesselList.Any(y => !string.IsNullOrWhiteSpace(y.VesselId) && y.VesselId.Equals(x)))
                   {
                       // Only the first entry with a given id is removed, so a second entry with
                       // the same id stays in the list.
                       VesselList.Remove(VesselList.FirstOrDefault(y => !string.IsNullOrWhiteSpace(y.VesselId) && y.VesselId.Equals(x)));
                   }

               });
            }
        }
        #endregion

        #region commands

        /// <summary>
        /// Selection is enabled only when the list exists and has at least one selected item.
        /// </summary>
        private bool CanSelectVessel()
        {
            return VesselList != null &&
                   VesselList.SelectedItems != null &&
                   VesselList.SelectedItems.Any();
        }

        private void SelectVessel()
        {
            // Sends a List of the selected items' entities, not the row view models, and closes
            // only after the message has been delivered.
            Messenger.Default.Send(VesselList.SelectedItems.Select(x => x.Entity).ToList(),
                _parentId);
            Close();
        }
        #endregion

        public override void Cleanup()
        {
            _selectCommand = null;
            if (VesselList != null)
            {
                // Both handlers are detached before the collection is cleaned up, so the
                // collection no longer holds references to this view model.
                VesselList.OnRefreshComplete -= VesselRefreshCompleted;
                VesselList.OnSelectedItemsChanged -= this.RaiseCommandChanges;
                VesselList.Cleanup();
                VesselList = null;
            }
            base.Cleanup();
        }
    }
}
