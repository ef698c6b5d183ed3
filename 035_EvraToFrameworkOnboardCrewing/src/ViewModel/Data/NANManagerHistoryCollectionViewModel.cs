/*
 * Loads the history of next-assignment notifications for one vessel into a list. Refresh builds a
 * request from the vessel id given at construction and asks the onboard crew service for the
 * history. It wraps each returned record in a detail view model that shares this list's navigation
 * context. The busy indicator is raised around the service call and lowered however the call ends.
 * At design time two sample rows are shown instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Contracts.Custom.Request;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    public class NANManagerHistoryCollectionViewModel : BaseEntityCollection<NextAssignmentNotificationDetailViewModel>
    {
        /// <summary>
        /// Vessel id, set once in the constructor and sent with every history request.
        /// </summary>
        private string _vesselId;
       
        public NANManagerHistoryCollectionViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext)
        {
            _vesselId = vesselId;
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        protected override async Task Refresh(CancellationToken token)
        {
            List<NextAssignmentNotificationDetail> nANHistory = null;
            AddIsBusy();
            GetOBCrewNANRequest request = new GetOBCrewNANRequest()
            {
                VesselId =_vesselId
        };

            // A cancelled call is swallowed and leaves the history null, so nothing is added. Any
            // other exception propagates after finally has cleared the busy state.
            try
            {
                nANHistory = await VMService.DataService.VesselOnboardCrewService.GetOBCrewNANHistory(request, token);
            }
            catch(OperationCanceledException)
            { }
            finally
            {
                // Runs on success, cancellation or failure, so the AddIsBusy above is always
                // matched by one RemoveIsBusy.
                RemoveIsBusy();
            }

            if (nANHistory != null)
            {
                // Each record becomes a detail view model built with this context and true. The
                // rows are appended to whatever the collection already holds.
                AddRange(nANHistory.Select(x => new NextAssignmentNotificationDetailViewModel(x, NavigationContext,true)));
            }
        }
        /// <summary>
        /// Design-time sample data: two notifications, the second rejected with a reason and a
        /// note, so the layout can be viewed without the service.
        /// </summary>
        private void GetDesignTimeData()
        {
            List<NextAssignmentNotificationDetailViewModel> data = new List<NextAssignmentNotificationDetailViewModel>();
          
            data.Add(new NextAssignmentNotificationDetailViewModel()
            {
                CrewLastName = "DOE",
                CrewFirstName = "JOHN",
                NationalityCode = "PHL" ,
                AssignmentDetail = new NANAssignmentDetail
                {
                    VesselName = "OCEAN PIONEER",
                    RankDescription = "Master",
                    LengthOfContract = 1,
                    LengthOfContractUnit = "D",
                    JoiningDate = new DateTime(2018, 6, 12),
                    VesselType = "Bulk Carrier"
                },
                CrewNanExpiryDate = new DateTime(2018, 10, 25),
                RejectReasonDescription = "Not working for Harbourline anymore"
            });
            data.Add(new NextAssignmentNotificationDetailViewModel()
            {
                CrewLastName = "ROE",
                CrewFirstName = "JANE",
                NationalityCode = "NZL",
                AssignmentDetail = new NANAssignmentDetail
                {
                    VesselName = "SEA BREEZE",
                    RankDescription  = "A/B",
                    LengthOfContract = 15,
                    LengthOfContractUnit = "D",
                    JoiningDate = new DateTime(2018, 6, 24),
                    VesselType = "Tanker-crude"
                },
                CrewNanExpiryDate = new DateTime(2018, 11, 15),
                Status = CrewLOIStatus.Rejected,
                RejectReasonDescription = "Not working for Harbourline anymore",
                RejectionNote = "Not a Harbourline employee anymore"
            });

            AddRange(data);
        }
    }
}
