/*
 * Lists continents with their mapped port counts and routes add, edit and delete for them. Refresh
 * awaits a role list request from the shared API, then adds four fixed continent entries. Add and
 * edit open the add-edit continent screen, passing no id or the selected entry's id. Delete
 * removes the selected entry after a Yes confirmation.
 */
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ContinentCollectionViewModel : BaseEntityCollection<ContinentDummyEntityViewModel>
    {
        #region Private Members

        private string _countinentId;

        #endregion


        #region Properties

        public string CountinentId
        {
            get { return _countinentId; }
            set { Set(() => CountinentId, ref _countinentId, value); }
        }

        #endregion


        #region Constructor

        public ContinentCollectionViewModel(INavigationContext context) : base(context)
        {

        }

        #endregion


        #region Protected Method

        /// <summary>
        /// Cancels any earlier refresh through ReleaseCurrentCancelationToken and uses the new
        /// token for the role request, not the one passed in. If that request is cancelled, the
        /// four entries are not added, but IsInitialLoad is still cleared.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                var roleList = await VMService.DataService.SSSharedAPI.GetAllRoleList(new GetRoleListRequest
                {
                    RoleName = "",
                    LoadOnlyVesselRoles = false
                }, cancelToken);

                Add(new ContinentDummyEntityViewModel() {CountinentId = "MRSM00000001", CountinentName = "Asia", MappedPortCount = 10 });
                Add(new ContinentDummyEntityViewModel() { CountinentId = "MRSM00000002", CountinentName = "Europe", MappedPortCount = 4});
                Add(new ContinentDummyEntityViewModel() { CountinentId = "MRSM00000003", CountinentName = "Africa", MappedPortCount = 6});
                Add(new ContinentDummyEntityViewModel() { CountinentId = "MRSM00000004", CountinentName = "South America", MappedPortCount = 8});
            }
            catch (OperationCanceledException) { }

            if (IsInitialLoad)
                IsInitialLoad = false;
        }

        /// <summary>
        /// A null id opens the add-edit screen for a new continent.
        /// </summary>
        protected override void ExecuteAdd()
        {
            VMService.ModuleNavigationService.MarineMaintenance.CountryNavigateAddEditContinent(NavigationContext, null);
        }

        /// <summary>
        /// The callback removes SelectedItem as it is when the dialog closes, not the selectedItem
        /// argument. Only an exact true result removes it, and only from this collection.
        /// </summary>
        protected override async Task ExecuteDelete(ContinentDummyEntityViewModel selectedItem)
        {
            if (SelectedItem != null)
            {
                var dialogParameter = new DialogParameters()
                {
                    Content = "Are you sure want to delete the continent?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = value =>
                    {
                        if (Equals(value, true))
                        {
                            Remove(SelectedItem);
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameter);
            }
        }

        protected override void ExecuteEdit(ContinentDummyEntityViewModel selectedItem)
        {
            VMService.ModuleNavigationService.MarineMaintenance.CountryNavigateAddEditContinent(NavigationContext, selectedItem.CountinentId);
        }

        #endregion


        #region Cleanup

        /// <summary>
        /// Adds nothing of its own beyond the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }

        #endregion
    }
}
