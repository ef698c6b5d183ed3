/*
 * Declares the replication dashboard's navigation calls. Some take a site and vessel (siteId,
 * vesselId, vesselName), and others take an INavigationContext with a details payload.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Replication;
using EvraTo.Framework.Common.Model.Marine.CertificatesOnVessel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ModuleNavigation.ReplicationDashboard
{
    public interface IReplicationDashboardNavigation
    {
        void NavigateStart();

        /// <summary>
        /// isDimensionTabSelected defaults to false. A call bound through this interface that omits
        /// it passes false from this declaration, whatever default the implementing method
        /// declares.
        /// </summary>
        void VesselNavigateItem(string vesselId, bool isDimensionTabSelected = false);

        void ControlRoomNavgation(int siteId, string vesselId, string vesselName, string expandSectionName);

        void NavigateConflictsList(int siteId, string vesselId, string vesselName,string sectionName);

        void NavigateEventLogList(int siteId, string vesselId, string vesselName);
        void SendCustomReminderMailNavigation(INavigationContext navigationContext, object vesseDetails, SupportMailTemplates selectedCountType);

        void NavigateCertificatesOnVesselServer(INavigationContext navigationContext, Object certificateDetails);

        void NavigateOnBoardShipsureCertificatesByVessel(INavigationContext navigationContext, Model.Marine.CertificatesOnVessel.OnBoardShipsureCertificatesVesselRequest certificateDetails);
    }
}
