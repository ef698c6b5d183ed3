/*
 * Loads the lookups, audit log, logged-in crew details and training ratings for an appraisal,
 * keeps its recommended training needs and review objectives up to date, and handles printing.
 * Ratings come from GetTrainingAgainstRating, and GetRatings and AddTrainingNeed attach only the
 * ratings flagged as needing training to each training need. So the ratings must be loaded before
 * needs are linked. Objectives and unsaved training needs get local ids from the counters _seqNo
 * and _trainingNeedSeqNo. Printing either exports a PDF report straight away for the last
 * appraisal, using a shared Progress indicator, or records the print choice and saves a draft.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using EvraTo.Framework.Common.Model.Marine.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using AppraisalAttributeLookupCode = EvraTo.Framework.Common.Model.Marine.Common.AppraisalAttributeLookupCode;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region Private Methods

        /// <summary>
        /// Get the audit logs
        /// </summary>
        /// <returns></returns>
        private async Task GetAuditLogsAsync()
        {
            // Audit logs are only requested once the appraisal has a set id; without one,
            // logDetails keeps its previous value.
            if (CrewDetails!=null && !string.IsNullOrWhiteSpace(CrewDetails.SetId))
            {
                // AddIsBusy is matched by RemoveIsBusy in the finally block, so the busy count is
                // restored on success, cancellation or error.
                AddIsBusy();
                try
                {
                    // The request is keyed by the appraisal set id, the current vessel and the
                    // appraisal source table, and uses the shared current token so a newer request
                    // can cancel this one.
                    logDetails = await VMService.DataService.VesselOnboardCrewService.GetPerformanceAuditLogDetail(new PerformanceAppraisalLogDetailRequest() { SetId =CrewDetails.SetId, VesselId = _vesselId, SouceTable= CrewOnboardAuditLogTable.AppRaisal }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                    // Ignored as only last call is considered
                }

                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Gets the ratings for training needed
        /// </summary>
        private void GetRatings()
        {
            // Rebuilds the rating links of every recommended training need from its AidIds; needs
            // whose AidIds is null keep their existing RatingsList.
            if (RecommendedTrainingList != null)
            {
                foreach (AppraisalTrainingNeedsViewModel trainingNeedsViewModels in RecommendedTrainingList)
                {
                    if (trainingNeedsViewModels.AidIds != null)
                    {
                        // A fresh collection is created on each call so repeated calls do not add
                        // the same rating twice.
                        trainingNeedsViewModels.RatingsList = new SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel>(NavigationContext);
                        foreach (string item in trainingNeedsViewModels.AidIds)
                        {
                            // Only a rating with IsTrainingRequired set and a matching AidId is
                            // attached. For example, AidIds {"A","B"} where only rating "A" is
                            // flagged gives a list holding just A's rating.
                            if (RatingsList != null && RatingsList.Any(x => x.IsTrainingRequired && x.AidId == item))
                                trainingNeedsViewModels.RatingsList.Add(RatingsList.FirstOrDefault(x => x.IsTrainingRequired && x.AidId == item));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Add training need
        /// </summary>
        /// <param name="trainingNeed"></param>
        private void AddTrainingNeed(AppraisalTrainingNeedsViewModel trainingNeed)
        {
            // A null training need is ignored and nothing is marked dirty.
            if (trainingNeed != null)
            {
                AppraisalTrainingNeedsViewModel newTrainingNeedsViewModel = null;
                // The incoming need's RatingsList is rebuilt from its AidIds using the same
                // flagged-rating rule as GetRatings.
                trainingNeed.RatingsList = new SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel>(NavigationContext);
                //assign the competencies,which needs training to recommended training needs.
                if (RatingsList != null && RatingsList.Any(x => x.IsTrainingRequired) && trainingNeed.AidIds != null)
                {
                    foreach (string item in trainingNeed.AidIds)
                    {
                        if (RatingsList.Any(x => x.IsTrainingRequired && x.AidId == item))
                            trainingNeed.RatingsList.Add(RatingsList.FirstOrDefault(x => x.IsTrainingRequired && x.AidId == item));
                    }
                }
                // An existing entry with a saved TndId matches on TndId, and an entry with a blank
                // TndId matches on TempTndId. So a saved need that is edited again, or an unsaved
                // need found by its temporary id, is updated in place rather than added twice.
                var list = RecommendedTrainingList.Any(
              x => (!string.IsNullOrWhiteSpace(x.TndId) && x.TndId == trainingNeed.TndId) || (string.IsNullOrWhiteSpace(x.TndId) && x.TempTndId == trainingNeed.TempTndId));
                if (list)
                {
                    // Uses the same predicate as the check above, so a match is guaranteed here.
                    newTrainingNeedsViewModel = RecommendedTrainingList.FirstOrDefault(
                        x =>
                            (!string.IsNullOrWhiteSpace(x.TndId) && x.TndId == trainingNeed.TndId) ||
                            (string.IsNullOrWhiteSpace(x.TndId) && x.TempTndId == trainingNeed.TempTndId));

                    // Copies every editable field from the dialog's object onto the entry already
                    // in the list, so bindings to that entry refresh.
                    newTrainingNeedsViewModel.TndId = trainingNeed.TndId;
                    newTrainingNeedsViewModel.CourseId = trainingNeed.CourseId;
                    newTrainingNeedsViewModel.TstId = trainingNeed.TstId;
                    newTrainingNeedsViewModel.CourseName = trainingNeed.CourseName;
                    newTrainingNeedsViewModel.CertificateName = trainingNeed.CertificateName;
                    newTrainingNeedsViewModel.RaisedBy = trainingNeed.RaisedBy;
                    newTrainingNeedsViewModel.RaisedOn = trainingNeed.RaisedOn;
                    newTrainingNeedsViewModel.EstimatedCloseOut = trainingNeed.EstimatedCloseOut;
                    newTrainingNeedsViewModel.ActualCloseOut = trainingNeed.ActualCloseOut;
                    newTrainingNeedsViewModel.IsMandatory = trainingNeed.IsMandatory;
                    newTrainingNeedsViewModel.IsDeleted = trainingNeed.IsDeleted;
                    newTrainingNeedsViewModel.TrainingStatus = trainingNeed.TrainingStatus;
                    newTrainingNeedsViewModel.IsAddedByVessel = trainingNeed.IsAddedByVessel;
                    newTrainingNeedsViewModel.DocSequence = trainingNeed.DocSequence;
                    newTrainingNeedsViewModel.CouDeliveryMode = trainingNeed.CouDeliveryMode;
                    newTrainingNeedsViewModel.DocId = trainingNeed.DocId;
                    newTrainingNeedsViewModel.DocumentDescription = trainingNeed.DocumentDescription;
                    // AidIds and RatingsList are assigned by reference from the incoming object.
                    newTrainingNeedsViewModel.AidIds = trainingNeed.AidIds;
                    newTrainingNeedsViewModel.RatingsList = trainingNeed.RatingsList;

                    // The row is marked dirty only once, so it does not raise a second dirty
                    // notification.
                    if (!newTrainingNeedsViewModel.IsDirty) newTrainingNeedsViewModel.AddIsDirty();
                }
                else
                {
                    // A new entry is built from the incoming entity, tied to the current
                    // appraisal's SetId, and given the next temporary id.
                    newTrainingNeedsViewModel = new AppraisalTrainingNeedsViewModel(trainingNeed.Entity, NavigationContext);
                    newTrainingNeedsViewModel.SetId = CrewDetails.SetId;
                    // The counter is incremented before use, so if it starts at 0 the first new
                    // need gets TempTndId "1" and the next "2".
                    _trainingNeedSeqNo++;
                    newTrainingNeedsViewModel.TempTndId = Convert.ToString(_trainingNeedSeqNo);
                    newTrainingNeedsViewModel.RatingsList = trainingNeed.RatingsList;
                    RecommendedTrainingList.Add(newTrainingNeedsViewModel);
                }

                // The whole view model is marked dirty in both branches, and commands are
                // re-evaluated for the new state.
                if (!IsDirty) AddIsDirty();
                RaiseCommandChanges();
            }
        }    

        /// <summary>
        /// Callback to be used when a item is added/removed/refreshed from the required new/refresher trining list
        /// </summary>
        void OnTrainingNeedsCollectionChanged()
        {
            // Refreshes the training needs count and the command states; this parameterless form
            // serves as a callback.
            RaisePropertyChanged(() => TrainingNeedsCount);
            RaiseCommandChanges();
        }
        /// <summary>
        /// On collection changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="eventArg"></param>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs eventArg)
        {
            // Does the same as OnTrainingNeedsCollectionChanged, but with the signature of a
            // NotifyCollectionChanged event handler.
            RaisePropertyChanged(() => TrainingNeedsCount);
            RaiseCommandChanges();
        }
        
        /// <summary>
        /// Gets the list of status.
        /// </summary>
        /// <returns></returns>
        private async Task GetStatusList()
        {
            try
            {
                // Loads the effectiveness status lookup with the current token; on cancellation
                // StatusList keeps its previous value.
                StatusList = await VMService.DataService.CrewOnboardAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.AppraisalEffecivenessStatus,
                                                                                                GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                // Ignore as it caused by cancelling in busy indicator
            }
        }
      
        /// <summary>
        /// Adds the objective.
        /// </summary>
        /// <param name="objectiveData">The objective data.</param>
        private void AddObjective(CrewObjectiveReviewViewModel objectiveData)
        {
            // There are three paths: a new objective (no CojId and no Id), an unsaved one matched
            // by Id, and a saved one matched by CojId. An objective whose Id or CojId is not in
            // the list changes nothing, apart from the command refresh.
            if (objectiveData != null)
            {
                if (objectiveData.CojId == null)
                {
                    if (!objectiveData.Id.HasValue)
                    {
                        // A new objective is marked dirty, given _seqNo as its local Id, set to
                        // Open status, subscribed to ObjectiveReview_PropertyChanged and stamped
                        // with the vessel and the team structure flag.
                        objectiveData.SetStartMarkDirty();
                        objectiveData.AddIsDirty();
                        objectiveData.Id = _seqNo;
                        objectiveData.ObjectiveDescription = objectiveData.ObjectiveDescription;
                        objectiveData.CreatedBy = objectiveData.CreatedBy;
                        objectiveData.CreatedOn = objectiveData.CreatedOn;
                        objectiveData.ObjectiveDueDate = objectiveData.ObjectiveDueDate;
                        objectiveData.IsAgreed = objectiveData.IsAgreed;
                        objectiveData.StatusDescription = EnumsHelper.GetDescription(ObjectiveReviewStatus.Open);
                        objectiveData.StatusId = EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Open);
                        objectiveData.Id = objectiveData.Id;
                        objectiveData.PropertyChanged += ObjectiveReview_PropertyChanged;
                        objectiveData.VesselId = _vesselId;
                        objectiveData.IsTeamStructureApplicable = IsCrewTeamStructureApplicable;
                        ObjectiveReviewList.Add(objectiveData);
                        // The counter advances after the add, so with _seqNo at 5 this objective
                        // gets Id 5 and the next new one gets 6.
                        _seqNo += 1;
                    }
                    else if (ObjectiveReviewList.Any(x => x.Id == objectiveData.Id))
                    {
                        // Iterates a snapshot and updates every entry with the same Id: its
                        // description, due date, agreed flag and team structure flag.
                        ObjectiveReviewList.ToList().Where(x => x.Id == objectiveData.Id).ToList().ForEach(x =>
                        {
                            x.IsTeamStructureApplicable = IsCrewTeamStructureApplicable;
                            x.ObjectiveDescription = objectiveData.ObjectiveDescription;
                            x.ObjectiveDueDate = objectiveData.ObjectiveDueDate;
                            x.IsAgreed = objectiveData.IsAgreed;
                        });
                    }
                }
                else if (ObjectiveReviewList.Any(x => x.CojId == objectiveData.CojId))
                {
                    // A saved objective is matched on CojId and the same four values are copied
                    // onto each matching entry.
                    ObjectiveReviewList.ToList().Where(x => x.CojId == objectiveData.CojId).ToList().ForEach(x =>
{
    x.IsTeamStructureApplicable = IsCrewTeamStructureApplicable;
    x.ObjectiveDescription = objectiveData.ObjectiveDescription;
    x.ObjectiveDueDate = objectiveData.ObjectiveDueDate;
    x.IsAgreed = objectiveData.IsAgreed;
});
                }
                RaiseCommandChanges();
            }
        }
        
        /// <summary>
        /// Shows the attachments.
        /// </summary>
        private void ShowAttachments()
        {
            // Passes the attachments as the shared object, with IsInEditMode false when this is
            // the last appraisal.
            VMService.ModuleNavigationService.OnboardCrewing.NavigateToAppraisalAttachments(NavigationContext,
                      new OnboardCrewingStartParameter
                      {
                          SharedObject = Attachments,
                          IsInEditMode = !IsLastAppraisal
                      });
        }

        /// <summary>
        /// Gets the rank ids not applicable for promotion.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetRankIdsNotApplicableForPromotion(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Only one lookup code is requested, the list of rank ids that do not qualify for
                // promotion.
                List<OnboardAttributeLookupCode> lookupCodes = new List<OnboardAttributeLookupCode>
                                                                {                                                            
                                                                     OnboardAttributeLookupCode.RankIdsNotApplicableForPromotion
                                                                };

                // The result is stored in _rankNotApplicableForPromotion; on cancellation the
                // field keeps its previous value.
                _rankNotApplicableForPromotion = await VMService.DataService.VesselOnboardCrewService.GetOnboardAttributeDetail(lookupCodes, token);
            }
            catch (OperationCanceledException)
            {
                // Ignored as only last call is considered
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the appraisal type list.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns></returns>
        private async Task GetAppraisalTypeList(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // Uses the caller's token, and a cancellation leaves AppraisalTypeList as it was.
                AppraisalTypeList = await VMService.DataService.CrewOnboardAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.AppraisalType, token);
            }
            catch (OperationCanceledException)
            {
                // Ignore as it caused by cancelling in busy indicator
            }
            finally
            {
                RemoveIsBusy();
            }

            // In add mode the appraisal type defaults to Regular. A missing Regular entry yields
            // null.
            if (AppraisalTypeList != null && AppraisalTypeList.Any() && !_isEditMode)
            {
                // Sets the backing field directly and then raises PropertyChanged, so the
                // SelectedAppraisalType setter is bypassed.
                _selectedAppraisalType = AppraisalTypeList.FirstOrDefault(x => x.Identifier == EnumsHelper.GetKeyValue(AppraisalType.Regular));

                RaisePropertyChanged(() => SelectedAppraisalType);
            }
        }
       
        /// <summary>
        /// on selelcted crew property changed
        /// </summary>
        /// <param name="selectedCrew"></param>
        private void OnSelectedCrewChanged(BaseScrollItem<OnboardCrewSearchResponseViewModel> selectedCrew)
        {
            // Copies the crew id, rank id, temporary crew id, rank short code and rank description
            // together. Clearing the selection nulls all five, so they never describe different
            // crew members.
            if (selectedCrew != null && selectedCrew.Entity != null)
            {
                SelectedCrewId = selectedCrew.Entity.CrewId;
                SelectedRankId = selectedCrew.Entity.RankId;
                SelectedCrewIdTemp = selectedCrew.Entity.CrewTempId;
                AppraisedByRank = selectedCrew.Entity.RankShortCode;
                AppraisedRnkDesc = selectedCrew.Entity.Rank;
            }
            else
            {
                SelectedCrewId = null;
                SelectedRankId = null;
                SelectedCrewIdTemp = null;
                AppraisedByRank = null;
                AppraisedRnkDesc = null;
            }
        }
        
        /// <summary>
        /// Gets the logged in crew information.
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        private async Task GetLoggedInCrewInformation(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // A cancellation is swallowed and the code below still runs with whatever
                // _loggedInCrewDetail holds.
                _loggedInCrewDetail = await VMService.DataService.CrewingDataserviceAPI.GetLoggedInCrewInfo(token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (_loggedInCrewDetail != null)
            {
                // A master login is detected by comparing the logged-in rank id with a fixed rank
                // identifier. A non-matching rank does not reset the flag here.
                if (!string.IsNullOrWhiteSpace(_loggedInCrewDetail.RnkId) && _loggedInCrewDetail.RnkId == "VSHP00000002")
                {
                    _isMasterLogin = true;
                }

                // The crew lookup is prefilled with the logged-in crew member only when there is
                // no _cahId, so it is not overwritten when an existing appraisal is loaded.
                if (CrewLookup != null && string.IsNullOrWhiteSpace(_cahId))
                {
                    // The rank short code and description come from CurrentUser only when it is
                    // the same crew member; otherwise they are null.
                    CrewLookup.SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel(new OnboardCrewSearchResponse
                    {
                        LastName = _loggedInCrewDetail.CrewLastName,
                        FirstName = _loggedInCrewDetail.CrewFirstName,
                        CrewId = _loggedInCrewDetail.CrewId,
                        RankId = _loggedInCrewDetail.RnkId,
                        CrewTempId = _loggedInCrewDetail.CrewIdTemp,
                        RankShortCode = CurrentUser != null && CurrentUser.CrewId == _loggedInCrewDetail.CrewId ? CurrentUser.RankShortCode : null,
                        Rank = CurrentUser != null && CurrentUser.CrewId == _loggedInCrewDetail.CrewId ? CurrentUser.RankDescription : null
                    }, NavigationContext, false));

                    // The selected ids are also set directly, so they hold the logged-in crew's
                    // values even if setting SelectedItem does not propagate them.
                    SelectedCrewId = _loggedInCrewDetail.CrewId;
                    SelectedRankId = _loggedInCrewDetail.RnkId;
                    SelectedCrewIdTemp = _loggedInCrewDetail.CrewIdTemp;
                }
            }
            else
            {
                // With no crew detail available, the master flag is cleared.
                _isMasterLogin = false;
            }
            // When team structure applies, IsLoginByMaster overrides whatever was worked out
            // above.
            if (IsCrewTeamStructureApplicable)
            {
                _isMasterLogin = IsLoginByMaster;
            }
        }       

        /// <summary>
        /// Gets the training ccourse against the rating.
        /// </summary>
        /// <returns></returns>
        private async Task GetTrainingAgainstRating(CancellationToken token)
        {
            // Empties and drops the old ratings collection before it is replaced.
            if (RatingsList != null)
            {
                RatingsList.Clear();
                RatingsList = null;
            }
            List<AppraisalItemDetailsResponse> response = null;
            // A new empty collection is assigned before the call, so RatingsList is empty but not
            // null when _formId is blank or the request fails.
            RatingsList = new SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel>(NavigationContext);
            AddIsBusy();
            try
            {
                // Without a form id no request is made and the response stays null.
                if (!string.IsNullOrWhiteSpace(_formId))
                {
                    // Any exception from this call is caught below and leaves the ratings list
                    // empty.
                    response = await VMService.DataService.CrewOnboardAPI.GetAppraisalTrainingRatingDetails(_formId, token);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Any())
            {
                // Every loaded rating starts with IsTrainingRequired false, so no rating links to
                // a training need until it is flagged.
                response.ForEach(x => x.IsTrainingRequired = false);
                RatingsList.AddRange(response.Select(x => new AppraisalItemDetailsResponseViewModel(x, NavigationContext, false)));
            }
        }     

        /// <summary>
        /// Creates the progess.
        /// </summary>
        private void CreateProgess()
        {
            // Only one indicator exists at a time, so the completion handler is subscribed once.
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// Progresses the indicator on progress complete.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="System.EventArgs" /> instance containing the event data.</param>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            // On completion the indicator is unsubscribed and released through CleanupProgess.
            CleanupProgess();
        }

        /// <summary>
        /// Determines whether this instance [can print].
        /// </summary>
        /// <returns><c>true</c> if this instance [can print]; otherwise, <c>false</c>.</returns>
        private bool CanPrint()
        {
            // Always returns true, so the print command is always enabled.
            return true;
        }

        /// <summary>
        /// Prints this instance.
        /// </summary>
        private void Print()
        {
            // Opens the print options view and tells it whether this is the last appraisal.
            VMService.ModuleNavigationService.OnboardCrewing.NavigatePrintAppraisalNavigationView(
                NavigationContext, IsLastAppraisal);
        }      

        /// <summary>
        /// Prints the aprpaisal report.
        /// </summary>
        /// <param name="printRequest">The print request.</param>
        private void PrintAprpaisalReport(PrintAppraisalRequest printRequest)
        {
            // The include options are kept in fields because PrintAsync reads them when it fills
            // the report parameters.
            if (printRequest != null)
            {
                _isIncludeTrainingNeed = printRequest.IsIncludeTrainingNeed;
                _isIncludeReviewObjectives = printRequest.IsIncludeReviewObjectives;
                _isPrintReport = printRequest.IsPrint;

                // For the last appraisal the report is exported at once, if a saved _cahId exists,
                // and the call is not awaited. Otherwise the draft is saved.
                if (IsLastAppraisal)
                {
                    if (!string.IsNullOrWhiteSpace(_cahId))
                        _ = PrintAsync(_cahId);
                }
                else
                {
                    // _isPrint is only set when printing was requested and is not cleared here.
                    // SaveAsDraft runs either way.
                    if (_isPrintReport)
                    {
                        _isPrint = true;
                    }

                    SaveAsDraft();
                }
            }
        }

        /// <summary>
        /// Prints the asynchronous.
        /// </summary>
        /// <param name="cahId"></param>
        /// <returns></returns>
        private async Task PrintAsync(string cahId)
        {
            AddIsBusy();
            // Releases the previous shared token and creates a new one, so starting a print
            // cancels any call still using the old token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                // Looks up the report definition by the JobSpecification key; a null result shows
                // an error instead.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.JobSpecification), token);
                if (reportRequest != null)
                {
                    // The report is exported as PDF.
                    reportRequest.ReportFormat = ReportExportTypes.Pdf;
                    // Parameters are matched by substring of their name: "@sVES_ID" gets the
                    // vessel id, "@CAH_ID" gets cahId, and names containing IsTrainingNeeds or
                    // IsReviewObjectives get the include flags. Each value is wrapped in a
                    // one-element list, and unmatched parameters keep their values.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@sVES_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { _vesselId };
                        }
                        if (reportParameter.ParameterName.Contains("@CAH_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { cahId };

                        }
                        if (reportParameter.ParameterName.Contains("IsTrainingNeeds"))
                        {
                            reportParameter.ValueToSet = new List<object> { _isIncludeTrainingNeed };
                        }
                        if (reportParameter.ParameterName.Contains("IsReviewObjectives"))
                        {
                            reportParameter.ValueToSet = new List<object> { _isIncludeReviewObjectives };
                        }
                    }

                    // The progress indicator is created before the export so it can be passed in
                    // and report completion.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "No details found");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // Cleanup runs here as well as on completion; the null check in CleanupProgess
                // makes the second call do nothing.
                RemoveIsBusy();
                CleanupProgess();
            }
        }

        /// <summary>
        /// Cleanups the progess.
        /// </summary>
        private void CleanupProgess()
        {
            // Unsubscribes before releasing the indicator, so the handler is not left attached to
            // a discarded instance.
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        #endregion
    }
}
