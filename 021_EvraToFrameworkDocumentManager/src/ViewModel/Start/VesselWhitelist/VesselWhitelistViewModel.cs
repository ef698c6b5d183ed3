/*
 * Edits the list of vessels whitelisted for the document manager. Refresh loads the current user
 * and stops if there is none. Otherwise it loads that user's vessels, then loads the whitelist and
 * keeps only the entries that match a loaded vessel, sorted by vessel name. Add appends and
 * selects a new entry, Save sends every entry in a single request, and Cancel clears the dirty
 * flag and reloads the whitelist.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Framework.Common.Model.VesselSharedService;

namespace EvraTo.Framework.DocumentManager.ViewModel.Start.VesselWhitelist
{
    public class VesselWhitelistViewModel : BaseNavigationViewModel
    {
        #region Declaration
        /// <summary>
        /// Set by GetCurrentUser. Refresh stops early while it is null, because LoadVessels reads
        /// its user id.
        /// </summary>
        EvraTo.DataServices.Shared.Contracts.Common.User _userDetail;

        private SpecialisedObservableCollection<DocManVesselWhitelistViewModel> _vesselWhitelist;
        public SpecialisedObservableCollection<DocManVesselWhitelistViewModel> VesselWhitelist
        {
            get { return _vesselWhitelist; }
            set { Set(() => this.VesselWhitelist, ref _vesselWhitelist, value); }
        }

        private DocManVesselWhitelistViewModel _selectedVesselWhitelist;
        public DocManVesselWhitelistViewModel SelectedVesselWhitelist
        {
            get { return _selectedVesselWhitelist; }
            set { Set(() => SelectedVesselWhitelist, ref _selectedVesselWhitelist, value); }
        }

        private SpecialisedObservableCollection<SearchVessel> _vessels;
        public SpecialisedObservableCollection<SearchVessel> Vessels
        {
            get { return _vessels; }
            set { Set(() => Vessels, ref _vessels, value); }
        }

        /// <summary>
        /// Each command is created on first access and cached in its backing field.
        /// </summary>
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add));
        private RelayCommand _addCommand;

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save));
        private RelayCommand _saveCommand;

        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
        private RelayCommand _cancelCommand;
        #endregion Declaration

        #region Constructor
        public VesselWhitelistViewModel(Dictionary<string, object> parameters, INavigationContext navigationContext) : base("", "", navigationContext, new ResourceIcon("InspectionsGeometry"))
        {

        }
        public VesselWhitelistViewModel() : base("", "", new ResourceIcon("InspectionsGeometry"))
        {

        }

        #endregion Constructor

        #region Method
        /// <summary>
        /// This is async void, so callers cannot await it. The steps run strictly in sequence
        /// because the whitelist join in LoadVesselWhitelist needs Vessels to be populated.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            await GetCurrentUser(GetCurrentCancellationToken());

            if (_userDetail == null)
                return;

            await LoadVessels();

            await LoadVesselWhitelist();
        }

        /// <summary>
        /// The busy count is lowered in the finally block. A cancelled load is swallowed and leaves
        /// _userDetail as it was.
        /// </summary>
        private async Task GetCurrentUser(CancellationToken cancellationToken)
        {
            AddIsBusy();

            try
            {
                _userDetail = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            Vessels = null;
            VesselWhitelist = null;
            SelectedVesselWhitelist = null;
            base.Cleanup();
        }

        private async Task LoadVesselWhitelist()
        {
            AddIsBusy();
            try
            {
                var vesselWhitelist = await VMService.DataService.VesselServiceCoreAPI.GetDocManVesselWhitelists(GetCurrentCancellationToken());
                // A null result returns early, and VesselWhitelist keeps its previous contents;
                // the finally block still runs.
                if (vesselWhitelist == null)
                {
                    return;
                }

                // This inner join keeps only whitelist entries whose VesId equals the VesselId of
                // a loaded vessel. For example, entries for vessels A, B and C with Vessels
                // holding A and C yield A and C. A VesselId listed twice in Vessels would yield
                // that entry twice.
                var myVesselWhitelist = vesselWhitelist.Join(
                    Vessels,
                    vesselWhite => vesselWhite.VesId,
                    vessel => vessel.VesselId,
                    (vesselWhite, vessel) => vesselWhite);

                VesselWhitelist = new SpecialisedObservableCollection<DocManVesselWhitelistViewModel>();
                // Sorting uses each whitelist entry's own Vessel.VesselName, not the joined
                // vessel, and the collection is replaced rather than cleared.
                VesselWhitelist.AddRange(myVesselWhitelist.OrderBy(o => o.Vessel.VesselName).Select(s => new DocManVesselWhitelistViewModel(s, NavigationContext)));
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // In a finally block, so the busy count is always lowered.
                RemoveIsBusy();
            }
        }

        private async Task LoadVessels()
        {
            AddIsBusy();
            try
            {
                var userMenuItem = new UserMenuItem
                {
                    UserMenuItemType = DataServices.Shared.Enumerations.Common.UserMenuItemType.Vessel
                };
                
                // Refresh skips this when the current user could not be loaded, since the user
                // id is read without a null check.
                var vessels = await VMService.DataService.VesselServiceCoreAPI.GetVesselList(new SearchVesselRequest { MenuType = "O", UserId = _userDetail.UserId }, GetCurrentCancellationToken());

                // Each load replaces Vessels with a new collection. If the call is cancelled, the
                // previous collection stays in place.
                Vessels = new SpecialisedObservableCollection<SearchVessel>();
                Vessels.AddRange(vessels);
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();
        }

        /// <summary>
        /// VesselWhitelist must already be loaded, because it is null before the first load and
        /// after Cleanup. The new entry starts with IsManageFolder false and becomes
        /// SelectedVesselWhitelist.
        /// </summary>
        private void Add()
        {
            var newWhiteList = new DocManVesselWhitelistViewModel(new Contracts.DtoClasses.DocManVesselWhitelist
            {
                IsManageFolder = false
            }, NavigationContext);
                    
            this.VesselWhitelist.Add(newWhiteList);
            SelectedVesselWhitelist = newWhiteList;
        }

        /// <summary>
        /// A fresh cancellation token is created and the whole list is sent, not only the changed
        /// entries. With RefetchAfterSave false and no reload afterwards, the local view models
        /// stay as they were. The dirty flag is cleared and the alert shown only when the call is
        /// not cancelled.
        /// </summary>
        private async void Save()
        {
            AddIsBusy();
            try
            {
                var token = CreateCurrentCancelationToken();

                await VMService.DataService.VesselServiceCoreAPI.SaveDocManVesselWhitelist(new SaveDocManVesselWhitelistRequest
                {
                    Items = this.VesselWhitelist.Select(s => s.Entity).ToList(),
                    RefetchAfterSave = false
                }, token);

                NavigationContext.ClearIsDirty();
                VMService.DialogService.AlertOnUI(MessageType.Alert, "Your changes were successfully saved");
            }
            catch (OperationCanceledException) { }

            RemoveIsBusy();
        }

        /// <summary>
        /// Local edits are discarded by reloading the whitelist from the service. Vessels is not
        /// reloaded, so the join uses the vessels from the last Refresh.
        /// </summary>
        private async void Cancel()
        {
            NavigationContext.ClearIsDirty();
            await LoadVesselWhitelist();
        }
        #endregion Method
    }
}
