/*
 * Start screen for vessel auxiliary maintenance, holding the auxiliary list, the auxiliary type
 * lookup and side navigation menu items. Initialise builds the list and loads the type lookup. It
 * then gives the list a fresh request filter, with Active on and the first type selected, and only
 * after that refreshes the list. Search and the active/inactive toggle both rerun the list query
 * with the current filter. Adding opens the add/edit dialog with the current code type and with
 * RefreshAuxiliaryDetail as its callback, which passes the saved record to the list.
 */
#region Namespaces

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

#endregion

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAuxiliaryMaintainer
{
    public class VesselAuxiliaryMaintainerStartViewModel : BaseNavigationViewModel
    {
        #region Private
        /// <summary>
        /// Wrapped list. It is null after Cleanup, so callers either check for null or recreate it.
        /// </summary>
        private VesselAuxiliaryDetailCollectionViewModel _auxiliaryList;
        private List<Lookup> _vesselAuxiliaryTypeList;
        private List<MenuItem> _navigateActions;


        #endregion

        #region Public
        public VesselAuxiliaryDetailCollectionViewModel AuxiliaryList
        {
            get => _auxiliaryList;
            set => Set(() => AuxiliaryList, ref _auxiliaryList, value);
        }
        public List<Lookup> VesselAuxiliaryTypeList
        {
            get => _vesselAuxiliaryTypeList;
            set => Set(() => VesselAuxiliaryTypeList, ref _vesselAuxiliaryTypeList, value);
        }

        /// <summary>
        /// Built once, on first read, so the permission check in GetNavigateActions runs only at
        /// that moment.
        /// </summary>
        public List<MenuItem> NavigateActions => _navigateActions ?? (_navigateActions = new List<MenuItem>(GetNavigateActions()));

        #endregion

        #region Constructors and Destructors

        public VesselAuxiliaryMaintainerStartViewModel() : base("Vessel Auxiliary Maintenance", "Vessel Auxiliary Maintenance",
            new ResourceIcon("AuxiliaryMaintenanceGeometry"))
        {
            //nothing to do here
        }

        #endregion

        #region Commands
        private RelayCommand _addCommand;
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(AddAuxiliary));

        private RelayCommand _activeInactiveCommand;
        /// <summary>
        /// The toggle has no handler of its own: like SearchCommand, it reruns the list query with
        /// the current request values.
        /// </summary>
        public RelayCommand ActiveInactiveCommand => _activeInactiveCommand ?? (_activeInactiveCommand = new RelayCommand(GetFilteredData));

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(GetFilteredData));
        #endregion

        #region Common

        /// <summary>
        /// Declared async void, so callers do not wait for it. AuxiliaryList is created before the
        /// await so the type load can attach its request. Refresh runs afterwards so the first
        /// query uses that request, and the null-conditional covers Cleanup having run during the
        /// await.
        /// </summary>
        protected override async void Initialise()
        {
            AuxiliaryList = new VesselAuxiliaryDetailCollectionViewModel(NavigationContext);
            await GetVesselAuxiliaryTypeList();
            AuxiliaryList?.Refresh();
        }

        /// <summary>
        /// Collections are cleared before being nulled, and the commands are dropped so a later
        /// read of any command property builds it again.
        /// </summary>
        public override void Cleanup()
        {
            if (AuxiliaryList != null)
            {
                AuxiliaryList.Clear();
                AuxiliaryList = null;
            }
            if (VesselAuxiliaryTypeList != null)
            {
                VesselAuxiliaryTypeList.Clear();
                VesselAuxiliaryTypeList = null;
            }
            if (_navigateActions != null)
            {
                _navigateActions.Clear();
                _navigateActions = null;
            }
            _addCommand = null;
            _activeInactiveCommand = null;
            _searchCommand = null;
            base.Cleanup();
        }

        #endregion

        #region Funcs
        /// <summary>
        /// Returns one or two items. Insurance Claims is added only when the module security key
        /// grants permission; Voyage Maintenance is always added.
        /// </summary>
        private IEnumerable<MenuItem> GetNavigateActions()
        {
            var items = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C28325B1-AA59-464B-A004-E6E6F8818E94").Permission)
            {
                items.Add(new MenuItem
                {
                    Command = new RelayCommand(NavigateInsuranceClaim),
                    Label = "Insurance Claims",
                    DisplaySize = DisplaySize.Large,
                    Icon = "InsuranceClaimGeometry"
                });
            }

            items.Add(new MenuItem
            {
                Command = new RelayCommand(NavigateVoyageCodes),
                Label = "Voyage Maintenance",
                DisplaySize = DisplaySize.Large,
                Icon = "VoyageVesselSetupGeometry"
            });

            return items;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Callback handed to the add/edit dialog. It recreates the list if Cleanup has cleared it,
        /// then passes the saved record to RefreshList.
        /// </summary>
        public void RefreshAuxiliaryDetail(VesselGeneralAuxiliaryMain auxiliary)
        {
            if (AuxiliaryList == null)
            {
                AuxiliaryList = new VesselAuxiliaryDetailCollectionViewModel(NavigationContext);
            }

            AuxiliaryList.RefreshList(auxiliary);
        }
        public void AddAuxiliary()
        {
            // Passes the current filter's code type (or null when there is no list or request), a
            // null third argument and RefreshAuxiliaryDetail as the callback.
            VMService.ModuleNavigationService.AccountMaintenance.AddOrEditVesselAuxiliaryDialogView(NavigationContext, AuxiliaryList?.AuxiliaryRequest?.CodeTypeId, null, RefreshAuxiliaryDetail);
        }

        public void GetFilteredData()
        {
            AuxiliaryList?.Refresh();
        }

        #endregion

        #region Tasks
        //Get VesselAuxiliaryType

        private async Task GetVesselAuxiliaryTypeList()
        {
            //  Release the current token and create a new one
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();

            AddIsBusy();
            try
            {
                VesselAuxiliaryTypeList = await VMService.DataService.AccountsServiceCoreAPI.GetVesselAuxiliaryType(cancelToken);
            }
            catch (OperationCanceledException)
            {
                //  User abort the retrieval operation.
            }
            RemoveIsBusy();

            // Cleanup may have run while the type list was loading.
            if (AuxiliaryList == null)
            {
                return;
            }

            // Every load replaces the request with a new one whose Active flag is true.
            AuxiliaryList.AuxiliaryRequest = new GeneralAuxiliaryRequestViewModel(NavigationContext, false);
            AuxiliaryList.AuxiliaryRequest.Active = true;

            // With a null or empty type list the code type is left unset. Otherwise the first
            // entry's Identifier becomes the default; for example, with three types the first one
            // is used.
            if (VesselAuxiliaryTypeList != null && VesselAuxiliaryTypeList.Any())
            {
                AuxiliaryList.AuxiliaryRequest.CodeTypeId = VesselAuxiliaryTypeList.FirstOrDefault().Identifier;
            }
        }

        private void NavigateInsuranceClaim()
        {
            VMService.ModuleNavigationService.Insurance.NavigateInsuranceClaimsView();
        }

        private void NavigateVoyageCodes()
        {
            VMService.ModuleNavigationService.AccountMaintenance.VoyageCodeMaintainerStartView();
        }
        #endregion


    }
}
