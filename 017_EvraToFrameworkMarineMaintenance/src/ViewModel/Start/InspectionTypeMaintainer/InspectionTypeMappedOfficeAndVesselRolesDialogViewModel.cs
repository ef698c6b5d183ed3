/*
 * Loads either the office-role or the vessel-role associations of one inspection type and exposes
 * them to a dialog for binding. RefreshAsync reads a MarineMaintenanceParameter and stores the
 * shared inspection details, the id from VrpId and the IsShowRolesGrid flag. It then sets the
 * title and calls GetMappedRolesList with a new cancellation token. That flag decides both which
 * association type is requested and which of the two collections receives the result. Cleanup
 * releases both collections and the inspection details before the base cleanup runs.
 */
#region - Using Directives -
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using static EvraTo.Framework.Common.Model.Marine.Enumerations;
using EvraTo.Framework.Common.Model.Marine.Maintainer.InspectionTypeMaintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.InspectionMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionTypeMaintainer 
{
    #region - Class Definitions -
    public class InspectionTypeMappedOfficeAndVesselRolesDialogViewModel : BaseNavigationViewModel
    {
        #region - Private Properties -
        /// <summary>
        /// Sent as SourceId in the request and filled from param.VrpId. While it is null or
        /// whitespace, GetMappedRolesList returns without calling the service.
        /// </summary>
        private string _inspectionTypeId;
        private InspectionTypeSearchResponseViewModel _inspectionDetails;
        private SpecialisedObservableCollection<MarineMaintainerAssociationDetailViewModel> _mappedOfficeRoles;
        private SpecialisedObservableCollection<MarineMaintainerAssociationDetailViewModel> _mappedVesselRoles;
        /// <summary>
        /// True selects office roles and false selects vessel roles, for the title, the requested
        /// association type and the target collection alike.
        /// </summary>
        private bool _isShowRolesGrid;
        #endregion

        #region - Public Properties -
        public InspectionTypeSearchResponseViewModel InspectionDetails
        {
            set { Set(() => InspectionDetails, ref _inspectionDetails, value); }
            get { return _inspectionDetails; }
        }

        public SpecialisedObservableCollection<MarineMaintainerAssociationDetailViewModel> MappedOfficeRoles
        {
            set { Set(() => MappedOfficeRoles, ref _mappedOfficeRoles, value); }
            get { return _mappedOfficeRoles; }
        }

        public SpecialisedObservableCollection<MarineMaintainerAssociationDetailViewModel> MappedVesselRoles
        {
            set { Set(() => MappedVesselRoles, ref _mappedVesselRoles, value); }
            get { return _mappedVesselRoles; }
        }

        public bool IsShowRolesGrid
        {
            set { Set(() => IsShowRolesGrid, ref _isShowRolesGrid, value); }
            get { return _isShowRolesGrid; }
        }
        #endregion

        #region - Constructor -
        public InspectionTypeMappedOfficeAndVesselRolesDialogViewModel() : base("Mapped Office Roles", "Mapped Office Roles")
        {
        }
        #endregion

        #region - Method Definition -

        public override async Task RefreshAsync(object parameter)
        {
            // For any other parameter the fields keep their earlier values, and the load below
            // runs again with them.
            if (parameter is MarineMaintenanceParameter param)
            {
                InspectionDetails = param.SharedObject as InspectionTypeSearchResponseViewModel;
                _inspectionTypeId = param.VrpId;
                IsShowRolesGrid = param.IsShowRolesGrid;
            }

            // Replaces the token of any earlier refresh, so each load is passed a token of its
            // own.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Both branches make the same call; GetMappedRolesList reads IsShowRolesGrid itself,
            // so only the title differs here.
            if (IsShowRolesGrid)
            {
                Title = "Mapped Office Roles";
                await GetMappedRolesList(token);
            }
            else
            {
                Title = "Mapped Vessel Roles";
                await GetMappedRolesList(token);
            }
        }

        public async Task GetMappedRolesList(CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(_inspectionTypeId)) return;
            var associationTypeList = new List<string>();
            // The list always holds exactly one key, the office or the vessel association type.
            if (IsShowRolesGrid)
                associationTypeList.Add(EnumsHelper.GetKeyValue(MarineMaintainerAssociationType.Office));
            else
                associationTypeList.Add(EnumsHelper.GetKeyValue(MarineMaintainerAssociationType.Vessel));

            var request = new MarineMaintainerAssociationDetailRequest()
            {
                SourceId = _inspectionTypeId,
                VlkIdsAssociationTypeList = associationTypeList
            };

            List<MarineMaintainerAssociationDetail> response = null;
            // Paired with RemoveIsBusy in the finally block, so the busy state is cleared even
            // when the call throws.
            AddIsBusy();
            try
            {
                // On cancellation the exception is swallowed and response stays null, so neither
                // collection is changed.
                response = await this.VMService.DataService.SSMarineMaintainerAPI.GetMarineMaintainerAssociationDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty response leaves the current collections as they are, so rows from an
            // earlier load remain visible.
            if (response != null && response.Any())
            {
                // Each record is wrapped in a MarineMaintainerAssociationDetailViewModel tied to
                // NavigationContext. Only the collection matching the flag is replaced.
                if (IsShowRolesGrid)
                    MappedOfficeRoles = new SpecialisedObservableCollection<MarineMaintainerAssociationDetailViewModel>(NavigationContext, response.Select(x => new MarineMaintainerAssociationDetailViewModel(x, NavigationContext)));
                else
                    MappedVesselRoles = new SpecialisedObservableCollection<MarineMaintainerAssociationDetailViewModel>(NavigationContext, response.Select(x => new MarineMaintainerAssociationDetailViewModel(x, NavigationContext)));
            }
        }
        /// <summary>
        /// The null checks let this run even when nothing has been loaded. Each object is cleaned
        /// up and then set to null before base.Cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this.MappedOfficeRoles != null)
            {
                MappedOfficeRoles.Cleanup();
                MappedOfficeRoles = null;
            }

            if (this.MappedVesselRoles != null)
            {
                MappedVesselRoles.Cleanup();
                MappedVesselRoles = null;
            }

            if (this.InspectionDetails != null)
            {
                InspectionDetails.Cleanup();
                InspectionDetails= null;
            }
            base.Cleanup();
        }
        #endregion

        #region - Events -

        #endregion
    }
    #endregion
}
