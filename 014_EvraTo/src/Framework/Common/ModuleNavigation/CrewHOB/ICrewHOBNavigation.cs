/*
 * Declares the navigation entry points of the crew HOB module as signatures only, with no shared
 * state or required call order. Seven of the twelve methods take an INavigationContext. Every
 * parameter is an identifier, entity or callback that the target view or dialog needs.
 */
using System;
using System.Collections.Generic;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Model.CrewHOB;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.CrewHOB
{
    public interface ICrewHOBNavigation
    {
        void NavigateStart();
        void NavigateAddEditHOBGroupDialogView(INavigationContext navigationContext, object entity);
        void NavigateHOBManageRulesView(INavigationContext navigationContext);
        void NavigateAddEditHOBManageRulesDialogView(INavigationContext navigationContext, string hrmId);
        void NavigateMapHOBGroupVesselRulesDialogView(INavigationContext navigationContext, HOBGroupNavigationParameter navigationParameter);
        /// <summary>
        /// The implementation receives refreshAction as Action&lt;string, string&gt;; the signature
        /// does not fix when it runs or which two strings it gets.
        /// </summary>
        void NavigateAddEditHOBReportDialogView(INavigationContext navigationContext, string groupId, string reportId, Action<string, string> refreshAction);
        void NavigateToHobGroupCrewReportDetailsView(string groupId, string reportId);
        void NavigateToHOBSystemMaintainer();
        void NavigateHobManagerStart(string status, string cmpCellId);
        /// <summary>
        /// onSaveAction hands back a HobReportsVesselDetailsResponse plus a bool, letting the
        /// caller react to the confirmation outcome.
        /// </summary>
        void NavigateRemoveVesselFromActiveHobReportConfirmationView(INavigationContext navigationContext, HobReportsVesselDetailsResponse hobReportsVesselDetails,
            List<HobReportsVesselDetailsResponse> activeHobReportsVesselList, string removedVesselFromHobGroup, Action<HobReportsVesselDetailsResponse, bool> onSaveAction);
        /// <summary>
        /// Added and removed vessels arrive as single strings, and onSaveAction returns a
        /// CrewPoolDetail to the caller.
        /// </summary>
        void NavigateSyncVesselDetailsHobGroupConfirmationView(INavigationContext navigationContext, List<HobReportsVesselDetailsResponse> hobGroupReportsDetails,
            CrewPoolDetail crewPoolDetails, string addedVesselsToHobGroup, string removedVesselsFromHobGroup, Action<CrewPoolDetail> onSaveAction);
    }
}
