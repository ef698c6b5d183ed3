/*
 * Builds the start parameter for the Management of Change list-detail screen and passes it to the
 * base list-detail refresh. Refresh first transforms the raw navigation parameter. In a vessel
 * view, it then loads the current vessel's name and rebuilds the parameter around that vessel.
 * When the caller passed a dictionary, it rebuilds the parameter once more from the dictionary's
 * keys, so the dictionary wins over both earlier sources. The overrides create the side list and
 * detail children, and the detail child receives the selected vessel before the base refresh runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    /// <summary>
    /// Main Management Of Change List Detail ViewModel that contains all children ViewModels
    /// </summary>
    public class ManagementOfChangeListDetailViewModel :
            ListDetailViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        /// <summary>
        /// Start parameter handed to the base refresh; it is replaced on each Refresh and released
        /// in Cleanup.
        /// </summary>
        private ManagementOfChangeStartParameter _startParameter;

        /// <summary>
        /// Vessel name from the last successful header lookup; it keeps its earlier value if a
        /// lookup is cancelled or returns nothing.
        /// </summary>
        private string _vesselName;
        private string _vesselId;

        /// <summary>
        /// Main Management Of Change list detail viewModel that will contain the tabs ViewModels and Statuschanged viewModels
        /// </summary>
        public ManagementOfChangeListDetailViewModel() : base(
            "Management Of Change",
            "Management Of Change",
            new ResourceIcon("ManagementOfChangeGeometry"))
        {

        }

        protected override async void Refresh(object parameter)
        {
            // Baseline parameter from the transform; it survives only when neither the vessel-view
            // branch nor the dictionary branch below replaces it.
            _startParameter = await ViewModelLocator.ParameterTransform.Transform(parameter);

            // Only a dictionary parameter triggers the key-by-key rebuild below; any other
            // parameter type leaves param null.
            Dictionary<string, object> param = null;
            if (parameter is Dictionary<string, object>)
            {
                param = parameter as Dictionary<string, object>;
            }

            if (IsVesselView)
            {
                if (VMService.ModuleService.VesselDetails != null && !string.IsNullOrWhiteSpace(VMService.ModuleService.VesselDetails.VesselId))
                {
                    _vesselId = VMService.ModuleService.VesselDetails.VesselId;
                    // Awaited before the parameter is built so the selected vessel's DisplayText
                    // can use the freshly loaded name.
                    await GetVesselHeaderDetail();

                    _startParameter = new ManagementOfChangeStartParameter
                    {
                        SelectedVessel = new UserMenuItem { Identifier = VMService.ModuleService.VesselDetails.VesselId, UserMenuItemType = UserMenuItemType.Vessel, DisplayText = _vesselName }
                    };
                    _startParameter.SelectedVessel.Identifier = VMService.ModuleService.VesselDetails.VesselId;
                    _startParameter.SelectedVessel.UserMenuItemType = UserMenuItemType.Vessel;
                }
            }

            if (param != null)
            {
                // VesselName and VesselId are read with the indexer, so a dictionary lacking
                // either key throws KeyNotFoundException; the optional keys below are guarded with
                // ContainsKey, and Convert.ToString turns a null value into an empty string.
                _startParameter = new ManagementOfChangeStartParameter
                {
                    SelectedVessel = new UserMenuItem { DisplayText = Convert.ToString(param["VesselName"]), Identifier = Convert.ToString(param["VesselId"]), UserMenuItemType = UserMenuItemType.Vessel }
                };

                if (param.ContainsKey("SelectedMOCStatus"))
                {
                    // This direct cast and the bool casts below need values boxed as the target
                    // type; any other type throws InvalidCastException.
                    _startParameter.SelectedMOCStatus = (DataServices.Shared.Enumerations.Vessel.MOCStatus)param["SelectedMOCStatus"];
                }

                if (param.ContainsKey("IsFromVesselDashboard"))
                {
                    // Only the key's presence matters here; its value is never read.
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
                
                if (param.ContainsKey("MocStatusIds"))
                {
                    // The cast takes the same list instance from the dictionary rather than a new
                    // list.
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

                if (param.ContainsKey("IsApplyRequisitionRequiredFilter"))
                {
                    _startParameter.IsApplyRequisitionRequiredFilter = (bool)param["IsApplyRequisitionRequiredFilter"];
                }

                if (param.ContainsKey("IsMOCTaskTabSelected"))
                {
                    _startParameter.IsMOCTaskTabSelected = (bool)param["IsMOCTaskTabSelected"];
                    // SelectedTaskId is read only when the task-tab key is present; on its own it
                    // is ignored.
                    if (param.ContainsKey("SelectedTaskId"))
                    {
                        _startParameter.SelectedTaskId = (string)param["SelectedTaskId"];
                    }
                }

                if (param.ContainsKey("IsVesselClickedKey"))
                {
                    _startParameter.IsVesselclicked = (bool)param["IsVesselClickedKey"];
                }

                if (param.ContainsKey("RescheduleViaMocDetail"))
                {
                    // The as operator yields null instead of throwing when the value is of another
                    // type.
                    _startParameter.RescheduleViaMocDetail = param["RescheduleViaMocDetail"] as RescheduleWorkOrderViaMocDetail;
                }

                if (param.ContainsKey("SearchText"))
                {
                    _startParameter.SearchText = Convert.ToString(param["SearchText"]);
                }


                ((ManagementOfChangeStartItemViewModel)Detail).SelectedVessel = _startParameter.SelectedVessel;
            }

            RaiseCommandChanges();

            // Runs after the awaited header lookup has finished, so the base refresh and its
            // children get the final parameter.
            base.Refresh(_startParameter);

        }

        #region [Overrides]

        /// <summary>
        /// Initialise the list part of the List Detail View
        /// </summary>
        /// <returns>new ViewModel for the list part</returns>
        protected override INavigationChildCollection CreateSideList()
        {
            return new ManagementOfChangeStartItemsViewModel(NavigationContext);
        }

        /// <summary>
        /// Initialise the detail part of the List Detail View
        /// </summary>
        /// <returns>new ViewModel for the detail part</returns>
        protected override INavigationChild CreateDetail()
        {
            // Refresh casts Detail to this type in its dictionary branch, so the detail child must
            // stay a ManagementOfChangeStartItemViewModel.
            return new ManagementOfChangeStartItemViewModel(NavigationContext);
        }

        public override void RaiseCommandChanges()
        {
            base.RaiseCommandChanges();
        }

        #endregion

        /// <summary>
        /// Loads the header for _vesselId and stores its name. Busy state is removed in finally,
        /// and a cancelled request is swallowed, which leaves the name unchanged.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            AddIsBusy();

            // Swaps in a fresh cancellation token before this request is made.
            ReleaseCurrentCancelationToken();
            CancellationToken cancelToken = CreateCurrentCancelationToken();

            VesselPreview vesselDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                    vesselDetail = await VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(_vesselId, cancelToken);
            }
            catch (OperationCanceledException)
            {
                //Ignore due to cancelation.
            }
            finally
            {
                RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                _vesselName = vesselDetail.Name;
            }
        }

        /// <summary>
        /// Cleans up the start parameter and drops the reference before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_startParameter != null)
            {
                _startParameter.Cleanup();
                _startParameter = null;
            }

            base.Cleanup();
        }

    }
}
