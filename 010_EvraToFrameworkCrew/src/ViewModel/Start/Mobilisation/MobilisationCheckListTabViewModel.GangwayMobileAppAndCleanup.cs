/*
 * Supports the mobilisation checklist tab. It works out whether the current crew member uses the
 * mobile app, builds that crew's runway notification link, lists the gangway templates assigned to
 * a vessel, opens the newest cloud copy of a document, and releases the tab's state.
 * SetIsCrewUsingMobileAppAsync must have run for a crew before
 * GenerateCrewRunwayURLForNotification can fetch a link, because the link request needs the email
 * it records. Per-crew and per-vessel results are kept in dictionaries keyed by id, so repeat
 * calls skip the service. Cleanup empties those dictionaries, cleans up child view models and
 * unregisters the checklist message handler before calling the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Helper.Crew;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.SubViewModels;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Document;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public partial class MobilisationCheckListTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Methods

        /// <summary>
        /// Returns the runway link for the current crew, or null. A link already cached for _crewId
        /// is reused. Otherwise, and only when an email is known for the crew, encrypted runway
        /// details are requested under a fresh current cancellation token. A non-blank encrypted
        /// email is cached as "RunwayWebsiteURL?username=&lt;encrypted&gt;". For example, encrypted
        /// value abc with set id S1 returns "...?username=abc&amp;setId=S1".
        /// </summary>
        private async Task<string> GenerateCrewRunwayURLForNotification(CancellationToken token)
        {
            string notificationURL = null;

            if (_crewRunwayURLForNotification == null)
            {
                _crewRunwayURLForNotification = new Dictionary<string, string>();
            }

            // When _crewId is blank, IsCrewUsingMobileApp returns false, so the else-if branch
            // never calls ContainsKey with a null key.
            if (!string.IsNullOrWhiteSpace(_crewId) && _crewRunwayURLForNotification.ContainsKey(_crewId))
            {
                notificationURL = _crewRunwayURLForNotification[_crewId];
            }
            else if (IsCrewUsingMobileApp() && !_crewRunwayURLForNotification.ContainsKey(_crewId))
            {
                EncryptedCrewRunwayDetailsResponse crewRunwayDetailsResponse = null;
                AddIsBusy();
                try
                {
                    // The email indexer finds its key because IsCrewUsingMobileApp has just
                    // confirmed _crewId is in _crewEmailId.
                    crewRunwayDetailsResponse = await VMService.DataService.SSCrewingAPI.GetEncryptedCrewRunwayDetails(_crewId, _crewEmailId[_crewId], null, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call or an empty encrypted email caches nothing, so the next call
                // asks the service again.
                if (crewRunwayDetailsResponse != null && !string.IsNullOrWhiteSpace(crewRunwayDetailsResponse.EncryptedCrewEmailId))
                {
                    notificationURL = $"{RunwayWebsiteURL}?username={crewRunwayDetailsResponse.EncryptedCrewEmailId}";
                    _crewRunwayURLForNotification.Add(_crewId, notificationURL);
                }
            }

            // The set id is added to every returned link and is never part of the cached value. That way
            // one cached link per crew still follows whichever assignment is selected now.
            if (string.IsNullOrWhiteSpace(notificationURL))
                return null;
            // A null set id interpolates as an empty string, so the link then ends in "&setId=".
            return $"{notificationURL}&setId={GetSelectedSetId()}";
        }

        /// <summary>
        /// Returns the templates assigned to the vessel, rebuilt from
        /// _allMobilisationRunwayTemplates and sorted by name. Returns null when there are no
        /// master templates, when nothing is assigned, or when the call is cancelled. Assignments
        /// are cached per vessel id.
        /// </summary>
        private async Task<List<VesselRunwayTemplateDetailsResponse>> GetAssignedGangwayListAsync(string vesselId, CancellationToken token)
        {
            List<VesselRunwayTemplateDetailsResponse> response = null;
            if (_allMobilisationRunwayTemplates == null || !_allMobilisationRunwayTemplates.Any())
                return null;

            if (_assignedGangwayTemplateListCached == null)
            {
                _assignedGangwayTemplateListCached = new Dictionary<string, List<VesselRunwayTemplateDetailsResponse>>();
            }

            if (_assignedGangwayTemplateListCached.ContainsKey(vesselId))
            {
                response = _assignedGangwayTemplateListCached[vesselId].GetClone<List<VesselRunwayTemplateDetailsResponse>>();
            }
            else if (!_assignedGangwayTemplateListCached.ContainsKey(vesselId))
            {
                AddIsBusy();
                try
                {
                    response = await VMService.DataService.SSCrewingAPI.GetVesselRunwayTemplateDetails(vesselId, true, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Only non-empty results are cached, so a vessel with no assignments, or a
                // cancelled request, is fetched again next time.
                if (response != null && response.Any())
                {
                    _assignedGangwayTemplateListCached.Add(vesselId, response.GetClone<List<VesselRunwayTemplateDetailsResponse>>());
                }
            }

            if (response != null && response.Any())
            {
                // Assigned ids are compared as strings with the master template Id. Assigned
                // TemplateId 12 matches master Id "12". IsDefault is true if any assigned row with
                // id 12 is marked default. Master templates not assigned to the vessel are
                // dropped, and so are assignments with no master entry.
                var mappedTemplateIds = response.Select(x => x.TemplateId.ToString()).ToList();
                if (mappedTemplateIds != null)
                {
                    //Map Mobilisation Runway Templates to get the Vessel Runway Template Response
                    return _allMobilisationRunwayTemplates
                        .Where(x => mappedTemplateIds.Contains(x.Id))
                        .Select(x => new VesselRunwayTemplateDetailsResponse()
                        {
                            TemplateId = x.Id.ToInt().GetValueOrDefault(),
                            TemplateName = x.Name,
                            IsDefault = response.Any(y => (y.TemplateId == x.Id.ToInt().GetValueOrDefault()) && y.IsDefault)
                        })
                        .OrderBy(x => x.TemplateName)
                        .ToList();
                }
            }
            return null;
        }

        /// <summary>
        /// Searches the cloud for documents with this identifier that have status SentToCloud,
        /// downloads the most recent upload, and starts a process on the local file. Nothing
        /// happens when the search finds nothing.
        /// </summary>
        private async Task ViewLOGAttachment(string ettId)
        {
            var searchRequest = new CloudDocumentSearchRequest()
            {
                CloudDocumentIdentifiers = new List<string>() { ettId },
                Status = CloudUploadStatus.SentToCloud
            };

            CloudDocumentDownloadRequest downloadRequest = null;

            var documents = await VMService.DataService.SolmeLixDocumentServiceAPI.CloudDocumentSearch(searchRequest, CreateCurrentCancelationToken());
            List<CloudDocumentSearchResponseViewModel> documentList = new List<CloudDocumentSearchResponseViewModel>();
            if (documents != null && documents.Any())
                documentList = documents.OrderByDescending(x => x.UploadDate).Select(x => new CloudDocumentSearchResponseViewModel(x, NavigationContext)).ToList();

            if (documentList.Any())
            {
                var downloadResponse = documentList.FirstOrDefault();
                if (downloadResponse != null)
                    downloadRequest = new CloudDocumentDownloadRequest { Identifier = downloadResponse.CloudDocumentIdentifier };
            }

            if (downloadRequest != null)
            {
                // Swaps the current cancellation token for a new one before the download, so the
                // search and the download run under separate tokens.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                string documentPath = null;
                AddIsBusy();
                try
                {
                    documentPath = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest { EttId = downloadRequest.Identifier, EtxId = "GLAS00000096" }, null, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null or blank path, as after cancellation, shows nothing. Only a returned path
                // that is missing on disk triggers the warning.
                if (!string.IsNullOrWhiteSpace(documentPath))
                {
                    if (File.Exists(documentPath))
                    {
                        Process pr = new Process();
                        pr.StartInfo.FileName = documentPath;
                        // ErrorDialog asks the system to show its own error dialog if the file
                        // cannot be started.
                        pr.StartInfo.ErrorDialog = true;
                        pr.Start();
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Warning, "Sorry! Document view unavailable as this file does not exist.");
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the crew's active mobile details once per crew and records the UserEmail in
        /// _crewEmailId. A crew without an email, or a cancelled call, gets no entry. That crew
        /// then counts as not using the app and is looked up again on the next call.
        /// </summary>
        private async Task SetIsCrewUsingMobileAppAsync(CancellationToken token)
        {
            if (_crewEmailId == null)
            {
                _crewEmailId = new Dictionary<string, string>();
            }

            if (!string.IsNullOrWhiteSpace(_crewId) && !_crewEmailId.ContainsKey(_crewId))
            {
                CrewMobileDetail response = null;
                AddIsBusy();
                try
                {
                    var request = new CrewMobileDetailsRequest() { CrewId = _crewId, IsActive = true };
                    response = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobileDetailsByCrewId(request, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (response != null && !string.IsNullOrWhiteSpace(response.UserEmail) && !string.IsNullOrWhiteSpace(_crewId) && _crewEmailId != null)
                {
                    _crewEmailId[_crewId] = response.UserEmail;
                }
            }
        }
        private bool IsCrewUsingMobileApp()
        {
            // Having an email entry for the current crew is the only test for mobile app use.
            return (!string.IsNullOrWhiteSpace(_crewId) && _crewEmailId != null && _crewEmailId.ContainsKey(_crewId));
        }

        /// <summary>
        /// Prefers the SetId of the selected next assignment and stores it in _setId. When there is
        /// no selection or its SetId is blank, returns the last stored value, which is null if none
        /// was ever stored.
        /// </summary>
        public string GetSelectedSetId()
        {
            if (NextAssignment != null && NextAssignment.SelectedAssignment != null && !string.IsNullOrWhiteSpace(NextAssignment.SelectedAssignment.SetId))
            {
                _setId = NextAssignment.SelectedAssignment.SetId;
            }
            return _setId;
        }

        /// <summary>
        /// Each child item is cleaned up before its collection is cleared or cleaned and the field
        /// is set to null. Private caches and command references are dropped next. The message
        /// handler is unregistered before base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (CheckListItems != null)
            {
                CheckListItems.ToList().ForEach(chklst =>
                {
                    chklst.Cleanup();
                });
                CheckListItems.Clear();
                CheckListItems = null;
            }


            if (CheckListTemplates != null)
            {
                CheckListTemplates.ToList().ForEach(template =>
                {
                    template.Cleanup();
                });
                // These collections get their own Cleanup call after each of their items has been
                // cleaned up.
                CheckListTemplates.Cleanup();
                CheckListTemplates = null;
            }

            if (SelectedTemplates != null)
            {
                SelectedTemplates.ToList().ForEach(template =>
                {
                    template.Cleanup();
                });
                SelectedTemplates.Cleanup();
                SelectedTemplates = null;
            }

            if (DisplayTemplates != null)
            {
                DisplayTemplates.ToList().ForEach(template =>
                {
                    // The questions of each display template are cleaned up before the template
                    // itself.
                    if (template.Questions != null)
                    {
                        template.Questions.ToList().ForEach(q =>
                        {
                            if (q != null)
                            {
                                q.Cleanup();
                                q = null;
                            }
                        });
                    }

                    template.Cleanup();
                });
                DisplayTemplates.Cleanup();
                DisplayTemplates = null;
            }

            if (TemplateQuestions != null)
            {
                TemplateQuestions.ToList().ForEach(question =>
                {
                    question.Cleanup();
                });
                TemplateQuestions.Cleanup();
                TemplateQuestions = null;
            }

            if (NextAssignment != null)
            {
                NextAssignment.Cleanup();
                NextAssignment = null;
            }

            if (_checkListItemsForCancel != null)
            {
                _checkListItemsForCancel.Clear();
                _checkListItemsForCancel = null;
            }

            if (_checklistQuestionsForCancel != null)
            {
                _checklistQuestionsForCancel.Clear();
                _checklistQuestionsForCancel = null;
            }

            if (_checklistTemplatesForCancel != null)
            {
                _checklistTemplatesForCancel.Clear();
                _checklistTemplatesForCancel = null;
            }

            if (_attachmentParameter != null)
            {
                _attachmentParameter.Cleanup();
                _attachmentParameter = null;
            }

            // With this list null, GetAssignedGangwayListAsync returns null at once if it is
            // called again.
            if (_allMobilisationRunwayTemplates != null)
            {
                _allMobilisationRunwayTemplates.Clear();
                _allMobilisationRunwayTemplates = null;
            }

            // The lookup methods recreate _crewEmailId and _crewRunwayURLForNotification when they
            // are null, so a later call starts empty and asks the services again instead of
            // failing.
            if (_crewEmailId != null)
            {
                _crewEmailId.Clear();
                _crewEmailId = null;
            }

            if (_encryptedCrewRunwayDetailsForAdmin != null)
            {
                _encryptedCrewRunwayDetailsForAdmin.Clear();
                _encryptedCrewRunwayDetailsForAdmin = null;
            }

            if (_crewRunwayURLForNotification != null)
            {
                _crewRunwayURLForNotification.Clear();
                _crewRunwayURLForNotification = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            // Releasing commands, callbacks and the parent tab keeps this view model from holding
            // those objects after it is cleaned up.
            RaiseExternalCommandChanged = null;
            _activeCheckListNavParameters = null;
            _complianceSnapshotDetails = null;
            _saveCommand = null;
            _cancelCommand = null;
            _rejectCommand = null;
            _openManualChecksCommand = null;
            _parentTab = null;
            _saveTemplateAction = null;
            // The unregister token must equal the one used at registration. With a null
            // NavigationContext it is plain "CheckListTypeDetailsUpdated".
            string navigationContext = NavigationContext != null ? NavigationContext.ID : null;
            Messenger.Default.Unregister<string>(this, "CheckListTypeDetailsUpdated" + navigationContext, OnCheckListTypeDetailsUpdated);
            CurrencyLookupCacheHelper.InvalidateCache();
            base.Cleanup();
        }
        #endregion
    }
}
