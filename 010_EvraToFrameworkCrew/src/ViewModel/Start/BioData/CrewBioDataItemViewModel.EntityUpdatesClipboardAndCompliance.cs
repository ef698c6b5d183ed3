/*
 * Adds the crew bio-data detail view model's toolbar menus, message handlers, clipboard copying,
 * optimiser lock lookups and compliance checks. Handlers for entity-change messages about next of
 * kin, addresses, personal, medical, attribute, service, availability and contact data filter each
 * message to the displayed crew or navigation context, then reload the header through
 * UpdateCrewHeaderDetailsAsync. Most data-service calls follow one shape: mark the view busy,
 * await the API with the current cancellation token, ignore cancellation, clear the busy mark in
 * finally, then act on a result that may be null. The menu builders add an item only when its
 * security key grants permission.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Helper.Crew.EnumMetadataCache;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using System.Linq.Expressions;
using EvraTo.Framework.Crew;
using CrewListDetail = EvraTo.DataServices.Shared.Contracts.Crew.CrewListDetail;

namespace EvraTo.Framework.Crew.ViewModel.Start.BioData
{
   public partial class CrewBioDataItemViewModel : DetailViewModel
    {
        private async Task CheckRecordIslocked()
        {
            // Nothing is requested until a crew with a non-blank CrewId is loaded.
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                OptimisedRecordLockRequest lockRequest = new OptimisedRecordLockRequest();
                lockRequest.CrewIds = new List<string> {_crewDetails.Entity.CrewId};        
                AddIsBusy();
                try
                {
                    // The current cancellation token is replaced before the call, and the new
                    // token is passed to the lock check.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = CreateCurrentCancelationToken();
                    // The response is stored in a field. If the call throws, the exception is
                    // caught below and the field keeps whatever value it had before.
                    _optimisedRecordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(lockRequest, token);
                }
                catch (Exception e)
                {
                }
                finally
                {
                    // Runs on success and on failure, so the busy count added above is always
                    // given back.
                    RemoveIsBusy();
                }           
            }
        }

        private MenuItem CreateManageActions()
        {
            // Returns an empty parent when the user holds none of the four keys checked below.
            // Callers get a container either way, never null.
            MenuItem manageParent = new MenuItem();              
            if (VMService.ModuleService.GetSecurityKey("Crew", "3597A7A7-9DE5-4254-BA7D-E0D973BF926D").Permission)
            {
                // The enum description is used as both the header and the tooltip text.
                MenuItem addMember = new MenuItem(CrewFunctions.NewCrew.GetCachedDescription<CrewFunctions>(), CrewFunctions.NewCrew.GetCachedDescription<CrewFunctions>(), "PlusGeometry", new RelayCommand(ShowAddCrewMember))
               { DisplaySize = DisplaySize.Small };
                manageParent.Items.Add(addMember);
            }           
            if (VMService.ModuleService.GetSecurityKey("Crew", "E3349B1A-2288-4D92-A86B-38EC4AB4A45C").Permission)
            {
                MenuItem lineupMenu = new MenuItem(CrewNavigation.Lineup.GetCachedDescription<CrewNavigation>(),
                    CrewNavigation.Lineup.GetCachedDescription<CrewNavigation>(),
                    "CrewLineupGeometry",
                    ShowLineUpCommand)
                { DisplaySize = DisplaySize.Small };
                manageParent.Items.Add(lineupMenu);
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "9EFDBA6D-0936-4E7A-BF5A-87D07D3155A5").Permission)
            {
                MenuItem crewSearchMenu = new MenuItem("Crew Search",
                    "Crew Search",
                    "CrewSearchGeometry",
                    ShowCrewSearchCommand)
                { DisplaySize = DisplaySize.Small };
                manageParent.Items.Add(crewSearchMenu);
            }                      

            // The working-list entry is also hidden when this detail view already belongs to a
            // working list, so the user is not offered a link back to the list they came from.
            if (VMService.ModuleService.GetSecurityKey("Crew", "EE4F0D6F-E706-4117-B819-0B27F5D98223").Permission &&
                 !_isDetailForWorkingList)
            {
                MenuItem crewWorkingList = new MenuItem(CrewNavigation.WorkingList.GetCachedDescription<CrewNavigation>(),
                    CrewNavigation.WorkingList.GetCachedDescription<CrewNavigation>(),
                    "ClientsGeometry",
                    WorkingList.CrewWorkingListCommand)
                { DisplaySize = DisplaySize.Small };
                manageParent.Items.Add(crewWorkingList);
            }
           

            return manageParent;
        }

        private void ShowAddCrewMember()
        {
            #pragma warning disable 4014
            // Runs without being awaited, so the command returns at once and AddCrewAsync finishes
            // in the background.
            AddCrewAsync();
            #pragma warning restore 4014
        }

        private async Task AddCrewAsync()
        {
            AddIsBusy();
            CrewTpaControlDetails crew = null;
            // The token is replaced before the busy flag's try block, so a later operation that
            // replaces it again can cancel this fetch.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // If the fetch is cancelled, crew stays null and OpenCrew below returns without
                // doing anything.
                crew = await VMService.DataService.CrewingDataserviceAPI.GetTPAControlData(token);
            }
            catch (OperationCanceledException)
            {
                // We do not care about cancelation exceptions
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after finally, so the busy indicator is already cleared when the navigation or
            // error alert appears.
            OpenCrew(crew);
        }
        private void OpenCrew(CrewTpaControlDetails crew)
        {
            // A null crew, whether from cancellation or from the service, is ignored without any
            // message.
            if (crew == null)
            {
                return;
            }
            // When the service reports that crew cannot be added, the user gets an error alert and
            // navigation is skipped.
            if (!crew.CanAddCrew)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Your TPA office is not configured in ShipSure. Please contact Admin to have the TPA rights configured.");
                return;
            }
            VMService.ModuleNavigationService.Crew.CrewingNavigateNewCrewMember(NavigationContext, crew, ID);
        }
        #region "Email & Mobile"
        /// <summary>
        /// Only null is tested here, so an empty NokIceEmail still turns the email green. For
        /// example, NokIceEmail "" with a primary next of kin gives green here, while
        /// SetNokIceIconForegroundColor treats that same blank value as missing.
        /// </summary>
        private void SetEmailForegroundColor()
        {
            if(PrimaryNextOfKin != null && NokIceEmail != null)
            {
                EmailForegroundColor = KPI.GreenForeground;
            }
            else
            {
                EmailForegroundColor = KPI.GreyForeground;
            }
        }

        private void SetMobileForegroundColor()
        {
            if (PrimaryNextOfKin != null && NokIceMobile != null)
            {
                MobileForegroundColor = KPI.GreenForeground;
            }
            else
            {
                MobileForegroundColor = KPI.GreyForeground;
            }
        }

        private void SetNokIceIconForegroundColor()
        {
            // The icon is grey unless a primary next of kin exists and at least one of email or
            // mobile is non-blank. For example, email "" and mobile "123" gives green, while both
            // blank gives grey.
            if (PrimaryNextOfKin == null || (string.IsNullOrWhiteSpace(NokIceEmail) && string.IsNullOrWhiteSpace(NokIceMobile)))
            {
                NokIceIconForegroundColor = KPI.GreyForeground;
            }
            else
            {
                NokIceIconForegroundColor = KPI.GreenForeground;
            }
        }
        #endregion

        /// <summary>
        /// async void because it is a message handler. Every next-of-kin change reloads the primary
        /// next of kin, with no filter on crew or change type.
        /// </summary>
        private async void NextOfKinEntityUpdated(EntityChangedMessage<CrewNextOfKinDetailsResponse> message)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            await GetPrimaryNextOfKin(token);
        }

        /// <summary>
        /// This event is fired when phone are email information are updated
        /// </summary>
        /// <param name="message"></param>
        private void OnAddressMasterEntityChanged(EntityChangedMessage<CrewAddressDetails> message)
        {
            //To re-calculate the footer
            if(message != null && message.ContextId != null && NavigationContext != null && message.ContextId == NavigationContext.ID)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                #pragma warning disable 4014
                // The header update is started without being awaited, so the handler returns
                // immediately.
                UpdateCrewHeaderDetailsAsync();
               #pragma warning restore 4014
            }            
        }

        /// <summary>
        /// To update crew header on personal detail update
        /// </summary>
        /// <param name="message"></param>
        private async void CrewPersonalDetailUpdated(EntityChangedMessage<CrewPersonalDetailsEntityResponse> message)
        {
            // Only Update changes count, and only for this context. Add and Delete messages of
            // this type leave the header as it is.
            if (message != null && message.ChangeType == ChangeTypes.Update && message.ContextId == NavigationContext.ID)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await UpdateCrewHeaderDetailsAsync();
            }
        }

        /// <summary>
        /// To update crew header on medical detail update
        /// </summary>
        /// <param name="message"></param>
        private void CrewMedicalDetailsUpdated(EntityChangedMessage<CrewMedicalHistoryMain> message)
        {
            // Any change type for this context refreshes the header.
            if(message != null && message.ContextId == NavigationContext.ID)
            {
                #pragma warning disable 4014
                RefreshHeader();
                #pragma warning restore 4014
            }
        }

        /// <summary>
        /// Take the message and updates the related properties.
        /// </summary>
        /// <param name="message"></param>
        private void EntityUpdated(EntityChangedMessage<CrewAttributeValueMain> message)
        {
            // Matching is by the crew's CrewId rather than by navigation context, so updates made
            // from another view of the same crew also refresh this header.
            if ((message.ChangeType == ChangeTypes.Add || message.ChangeType == ChangeTypes.Delete || message.ChangeType == ChangeTypes.Update)
                && message.Entity != null && _crewDetails != null && _crewDetails.Entity != null && message.Entity.CrewId == _crewDetails.Entity.CrewId)
            {
                #pragma warning disable 4014
                RefreshHeader();
                #pragma warning restore 4014
            }
        }

        private void EntityDeleted(EntityChangedMessage<CrewAttributeValueDetail> message)
        {
            // Uses the same filter as EntityUpdated but for detail-level attribute messages. The
            // header refreshes when the attribute belongs to the loaded crew.
            if ((message.ChangeType == ChangeTypes.Add || message.ChangeType == ChangeTypes.Delete || message.ChangeType == ChangeTypes.Update)
                && message.Entity != null && _crewDetails != null && _crewDetails.Entity != null && message.Entity.CrewId == _crewDetails.Entity.CrewId)
            {
                #pragma warning disable 4014
                RefreshHeader();
                #pragma warning restore 4014
            }
        }

        /// <summary>
        /// Replaces the current cancellation token and then awaits the header reload. The sync
        /// handlers above start it without awaiting.
        /// </summary>
        private async Task RefreshHeader()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
           await UpdateCrewHeaderDetailsAsync();
        }

        /// <summary>
        /// To update crew header on service detail update
        /// </summary>
        /// <param name="message"></param>
        private async void CrewServiceDetailUpdated(EntityChangedMessage<CrewServiceDetailsEntity> message)
        {
            // Added service records are ignored, and so are records whose status key equals the
            // Successor status. Only updates or deletes for this context with a non-blank StsId
            // reload the header.
            if (message != null && message.ChangeType != ChangeTypes.Add && NavigationContext != null && 
                message.ContextId == NavigationContext.ID && message.Entity != null && !string.IsNullOrWhiteSpace(message.Entity.StsId) &&
                !message.Entity.StsId.Equals(CrewStatus.Successor.GetCachedKey<CrewStatus>()))
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await UpdateCrewHeaderDetailsAsync();
            }
        }

        private void ShowLineUp()
        {
            // Opens the lineup start view with a null argument, so no crew or context is passed to
            // it.
            VMService.ModuleNavigationService.Crew.CrewingNavigateLineUpStartView(null);
        }

        private async void UpdateAvailabilityHeaderDetails(EntityChangedMessage<CrewAvailabilityNotificationMain> message)
        {
            // When no crew is loaded, the right-hand side becomes the message's own CrewId and the
            // test always passes. So any availability message with an entity refreshes the header
            // in that state, and once a crew is loaded only that crew's messages match.
            if(message != null && NavigationContext != null && message.Entity != null && message.Entity.CrewId == (_crewDetails != null && _crewDetails.Entity != null ? _crewDetails.Entity.CrewId : message.Entity.CrewId))
            {
                await UpdateCrewHeaderDetailsAsync();
            }
        }
    
        public async Task GetCrewLockedInOptimiserDetails(CancellationToken token)
        {
            // Starts as an empty response so the status test below has an object to inspect even
            // when no crew is loaded and no call is made.
            OptimisedRecordLockResponse recordLockResponse = new OptimisedRecordLockResponse();
            try
            {
               
                if(_crewDetails != null && _crewDetails.Entity != null)
                {
                    OptimisedRecordLockRequest request = new OptimisedRecordLockRequest();
                    request.CrewIds = new List<string>() { _crewDetails.Entity.CrewId };
                    // calling api async
                    recordLockResponse = await VMService.DataService.CrewingWestDataserviceAPI.CheckIfRecordLockedInOptimiser(request, token);
                }
                  
                // Any non-null lock status shows the optimiser icon with short code "O" and keeps
                // the whole response for the view. A null response or null status hides it.
                if (recordLockResponse != null && recordLockResponse.RecordLockStatus != null)
                {
                    ShowCrewLockedInOptimiser = true;
                    OptimiserIconShortCode = "O";
                    CrewLockedInOptimiserDetails = recordLockResponse;
                    OptimiserIconDescription = PlanningSearchType.All.GetCachedDescription<PlanningSearchType>();

                    // SelectSigner clears the under-review flag and UnderReview sets it. Any other
                    // status leaves IsCrewUnderReview at its previous value.
                    if (recordLockResponse.RecordLockStatus == OptimiserLockingStatus.SelectSigner)
                    {
                        IsCrewUnderReview = false;
                    }
                    else if(recordLockResponse.RecordLockStatus == OptimiserLockingStatus.UnderReview)
                    {
                        IsCrewUnderReview = true;
                    }                                       
                   
                }
                else 
                {
                    // Only the visibility flag is reset. The earlier details, icon code and review
                    // flag keep their last values.
                    ShowCrewLockedInOptimiser = false;
                }
            }
            catch (OperationCanceledException)
            {
            }

        }

        /// <summary>
        /// To update crew header on contact detail update
        /// </summary>
        /// <param name="message"></param>
        private async void CrewContactDetailsUpdated(EntityChangedMessage<CrewContactedDetail> message)
        {
            // Only deletions reload the header. This handler does not filter by context or crew.
            if (message != null && message.ChangeType == ChangeTypes.Delete)
            {
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                await UpdateCrewHeaderDetailsAsync();
            }
        }

        private async Task GetCrewMobileDetails()
        {
            // Mobile details are fetched only when the header marks the crew as a mobile user.
            // Otherwise any existing mobile view model is cleaned up and cleared.
            if (_crewDetails != null && _crewDetails.Entity != null && CrewPersonalHeaderDetails != null &&
                CrewPersonalHeaderDetails.IsCrewMobileUser)
            {
                CrewMobileDetail crewMobileDetail = null;
                IsCrewMobileDetailsBusy = true;
                try
                {
                    CrewMobileDetailsRequest request = new CrewMobileDetailsRequest
                    {
                        CrewId = _crewDetails.Entity.CrewId
                    };
                    // Uses the existing current token rather than replacing it, so an operation
                    // that replaces the token later can cancel this fetch.
                    crewMobileDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobileDetailsByCrewId(
                        request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    IsCrewMobileDetailsBusy = false;
                }

                // A result creates a new child view model. A null result, for example after
                // cancellation, cleans up and removes the old one so stale data is not shown.
                if (crewMobileDetail != null)
                {
                    CrewMobileDetails = new CrewMobileDetailViewModel(crewMobileDetail, NavigationContext);
                }
                else if (crewMobileDetail == null && CrewMobileDetails != null)
                {
                    CrewMobileDetails.Cleanup();
                    CrewMobileDetails = null;
                }
            }
            else
            {
                if (CrewMobileDetails != null)
                {
                    CrewMobileDetails.Cleanup();
                    CrewMobileDetails = null;
                }
            }
        }

        private async Task GetRecruitmentTrackingDetails()
        {
            // The tracking details are loaded only when the header carries a non-blank recruitment
            // tracking id.
            if (CrewPersonalHeaderDetails != null && !string.IsNullOrWhiteSpace(CrewPersonalHeaderDetails.CrewRecruitmentTrackingId))
            {
                CrewRecruitmentTrackingDetails recTrackingDetails = null;
                IsRecruitmentTrackingBusy = true;
                try
                {
                    recTrackingDetails = await VMService.DataService.CrewingDataserviceAPI.GetRecruitmentTrackingDetailsById(CrewPersonalHeaderDetails.CrewRecruitmentTrackingId, null, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    IsRecruitmentTrackingBusy = false;
                }

                // A null result, including cancellation, leaves any previously loaded tracking
                // view model in place. It is cleared only in the else branch, when no tracking id
                // is present.
                if (recTrackingDetails != null)
                {
                    RecruitmentTrackingDetails = new CrewRecruitmentTrackingDetailsViewModel(recTrackingDetails, NavigationContext);
                }
            }
            else
            {
                if (RecruitmentTrackingDetails != null)
                {
                    RecruitmentTrackingDetails.Cleanup();
                    RecruitmentTrackingDetails = null;
                }
            }
        }

        #region copy srcreen info to clipboard

        private bool CanCopyDetailToClipboard()
        {
            // Requires both the header entity and a loaded crew with a non-blank CrewId.
            // GetCrewDetailList needs that id to fetch the summary.
            return CrewPersonalHeaderDetails != null && CrewPersonalHeaderDetails.Entity != null && _crewDetails != null &&
                   _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }

        private void CopyDetailToClipboard()
        {
            #pragma warning disable 4014
            CopyToClipboardAsync();
            #pragma warning restore 4014
        }

        private async Task CopyToClipboardAsync()
        {
            // The clipboard gets the critical-document summary fetched from the service, not the
            // header data already on screen.
            List<CrewCriticalDocumentSummary> crewDetailList = await GetCrewDetailList();
            // A null or empty list, for example after cancellation, copies nothing and shows no
            // message.
            if (crewDetailList != null && crewDetailList.Any())
            {
                ClipboardHelper.CopyToClipboard(crewDetailList);
                // display sucess message 
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew personal details has been copied to the clipboard.");
            }
        }

        private bool CanCopyContactInfoToClipboard()
        {
            // Same conditions as CanCopyDetailToClipboard, although the copy below only reads the
            // header entity.
            return CrewPersonalHeaderDetails != null && CrewPersonalHeaderDetails.Entity != null && _crewDetails !=
                   null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId);
        }

        private void CopyContactInfoToClipboard()
        {
            if (CrewPersonalHeaderDetails != null && CrewPersonalHeaderDetails.Entity != null)
            {
                // The header entity is wrapped in a one-item list so the same list-based clipboard
                // helper can format it.
                ClipboardHelper.CopyToClipboard(new List<CrewPersonalHeaderDetaislResponse> { CrewPersonalHeaderDetails.Entity });
                // display sucess message 
                VMService.DialogService.AlertOnUI(MessageType.Success, "Crew contact information has been copied to the clipboard.");
            }
        }

        private async Task<List<CrewCriticalDocumentSummary>> GetCrewDetailList()
        {
            List<CrewCriticalDocumentSummary> crewDetailList = null;
            // Returns null without calling the service when no crew id is available.
            if (_crewDetails != null && _crewDetails.Entity != null && !string.IsNullOrWhiteSpace(_crewDetails.Entity.CrewId))
            {
                // The service takes a list of crew ids. Here it always holds just the current
                // crew's id.
                List<string> crewIdList = new List<string> { _crewDetails.Entity.CrewId };
                AddIsBusy();
                try
                {
                    crewDetailList = await VMService.DataService.CrewingDataserviceAPI.GetCrewCriticalDocumentsSummary(crewIdList, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return crewDetailList;
        }
        #endregion

        private MenuItem CreateRefreshActions()
        {
            // Returns an empty parent when the refresh key grants no permission.
            MenuItem ManageParent = new MenuItem();
            if (VMService.ModuleService.GetSecurityKey("Crew", "9EE7846B-6F28-4FDB-AABD-77B2BD634325").Permission)
            {
                MenuItem RefreshMenu = new MenuItem("Refresh", "Refresh", "RefreshGeometry", RefreshCommand)
                { DisplaySize = DisplaySize.Small };
                ManageParent.Items.Add(RefreshMenu);
            }
            return ManageParent;
        }

        private MenuItem CreateComplianceCheckActions()
        {
            MenuItem manageParent = new MenuItem(); 
         
            if (VMService.ModuleService.GetSecurityKey("Crew", "6609C9DE-BC46-4656-9CD7-C301CD5E2F71").Permission)
            {           
                // The header is the fixed text "Compliance", while the tooltip comes from the
                // CheckCompliance description.
                manageParent.Items.Add(new MenuItem("Compliance",
                    CrewFunctions.CheckCompliance.GetCachedDescription<CrewFunctions>(), "ReportWorkDoneGeometry",
                    CheckComplianceCommand)
                { DisplaySize = DisplaySize.Small });               
            }
            return manageParent;
        }

        private async void CheckCompliance()
        {
           // The compliance dialog opens after the lookup finishes, and it is opened with a null
           // selection if GetSelectedCompliance returns null.
           VMService.ModuleNavigationService.Crew.CrewingNavigateCrewComplianceDialogView(NavigationContext, await GetSelectedCompliance());
        }

        public async Task<CrewListDetailViewModel> GetSelectedCompliance()
        {
            // No crew loaded means no compliance subject, so null is returned before any busy
            // state is set.
            if (_crewDetails == null || _crewDetails.Entity == null)
            {
                return null;      
            }

            // The current token is reused rather than replaced here.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            CrewDetailsForCheckComplianceResponse crewDetails = null;
            try
            {
                crewDetails = await VMService.DataService.CrewingDataserviceAPI
                    .GetCrewDetailsForCheckCompliance(_crewDetails.Entity.CrewId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Null after cancellation or an empty service reply. Otherwise the compliance response
            // is copied field by field into a list-row DTO, so the compliance dialog receives the
            // same view model type a crew list row would give it.
            if (crewDetails != null)
            {
                return new CrewListDetailViewModel(
                    new CrewListDetail()
                    {
                        CrewCurrentStatus = crewDetails.CrewCurrentStatus,
                        PlanningStatusId = crewDetails.PlanningStatusId,
                        CrewSignOn = crewDetails.CrewSignOn,
                        CrewDueRelief = crewDetails.CrewDueRelief,
                        PersonalCompanyNumber = crewDetails.PersonalCompanyNumber,
                        CrewLastName = crewDetails.CrewLastName,
                        CrewMiddleName = crewDetails.CrewMiddleName,
                        CrewFirstName = crewDetails.CrewFirstName,

                        CrewId = crewDetails.CrewId,
                        Nationality = crewDetails.Nationality,
                        RankId = crewDetails.RankId,

                        Rank = crewDetails.Rank,
                        VesselId = crewDetails.VesselId,

                        VesselName = crewDetails.VesselName,
                        CrewServiceId = crewDetails.CrewServiceId,
                        IsUserTPA = crewDetails.IsUserTPA
                    },
                    NavigationContext);
            }
            // Reached when the fetch was cancelled or the service returned nothing.
            return null;
        }
        private void ShowCrewSearch()
        {
            // Passes this view model's ID to the crew search start view.
            VMService.ModuleNavigationService.Crew.CrewingNavigateCrewSearchStartView(this.ID);
            
        }


    }
}
