/*
 * Opens the crew HOB views and dialogs through the shared navigation service. Each method picks a
 * module name and a view name, then calls NavigateDialog for modal-style views or
 * Navigate/NavigateExisting for main views. Most methods bundle their arguments into a
 * string-keyed dictionary, and the target view must read them back using the same Constants keys.
 * Several methods also pass a callback delegate, which lets the dialog return results to the
 * caller. HOBGroupNavigationParameter carries the group, vessel and callback data for the
 * vessel-rules mapping dialog.
 */
using System;
using EvraTo.Framework.Common.Model.CrewHOB;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Crew;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.ModuleNavigation.CrewHOB
{
    public class CrewHOBNavigation : BaseModuleNavigationService, ICrewHOBNavigation
    {
        public CrewHOBNavigation(INavigationService navigationService)
            : base(navigationService)
        {

        }

        public void NavigateStart()
        {
            // The view name is a literal here, while some other views take their names from
            // Constants.
            this.NavigationService.Navigate(Constants.ModuleName, "CrewHOBStartView");
        }

        public void NavigateAddEditHOBGroupDialogView(INavigationContext navigationContext, object entity)
        {
            // The entity is passed to the dialog unchanged as an object, so the dialog must cast
            // it to whatever type it expects.
            NavigationService.NavigateDialog(Constants.ModuleName, "AddEditHOBGroupDialogView", navigationContext, entity);
        }

        public void NavigateHOBManageRulesView(INavigationContext navigationContext)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.HOBManageRulesView, navigationContext);
        }

        public void NavigateAddEditHOBManageRulesDialogView(INavigationContext navigationContext, string hrmId)
        {
            // A single hrmId string is passed as the parameter, with no dictionary.
            NavigationService.NavigateDialog(Constants.ModuleName, "AddEditHOBManageRulesDialogView", navigationContext, hrmId);
        }

        public void NavigateMapHOBGroupVesselRulesDialogView(INavigationContext navigationContext, HOBGroupNavigationParameter navigationParameter)
        {
            NavigationService.NavigateDialog(Constants.ModuleName, Constants.MapHOBGroupVesselRulesDialogView, navigationContext, navigationParameter);
        }

        public void NavigateAddEditHOBReportDialogView(INavigationContext navigationContext
                                                        , string groupId
                                                        , string reportId, Action<string, string> refreshAction)
        {
            // The dialog finds groupId, reportId and the refresh callback under these three keys.
            // The callback's two string arguments match the (string, string) Action type.
            Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                                        {
                                            { Constants.HOBGroupId, groupId},
                                            { Constants.HOBReportId, reportId},
                                            { Constants.HOBRefeshAction, refreshAction}
                                        };
            NavigationService.NavigateDialog(Constants.ModuleName, "AddEditHOBReportDialogView", navigationContext, navigationParameters);
        }
        public void NavigateToHobGroupCrewReportDetailsView(string groupId
                                                        , string reportId)
        {
            Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                                        {
                                            { Constants.HOBGroupId, groupId},
                                            { Constants.HOBReportId, reportId}
                                        };
            // NavigateExisting is given the same group/report keys as the report dialog, but
            // without a refresh callback.
            NavigationService.NavigateExisting(Constants.ModuleName, Constants.HOBReportCrewDetailsStartView, navigationParameters);
        }
        public void NavigateToHOBSystemMaintainer()
        {
            // This call passes no parameters, unlike the other NavigateExisting calls.
            NavigationService.NavigateExisting(Constants.ModuleName, Constants.HOBSystemMaintainerStartView);
        }

        public void NavigateHobManagerStart(string status, string cmpCellId)
        {
            // The status and CMP cell id are both passed as strings, and the start view reads them
            // under these two keys.
            Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                                        {
                                            { Constants.HOBReportStatus, status},
                                            { Constants.CMPCellId, cmpCellId}
                                        };
            NavigationService.NavigateExisting(Constants.ModuleName, Constants.HOBReportStartView, navigationParameters);
        }

        public void NavigateRemoveVesselFromActiveHobReportConfirmationView(INavigationContext navigationContext, HobReportsVesselDetailsResponse hobReportsVesselDetails
            , List<HobReportsVesselDetailsResponse> activeHobReportsVesselList, string removedVesselFromHobGroup
            , Action<HobReportsVesselDetailsResponse, bool> onSaveAction)
        {
            // The confirmation dialog gets the selected vessel's report details, the list of
            // active vessel reports, the removed vessel name and a callback. The callback's bool
            // argument is supplied by the dialog when it invokes onSaveAction.
            Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                                        {
                                            { Constants.SelectedVesselHobReportDetails, hobReportsVesselDetails},
                                            { Constants.AvailableActiveVesselHobReportDetailsList, activeHobReportsVesselList},
                                            { Constants.RemoveVesselFromActiveHobReportUserSaveAction, onSaveAction},
                                            { Constants.RemovedVesselNameFromHobGroup, removedVesselFromHobGroup}
                                        };
            NavigationService.NavigateDialog(Constants.ModuleName, "RemoveVesselFromActiveHobReportConfirmationView", navigationContext, navigationParameters);
        }

        public void NavigateSyncVesselDetailsHobGroupConfirmationView(INavigationContext navigationContext
            , List<HobReportsVesselDetailsResponse> hobGroupReportsDetails, CrewPoolDetail crewPoolDetails, string addedVesselsToHobGroup, string removedVesselsFromHobGroup, Action<CrewPoolDetail> onSaveAction)
        {
            // Five entries are sent to the dialog, and the onSaveAction callback receives the
            // CrewPoolDetail it is invoked with.
            var navigationParameters = new Dictionary<string, object>
                                        {
                                            { Constants.HobGroupReportDetails, hobGroupReportsDetails},
                                            { Constants.SyncHobGroupVesselSaveAction, onSaveAction},
                                            { Constants.HobGroupDetails, crewPoolDetails},
                                            { Constants.AddedVesselsToHobGroup, addedVesselsToHobGroup},
                                            { Constants.RemovedVesselsFromHobGroup, removedVesselsFromHobGroup}
                                        };
            // The name passed here ends in "ViewModel", unlike the other view names, and the
            // navigation service must resolve it as given.
            NavigationService.NavigateDialog(Constants.ModuleName,
                "SyncActiveHobGroupDetailsUserConfirmationViewModel", navigationContext, navigationParameters);
        }

    }


    /// <summary>
    /// Carried as one object to the dialog opened by NavigateMapHOBGroupVesselRulesDialogView.
    /// </summary>
    public class HOBGroupNavigationParameter
    {
        public string HobGroupId { get; set; }
        public string VesselId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// A public field rather than a property. The dialog invokes it with an object and a bool
        /// when a save happens.
        /// </summary>
        public Action<object, bool> OnSavePerformed;

        /// <summary>
        /// Both shared objects are typed as object, so the sender and the dialog must agree on what
        /// they actually hold.
        /// </summary>
        public object SharedObjectMasterRulesRules { get; set; }
        public object SharedObjectSelectedVessels { get; set; }

        /// <summary>
        /// Lets the dialog tell whether it is working on one vessel (VesselId/VesselName) or on
        /// several vessels.
        /// </summary>
        public bool IsForMultipleVessel { get; set; }
    }
}
