/*
 * Builds the start parameters for the office management of change list-detail screen and passes
 * them to the base list-detail refresh. It also supplies the side list and detail child view
 * models. Refresh starts from the transformed navigation parameter. In vessel view it rebuilds the
 * parameters from the module's current vessel, using the name fetched by GetVesselHeaderDetail.
 * When a dictionary is passed, the parameters are rebuilt again from its keys, and the selected
 * vessel is pushed to the detail view model. Cleanup releases the parameters before base cleanup.
 */
namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Common.Model.Icons;
    using Common.ModuleNavigation.OfficeManagementOfChange;
    using Common.Module.Patterns;
    using Common.Module.Patterns.ListDetailView;
    using DataServices.Shared.Contracts;
    using DataServices.Shared.Contracts.Common;
    using DataServices.Shared.Contracts.Vessel;
    using Common.Module.ViewModelBase;
    using System;
    using System.Threading;
    using DataServices.Shared.Enumerations.Vessel;
    using Common.ViewModel;
    using DataServices.Shared.Enumerations.Common;

    /// <summary>
    /// Represents the List Detail View Model class
    /// </summary>
    /// <seealso cref="EvraTo.Framework.Common.Module.Patterns.ListDetailView.ListDetailViewModel&lt;EvraTo.Framework.Common.Module.ViewModelBase.OfficeManagementOfChangeDetailResponseViewModel&gt;" />
    public class OfficeManagementOfChangeListDetailViewModel : ListDetailViewModel<OfficeManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Represents the start parameter.
        /// </summary>
        private OfficeManagementOfChangeStartParameters _startParameter;

        /// <summary>
        /// Set by GetVesselHeaderDetail and used as the selected vessel's display text; it keeps
        /// its previous value (null before any fetch) when the fetch returns nothing or is
        /// cancelled.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// Must be assigned before GetVesselHeaderDetail is awaited, because that method reads this
        /// field rather than taking an argument.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Initializes a new instance of <see cref="OfficeManagementOfChangeListDetailViewModel" /> class.
        /// </summary>
        public OfficeManagementOfChangeListDetailViewModel()
            : base(
                "Office Management Of Change",
                "Office Management Of Change",
                new ResourceIcon("ManagementOfChangeGeometry"))
        {
        }

        /// <summary>
        /// Refreshes the view-model based on the given parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override async void Refresh(object parameter)
        {
            // This transformed value is only a baseline; either branch below can replace it with a
            // new instance.
            _startParameter = await ViewModelLocator.ParameterTransform.Transform(parameter);

            Dictionary<string, object> param = null;
            if (parameter is Dictionary<string, object>)
            {
                param = parameter as Dictionary<string, object>;
            }

            // A blank VesselId skips this branch, so a vessel view without vessel details keeps
            // the transformed parameters.
            if (IsVesselView && VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
            {
                _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                // Awaited before the parameters are built so that _vesselName holds the fetched
                // name when DisplayText is set.
                await GetVesselHeaderDetail();
                _startParameter = new OfficeManagementOfChangeStartParameters()
                {
                    SelectedVessel = new UserMenuItem()
                    {
                        Identifier = VMService.ModuleService.VesselDetails.VesselId,
                        UserMenuItemType = UserMenuItemType.ManagedVessel,
                        DisplayText = _vesselName
                    }
                };

                _startParameter.SelectedVessel.Identifier = VMService.ModuleService.VesselDetails.VesselId;

                _startParameter.SelectedVessel.UserMenuItemType = UserMenuItemType.ManagedVessel;
            }

            // Runs after the vessel-view branch, so when both apply, the dictionary's values
            // replace everything set above. The VesselName and VesselId keys are read without a
            // ContainsKey check, so a dictionary missing either throws KeyNotFoundException.
            if (param != null)
            {
                _startParameter = new OfficeManagementOfChangeStartParameters();
                _startParameter.SelectedVessel = new UserMenuItem()
                {
                    DisplayText = Convert.ToString(param["VesselName"]),
                    Identifier = Convert.ToString(param["VesselId"]),
                    UserMenuItemType = UserMenuItemType.ManagedVessel
                };


                // The optional keys below are applied only when present; each direct cast throws
                // InvalidCastException if the stored value has another type.
                if (param.ContainsKey("SelectedMOCStatus"))
                {
                    _startParameter.SelectedMOCStatus = (MOCStatus)param["SelectedMOCStatus"];
                }
                // The stored value is never read, so the key's presence alone sets the flag to
                // true, even when it maps to false.
                if (param.ContainsKey("IsFromVesselDashboard"))
                {
                    _startParameter.IsFromVesselDashboard = true;
                }
                if (param.ContainsKey("IsMOCTypePermOpen"))
                {
                    _startParameter.IsMOCTypePermOpen = (bool)param["IsMOCTypePermOpen"];
                }
                if (param.ContainsKey("ModId"))
                {
                    _startParameter.ModId = Convert.ToString(param["ModId"]);
                }
                if (param.ContainsKey("MocStatusIds")) //MocStatusIds
                {
                    _startParameter.MocStatusIds = (List<string>)param["MocStatusIds"];
                }
                if (param.ContainsKey("IsSelectedTaskTab"))
                {
                    _startParameter.IsSelectTaskTab = (bool)param["IsSelectedTaskTab"];
                }
                if (param.ContainsKey("IsApplyExpiredPermitFilter"))
                {
                    _startParameter.IsApplyExpiredPermitFilter = (bool)param["IsApplyExpiredPermitFilter"];
                }

                // Unlike the optional keys, this key is required: a missing entry throws, and the
                // value must be a boxed bool.
                _startParameter.IsVesselclicked = (bool)param["IsVesselClickedKey"];

                ((OfficeManagementOfChangeStartItemViewModel)Detail).SelectedVessel = _startParameter.SelectedVessel;
            }

            RaiseCommandChanges();
            // Because Refresh is async void, the base refresh happens only after any awaited
            // vessel fetch has completed, and exceptions here are not returned to the caller.
            base.Refresh(_startParameter);
        }

        /// <summary>
        /// Creates the side list.
        /// </summary>
        /// <returns>The side list</returns>
        protected override INavigationChildCollection CreateSideList()
        {
            return new OfficeManagementOfChangeStartItemsViewModel(NavigationContext);
        }

        /// <summary>
        /// Creates the detail.
        /// </summary>
        /// <returns>The detail</returns>
        protected override INavigationChild CreateDetail()
        {
            return new OfficeManagementOfChangeStartItemViewModel(NavigationContext);
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Fetches the vessel header for _vesselId and stores its name. The busy counter is raised
        /// for the whole call and lowered in finally. The previous cancellation token is released
        /// before a new one is created. A cancelled request is swallowed and leaves the name
        /// unchanged. Any other exception propagates after the busy count is released.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            VesselPreview vesselDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // vesselDetail stays null when the id is blank or the request is cancelled, so only a
            // real result overwrites the name.
            if (vesselDetail != null)
            {
                _vesselName = vesselDetail.Name;
            }
        }

        /// <summary>
        /// The clean up method
        /// </summary>
        public override void Cleanup()
        {
            // The parameters are cleaned up before being dropped, and before base cleanup tears
            // down the list and detail children.
            if (_startParameter != null)
            {
                _startParameter.Cleanup();
                _startParameter = null;
            }

            base.Cleanup();
        }
    }
}
