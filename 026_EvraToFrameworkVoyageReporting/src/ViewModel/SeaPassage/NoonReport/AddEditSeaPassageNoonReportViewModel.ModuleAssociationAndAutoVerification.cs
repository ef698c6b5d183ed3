/*
 * After a sea passage noon report is saved, builds the link request that adds or removes vessel
 * module associations between saved passage breaks and their work orders, defects and offhire
 * incidents. It also checks whether automatic verification is possible, sends the vessel's digital
 * verification confirmation, and runs the post-save steps that end in closing the view.
 * GetVesselModuleAssociationRequest compares the saved breaks returned by the API with the break
 * view models still in BreakInPassage, and calls CheckVesModuleAssociationMappingExistAsync before
 * adding any offhire-to-defect pair. The API methods share _vesselId and the busy indicator,
 * pairing each AddIsBusy with a RemoveIsBusy. The verification methods also share
 * _digitalVerificationAttributes.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport
{
    public partial class AddEditSeaPassageNoonReportViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Creates vessel module association list during save/update Sea Passage Noon report.
        /// </summary>
        /// <param name="savedSeaPassageBreakEntityList">Sea passage break list received from API to get newly saved guids.</param>
        /// <returns>Link request object with list of associations.</returns>
        private async Task<VesselModuleAssociationRequest> GetVesselModuleAssociationRequest(List<SeaPassageBreak> savedSeaPassageBreakEntityList)
        {
            // A null or empty saved list returns null instead of an empty request, so callers must
            // handle null.
            if (savedSeaPassageBreakEntityList != null && savedSeaPassageBreakEntityList.Any())
            {
                // Works on a copy so the RemoveAll below only filters this request's working set
                // and leaves the bound collection unchanged.
                List<SeaPassageBreakViewModel> seaPassageBreakList = BreakInPassage.SeaPassageBreaks.ToList();
                VesselModuleAssociationRequest linkRequest = new VesselModuleAssociationRequest { ModuleAssociations = new List<VesModuleAssociationDetail>() };
                // The request starts with an empty association list. It is returned even if no
                // break matches, so a non-null result can hold zero associations.
                List<string> linkedItems = await CheckLinkIdAlreadyLinkedAsync();
                if (linkedItems != null && linkedItems.Any())
                {
                    // Break view models whose active link id is in the already-linked list are
                    // dropped, so no association is built for them in any of the branches below.
                    seaPassageBreakList.RemoveAll(x => x.ActiveLink != null
                    && linkedItems.Any(y => y == x.ActiveLink.LinkId));
                }

                // Each saved break is matched back to its view model. New items are matched by
                // BreakGuid against LinkedItemGuid, because they have no stored association yet.
                // Edited items are matched by SpbId. Only the first matching view model is used in
                // each case.
                foreach (SeaPassageBreak x in savedSeaPassageBreakEntityList)
                {
                    // A new work order or defect link is one that is not deleted and has a blank
                    // VmaId, meaning no association is stored yet. A break whose IsDeleted is null
                    // counts as not deleted.
                    SeaPassageBreakViewModel newBreak = seaPassageBreakList.FirstOrDefault(y => y.ActiveLink != null
                    && !y.ActiveLink.IsDeleted
                    && string.IsNullOrWhiteSpace(y.ActiveLink.VmaId)
                    && x.BreakGuid == y.LinkedItemGuid
                    && !y.IsDeleted.GetValueOrDefault());

                    // Uses the same tests as above, applied to the offhire incident, to find a new
                    // incident that has no VmaId yet.
                    SeaPassageBreakViewModel newBreakWithIncident = seaPassageBreakList.FirstOrDefault(y => y.LinkedOffhireIncident != null
                    && !y.LinkedOffhireIncident.IsDeleted
                    && string.IsNullOrWhiteSpace(y.LinkedOffhireIncident.VmaId)
                    && x.BreakGuid == y.LinkedItemGuid
                    && !y.IsDeleted.GetValueOrDefault());

                    // A new defect and a new incident on the same saved break also need a direct
                    // incident-to-defect link. The API is asked first so the same pair is not
                    // created twice.
                    if (newBreak != null
                        && newBreak.ActiveLink != null
                        && !string.IsNullOrWhiteSpace(newBreak.ActiveLink.LinkType)
                        && newBreak.ActiveLink.LinkType == "Defect"
                        && newBreakWithIncident != null)
                    {
                        // This call sets the busy indicator on its own, and it returns false if it
                        // is cancelled, so on cancellation the association is added.
                        var isMapped = await CheckVesModuleAssociationMappingExistAsync(newBreak, newBreakWithIncident);
                        if (!isMapped)
                        {
                            // For this pair, the incident is the source and the defect link id is
                            // the related item, using the offhire-with-defect association type.
                            VesModuleAssociationDetail newAssociation = new VesModuleAssociationDetail
                            {
                                VesId = x.VesId,
                                RelatedId = newBreak.ActiveLink.LinkId,
                                SourceId = newBreakWithIncident.LinkedOffhireIncident.Identifier,
                                SourceName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.OffhireIncidentActivityLog),
                                RelatedTo = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VesselDefect),
                                AssociationTypeId = EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType>(EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType.OffHireWithDefect)
                            };

                            linkRequest.ModuleAssociations.Add(newAssociation);
                        }
                    }

                    // Links the new incident to the voyage event. RelatedId comes from the saved
                    // entity's SpbId, which the API has just assigned.
                    if (newBreakWithIncident != null)
                    {
                        // For example, one saved break with a new defect link and a new incident
                        // yields up to three associations: incident to defect, incident to event,
                        // and defect to event.
                        VesModuleAssociationDetail newAssociation = new VesModuleAssociationDetail
                        {
                            VesId = x.VesId,
                            RelatedId = x.SpbId,
                            SourceId = newBreakWithIncident.LinkedOffhireIncident.Identifier,
                            SourceName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.OffhireIncidentActivityLog),
                            RelatedTo = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VoyageEvent),
                            AssociationTypeId = EnumsHelper.GetKeyValue<VesselModuleAssociationType>(VesselModuleAssociationType.OffhireIncidentCreation)
                        };

                        linkRequest.ModuleAssociations.Add(newAssociation);
                    }

                    // Links the new work order or defect to the voyage event. It also carries
                    // CoyId, which stays null if the vessel header detail or its vessel detail is
                    // missing.
                    if (newBreak != null)
                    {
                        VesModuleAssociationDetail newAssociation = new VesModuleAssociationDetail
                        {
                            CoyId = _vesselHeaderDetail?.VesselDetail?.CoyId,
                            VesId = x.VesId,
                            RelatedId = x.SpbId,
                            SourceId = newBreak.ActiveLink.LinkId,
                            RelatedTo = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VoyageEvent)
                        };

                        // SourceName and AssociationTypeId are set only for the link types "WO",
                        // "SWO" and "Defect". Any other link type is sent with both fields unset.
                        if (newBreak.ActiveLink.LinkType == "WO" || newBreak.ActiveLink.LinkType == "SWO")
                        {
                            newAssociation.SourceName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.WorkOrder);
                            newAssociation.AssociationTypeId = EnumsHelper.GetKeyValue<VesselModuleAssociationType>(VesselModuleAssociationType.WorkOrderWithOffhireEvent);
                        }
                        else if (newBreak.ActiveLink.LinkType == "Defect")
                        {
                            newAssociation.SourceName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VesselDefect);
                            newAssociation.AssociationTypeId = EnumsHelper.GetKeyValue<VesselModuleAssociationType>(VesselModuleAssociationType.OffHireWithDefect);
                        }

                        linkRequest.ModuleAssociations.Add(newAssociation);
                    }

                    // An edited break is a removal: its active link, or some entry in Links, is
                    // marked deleted and already has a VmaId, so a stored association exists to
                    // remove.
                    SeaPassageBreakViewModel editedBreak = seaPassageBreakList.FirstOrDefault(y => ((y.ActiveLink != null && y.ActiveLink.IsDeleted && !string.IsNullOrWhiteSpace(y.ActiveLink.VmaId))
                    || (y.Links != null && y.Links.Any(l => l.IsDeleted && !string.IsNullOrWhiteSpace(l.VmaId)))) && x.SpbId == y.SpbId);

                    // A removed incident is found through either the already-linked incident or
                    // the linked offhire incident being marked deleted. Unlike the links, no VmaId
                    // is required here.
                    SeaPassageBreakViewModel editedBreakWithIncident = seaPassageBreakList.FirstOrDefault(y => (((y.AlreadyLinekedIncident != null && y.AlreadyLinekedIncident.IsDeleted)) || (y.LinkedOffhireIncident != null && y.LinkedOffhireIncident.IsDeleted)) && x.SpbId == y.SpbId);

                    if (editedBreak != null)
                    {
                        // When Links holds entries, the first deleted one with a VmaId is sent,
                        // falling back to the ActiveLink. Otherwise the ActiveLink is sent. In both
                        // cases IsDeleted is copied from the chosen link.
                        BreakInPassageLinksViewModel selectedLink = editedBreak.Links != null && editedBreak.Links.Any() ? (editedBreak.Links.FirstOrDefault(e => e.IsDeleted && !string.IsNullOrWhiteSpace(e.VmaId)) ?? editedBreak.ActiveLink) : editedBreak.ActiveLink;
                        // selectedLink can only be null when Links is empty or null and ActiveLink
                        // is null, which happens when the break matched through Links alone.
                        if (selectedLink != null)
                        {
                            // The existing VmaId is passed with IsDeleted so the API acts on the
                            // stored association instead of creating a new one.
                            VesModuleAssociationDetail newAssociation = new VesModuleAssociationDetail
                            {
                                VmaId = selectedLink.VmaId,
                                CoyId = _vesselHeaderDetail?.VesselDetail?.CoyId,
                                VesId = x.VesId,
                                RelatedId = x.SpbId,
                                SourceId = selectedLink.LinkId,
                                RelatedTo = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VoyageEvent),
                                IsDeleted = selectedLink.IsDeleted
                            };

                            // The link type is mapped to SourceName and AssociationTypeId in the
                            // same way as for new links above.
                            if (selectedLink.LinkType == "WO" || selectedLink.LinkType == "SWO")
                            {
                                newAssociation.SourceName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.WorkOrder);
                                newAssociation.AssociationTypeId = EnumsHelper.GetKeyValue<VesselModuleAssociationType>(VesselModuleAssociationType.WorkOrderWithOffhireEvent);
                            }
                            else if (selectedLink.LinkType == "Defect")
                            {
                                newAssociation.SourceName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VesselDefect);
                                newAssociation.AssociationTypeId = EnumsHelper.GetKeyValue<VesselModuleAssociationType>(VesselModuleAssociationType.OffHireWithDefect);
                            }

                            linkRequest.ModuleAssociations.Add(newAssociation);
                        }
                    }

                    if (editedBreakWithIncident != null)
                    {
                        // Only the fixed table and type fields are set here. The identifying
                        // values are filled in from whichever incident reference is present.
                        VesModuleAssociationDetail newAssociation = new VesModuleAssociationDetail
                        {
                            VesId = x.VesId,
                            SourceName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.OffhireIncidentActivityLog),
                            RelatedTo = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VoyageEvent),
                            AssociationTypeId = EnumsHelper.GetKeyValue<VesselModuleAssociationType>(VesselModuleAssociationType.OffhireIncidentCreation)
                        };

                        if (newAssociation != null)
                        {
                            // Whenever the already-linked incident is non-null, its VmaId, related
                            // id and identifier are used, even if only the linked offhire incident
                            // was marked deleted.
                            if (editedBreakWithIncident.AlreadyLinekedIncident != null)
                            {
                                newAssociation.IsDeleted = editedBreakWithIncident.AlreadyLinekedIncident.IsDeleted;
                                newAssociation.VmaId = editedBreakWithIncident.AlreadyLinekedIncident.VmaId;
                                newAssociation.RelatedId = editedBreakWithIncident.AlreadyLinekedIncident.AssociationRelatedId;
                                newAssociation.SourceId = editedBreakWithIncident.AlreadyLinekedIncident.Identifier;
                            }
                            else if (editedBreakWithIncident.LinkedOffhireIncident != null)
                            {
                                newAssociation.IsDeleted = editedBreakWithIncident.LinkedOffhireIncident.IsDeleted;
                                newAssociation.VmaId = editedBreakWithIncident.LinkedOffhireIncident.VmaId;
                                newAssociation.RelatedId = editedBreakWithIncident.LinkedOffhireIncident.AssociationRelatedId;
                                newAssociation.SourceId = editedBreakWithIncident.LinkedOffhireIncident.Identifier;
                            }
                        }

                        // The association is added even when neither incident reference supplies
                        // values.
                        linkRequest.ModuleAssociations.Add(newAssociation);
                    }

                    // Second pass over the same saved break, for edits that keep a live defect.
                    // Any non-deleted active link or Links entry qualifies.
                    SeaPassageBreakViewModel editDefect = seaPassageBreakList.FirstOrDefault(y => ((y.ActiveLink != null && !y.ActiveLink.IsDeleted)
                        || (y.Links != null && y.Links.Any(l => !l.IsDeleted)))
                        && x.SpbId == y.SpbId);

                    // Matches a break whose already-linked incident or linked offhire incident is
                    // still active.
                    SeaPassageBreakViewModel editIncident = seaPassageBreakList.FirstOrDefault(y => ((y.AlreadyLinekedIncident != null && !y.AlreadyLinekedIncident.IsDeleted) || (y.LinkedOffhireIncident != null && !y.LinkedOffhireIncident.IsDeleted)) && x.SpbId == y.SpbId);

                    // The break's own IsDeleted must be explicitly false here. Null is rejected,
                    // unlike the new-item lookups above, which treat null as not deleted.
                    if (editDefect != null
                        && editDefect.ActiveLink != null
                        && !editDefect.ActiveLink.IsDeleted
                        && !string.IsNullOrWhiteSpace(editDefect.ActiveLink.LinkType)
                        && editDefect.ActiveLink.LinkType == "Defect"
                        && editIncident != null
                        && editIncident.IsDeleted != null
                        && !editIncident.IsDeleted.Value)
                    {
                        // The mapping check prevents a duplicate server-side pair when a defect
                        // and an incident that were already associated are saved again.
                        var isMapped = await CheckVesModuleAssociationMappingExistAsync(editDefect, editIncident);
                        if (!isMapped)
                        {
                            // SourceId is read from LinkedOffhireIncident, even though
                            // editIncident may have matched through the already-linked incident.
                            VesModuleAssociationDetail newAssociation = new VesModuleAssociationDetail
                            {
                                VesId = x.VesId,
                                RelatedId = editDefect.ActiveLink.LinkId,
                                SourceId = editIncident.LinkedOffhireIncident.Identifier,
                                SourceName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.OffhireIncidentActivityLog),
                                RelatedTo = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VesselDefect),
                                AssociationTypeId = EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType>(EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType.OffHireWithDefect)
                            };

                            linkRequest.ModuleAssociations.Add(newAssociation);
                        }
                    }
                }

                // The returned request may mix additions, which have no VmaId, with deletions,
                // which have a VmaId and IsDeleted set.
                return linkRequest;
            }

            return null;
        }

        /// <summary>
        /// Asks the API whether an offhire-incident-to-defect association already exists. The
        /// incident break must have a LinkedOffhireIncident and the defect break an ActiveLink,
        /// because both are read without null checks.
        /// </summary>
        private async Task<bool> CheckVesModuleAssociationMappingExistAsync(SeaPassageBreakViewModel newBreakWithDefect, SeaPassageBreakViewModel newBreakWithIncident)
        {
            // The busy count goes up before any work. The finally block lowers it on success, on
            // cancellation or on an exception.
            this.AddIsBusy();
            var token = this.GetCurrentCancellationToken();
            bool response = false;
            // Uses the same tables and association type as the incident-to-defect associations it
            // guards, so the existence check and the later insert describe the same pair.
            CheckVesModuleAssociationMappingRequest request = new CheckVesModuleAssociationMappingRequest
            {
                VesselId = _vesselId,
                VlkIdAssociation = EnumsHelper.GetKeyValue<EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType>(EvraTo.DataServices.Shared.Enumerations.Common.VesselModuleAssociationType.OffHireWithDefect),
                SourceId = newBreakWithIncident.LinkedOffhireIncident.Identifier,
                RelatedId = newBreakWithDefect.ActiveLink.LinkId,
                SourceTableName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.OffhireIncidentActivityLog),
                RelatedTableName = EnumsHelper.GetKeyValue<VesselModuleAssociationTable>(VesselModuleAssociationTable.VesselDefect)
            };
            // Cancellation is swallowed and leaves response false, which the caller reads as "not
            // mapped". Other exceptions reach the caller after the busy count is lowered.
            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.CheckVesModuleAssociationMappingExist(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            return response;
        }

        /// <summary>
        /// Returns true only when the API reports that automatic verification is possible. With no
        /// verification attributes, it returns false without calling the API.
        /// </summary>
        private async Task<bool> CheckAutoVerificationOfEventPossible()
        {
            bool res = false;
            CancellationToken token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                // Any attribute whose status equals the CannotPerform key blocks the API call. For
                // example, three attributes with one CannotPerform gives false.
                if (_digitalVerificationAttributes != null
                    && _digitalVerificationAttributes.Any()
                    && !_digitalVerificationAttributes.Any(x => x.PlkIdAttributeStatus == EnumsHelper.GetKeyValue(DigitalNoonVerificationResponse.CannotPerform)))
                {
                    // The result depends on the vessel id alone. The report being saved is not
                    // sent.
                    res = await this.VMService.DataService.SSMarineVoyageReportingAPI.CheckAutoVerificationOfEventPossible(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
            return res;
        }

        /// <summary>
        /// Sends the vessel's confirmation of digital verification for the saved report. The API
        /// response is not used.
        /// </summary>
        private async Task SaveDigitalVerificationVesselConfirmation(NoonReportDetailsViewModel res)
        {
            this.AddIsBusy();
            try
            {
                // The current cancellation token is released before a new one is read, so this
                // call runs on the token obtained after the release.
                this.ReleaseCurrentCancelationToken();
                CancellationToken token = GetCurrentCancellationToken();
                // The request can be null when the report, the current user or the attributes are
                // missing. It is sent as built, without a separate check.
                var response = await this.VMService.DataService.SSMarineVoyageReportingAPI.SaveDigitalVerificationVesselConfirmation(SetAutoVerificationRequest(res), token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// As a side effect, refreshes the _currentUser field from the module service each time it
        /// is called, before the null checks.
        /// </summary>
        private DigitalVerificationVesselConfirmationRequest SetAutoVerificationRequest(NoonReportDetailsViewModel response)
        {
            DigitalVerificationVesselConfirmationRequest request = null;
            _currentUser = this.VMService.ModuleService.VesselUserDetail;
            // Any of the three missing yields a null request, not a partial one.
            if (response != null && _currentUser != null && _digitalVerificationAttributes != null)
            {
                // The verifier fields come from the current vessel user. The enhanced report id
                // and the comparison details are whatever the fields hold at call time.
                request = new DigitalVerificationVesselConfirmationRequest
                {
                    VesselId = _vesselId,
                    SpaId = response.SpaId,
                    EnhancedNoonReportId = _enhancedNoonReportId,
                    ComparisionReportDetails = _comparisionReportDetails,
                    CrwIdVerifiedBy = _currentUser.CrewId,
                    CrwIdTpVerifiedBy = _currentUser.CrwIdTp,
                    RnkIdVerifiedBy = _currentUser.RankId,
                    DigitalVerificationAttributes = _digitalVerificationAttributes
                };
            }
            return request;
        }

        /// <summary>
        /// Post-save teardown. It clears dirty state, notifies listeners, runs the parent's
        /// callback, and then closes.
        /// </summary>
        private void ClosingActions()
        {
            // Dirty flags are cleared before CloseAfterSave runs, so the view is no longer marked
            // as changed when it closes.
            this.ClearAllIsDirty();
            // Only one refresh message is sent. When the report was opened from the CII correction
            // tab, the message goes to that tab with the value true. Otherwise the sea passage
            // list gets the message with a null string.
            if (_parameter.IsFromCIICorrectionTab)
                Messenger.Default.Send(true, "RefreshCIICorrection");
            else
                Messenger.Default.Send<string>(null, "RefreshSeaPassage");

            // The optional callback lets the caller rebind its data after the refresh messages
            // have been sent.
            if (_parameter.OnSaveAction != null)
            {
                _parameter.OnSaveAction(); // rebind parent tab data
            }

            // The dirty state of the navigation context and its parent is cleared as well, not
            // only the view model's own.
            if (this.NavigationContext != null)
            {
                this.NavigationContext.ClearIsDirty();
                if (this.NavigationContext.ParentNavigationContext != null)
                {
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                }
            }
            this.CloseAfterSave();
        }

        /// <summary>
        /// Runs the steps that must finish after a successful save, then closes through
        /// ClosingActions.
        /// </summary>
        private async Task OnSaveExecutedActions(NoonReportDetails response)
        {
            this.AddIsBusy();
            // Later events are updated only when editing after verification is allowed and this
            // report is not the last event.
            if (this.CanEditEventAfterVerification && !this.IsLastEvent)
            {
                await this.UpdateFutureEventsForSeaPassageAsync(response);
            }
            // Attachments are uploaded only when consumption adjustment details exist on the view
            // model and the saved response returned fuel correction details.
            if (this.ConsumptionAdjustmentDetails != null && response.FuelCorrectionDetails != null)
            {
                await UploadAttachments(response.FuelCorrectionDetails);
            }
            // The busy count is lowered before ClosingActions, so the indicator is cleared before
            // the view closes.
            this.RemoveIsBusy();
            ClosingActions();
        }
    }
}
