/*
 * Navigation screen that pairs an office picker with the vessel responsibility list. Initialise
 * creates an empty office list and the vessel collection, then starts loading Management and
 * MasterOffice offices without waiting for them. Selecting an office enables the search command.
 * The search resets the collection, hands it the office and refreshes it. Cleanup releases the
 * offices, the selection and the child collection in turn.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselResponsibility
{
    public class VesselResponsibilityListViewModel : BaseNavigationViewModel
    {
        private List<LookupViewModel> _officeList;
        public List<LookupViewModel> OfficeList
        {
            get => _officeList;
            set => Set(() => OfficeList, ref _officeList, value);
        }

        private LookupViewModel _selectedOffice;
        public LookupViewModel SelectedOffice
        {
            get => _selectedOffice;
            set
            {
                // Changing the office re-evaluates SearchVesselCommand, which is enabled only
                // while an office is selected.
                if (Set(() => SelectedOffice, ref _selectedOffice, value))
                {
                    RaiseCommandChanges();
                }
            }

        }

        private VesselResponsibilityCollectionViewModel _vesselList;
        public VesselResponsibilityCollectionViewModel VesselList
        {
            get => _vesselList;
            set => Set(() => VesselList, ref _vesselList, value);
        }

        public VesselResponsibilityListViewModel() : base("Vessel Responsibilities", "Vessel Responsibilities", new ResourceIcon("VesselResponsibility"))
        {
            if (base.IsInDesignMode)
            {
                // The design-time collection sets its own sample office in its constructor, so
                // this Refresh has an identifier to use.
                VesselList = new VesselResponsibilityCollectionViewModel(Default.NavigationContext.DesignContext());
                VesselList.Refresh();
            }
        }
        private RelayCommand _searchVesselCommand;
        public RelayCommand SearchVesselCommand =>
            _searchVesselCommand ?? (_searchVesselCommand = new RelayCommand(SearchVessel, CanSearchVessel));

        protected override void Initialise()
        {
            OfficeList = new List<LookupViewModel>();
            VesselList = new VesselResponsibilityCollectionViewModel(NavigationContext);
            // Started without awaiting. Initialise returns before the offices arrive, and the load
            // handles its own failures.
            _ = GetShipManagementOffices();
        }

        public override void RaiseCommandChanges()
        {
            if (SearchVesselCommand != null)
            {
                SearchVesselCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private async Task GetShipManagementOffices()
        {
            List<DataServices.Shared.Contracts.Common.Lookup> result = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            // The busy count is released in finally, so the indicator clears even if the call
            // throws.
            AddIsBusy();

            try
            {
                result = await VMService.DataService.ShipsureMaintainerService.GetOfficeListByType(new List<CompanyTypeEnum>() { CompanyTypeEnum.Management, CompanyTypeEnum.MasterOffice }, cancelToken);
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or failed request leaves result null, so the office list keeps its
            // current entries.
            if (result != null)
            {
                // A new list is built and assigned rather than the existing one being mutated, so
                // Set raises a change notification for bound controls. Each call appends its
                // offices after any entries already present.
                OfficeList = OfficeList.Concat(result.Select(x => new LookupViewModel(x, NavigationContext))).ToList();
            }
        }

        private bool CanSearchVessel()
        {
            return SelectedOffice != null;
        }
        private void SearchVessel()
        {
            if (VesselList != null)
            {
                // The collection's Refresh appends rows, so it is reset first to avoid mixing in
                // rows from the previous office.
                VesselList.Reset();
                VesselList.SelectedOffice = SelectedOffice;
                VesselList.Refresh();
            }
        }

        public override void Cleanup()
        {
            if (OfficeList != null)
            {
                OfficeList.Clear();
                OfficeList = null;
            }

            if (SelectedOffice != null)
            {
                SelectedOffice = null;
            }

            if (VesselList != null)
            {
                // The child collection is cleaned up before the reference is dropped, releasing
                // its command and office.
                VesselList.Cleanup();
                VesselList = null;
            }

            base.Cleanup();
        }
    }
}
