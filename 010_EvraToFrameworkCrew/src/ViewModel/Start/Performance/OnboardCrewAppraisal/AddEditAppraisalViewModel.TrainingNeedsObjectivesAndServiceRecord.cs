/*
 * Handles the parts of the onboard appraisal editor that deal with recommended training,
 * objectives, the linked service record, appraiser lookup and the list of form statuses offered.
 * Training needs and objectives are merged into RecommendedTrainingList and ObjectiveReviewList,
 * either updating matching rows in place or adding new rows with temporary sequence ids. Picking a
 * service record copies its vessel, rank, dates and service id into shared fields, then reloads
 * everything that depends on them. Each service call is wrapped in an AddIsBusy/RemoveIsBusy pair,
 * and a cancelled call is swallowed, leaving the default or previous value in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ViewModel;
using VesselSpecificAttribute = EvraTo.Contracts.Custom.Common.VesselSpecificAttribute;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Merges one training need into RecommendedTrainingList; a null argument does nothing. A
        /// row with a TndId matches on TndId, and a row without one matches on TempTndId. When a
        /// row matches, its fields are overwritten in place. Otherwise a new row is built and given
        /// the next temporary id: with _trainingNeedSeqNo at 2, the new row gets TempTndId "3".
        /// </summary>
        private void AddTrainingNeed(AppraisalTrainingNeedsViewModel trainingNeed)
        {
            if (trainingNeed != null)
            {
                AppraisalTrainingNeedsViewModel existingTrainingNeed = null;

                // The match test looks at the existing row's TndId, not the incoming one's, so an
                // unsaved row is found by its temporary id even if the incoming need has since
                // been given a TndId.
                if (RecommendedTrainingList.Any(x => (!string.IsNullOrWhiteSpace(x.TndId) && x.TndId == trainingNeed.TndId) ||
                                                     (string.IsNullOrWhiteSpace(x.TndId) && x.TempTndId == trainingNeed.TempTndId)))
                {
                    // Any has already confirmed a match, so FirstOrDefault cannot return null
                    // here; if several rows match, only the first is updated.
                    existingTrainingNeed = RecommendedTrainingList.FirstOrDefault(
                        x => (!string.IsNullOrWhiteSpace(x.TndId) && x.TndId == trainingNeed.TndId) ||
                             (string.IsNullOrWhiteSpace(x.TndId) && x.TempTndId == trainingNeed.TempTndId));

                    existingTrainingNeed.TndId = trainingNeed.TndId;
                    existingTrainingNeed.CourseId = trainingNeed.CourseId;
                    existingTrainingNeed.TstId = trainingNeed.TstId;
                    existingTrainingNeed.CourseName = trainingNeed.CourseName;
                    existingTrainingNeed.CertificateName = trainingNeed.CertificateName;
                    existingTrainingNeed.RaisedBy = trainingNeed.RaisedBy;
                    existingTrainingNeed.RaisedOn = trainingNeed.RaisedOn;
                    existingTrainingNeed.EstimatedCloseOut = trainingNeed.EstimatedCloseOut;
                    existingTrainingNeed.ActualCloseOut = trainingNeed.ActualCloseOut;
                    existingTrainingNeed.IsMandatory = trainingNeed.IsMandatory;
                    existingTrainingNeed.IsDeleted = trainingNeed.IsDeleted;
                    existingTrainingNeed.TrainingStatus = trainingNeed.TrainingStatus;
                    existingTrainingNeed.IsAddedByVessel = trainingNeed.IsAddedByVessel;
                    existingTrainingNeed.DocSequence = trainingNeed.DocSequence;
                    existingTrainingNeed.DocId = trainingNeed.DocId;
                    existingTrainingNeed.DocumentDescription = trainingNeed.DocumentDescription;
                    existingTrainingNeed.CouDeliveryMode = trainingNeed.CouDeliveryMode;
                }
                else
                {
                    // The new row wraps the incoming need's Entity instead of reusing the incoming
                    // view model, and it takes the currently linked service id.
                    existingTrainingNeed = new AppraisalTrainingNeedsViewModel(trainingNeed.Entity, NavigationContext)
                    {
                        SetId = this._setId
                    };
                    _trainingNeedSeqNo++;
                    existingTrainingNeed.TempTndId = Convert.ToString(_trainingNeedSeqNo);
                    RecommendedTrainingList.Add(existingTrainingNeed);
                }
                RaiseCommandChanges();
            }
        }
        /// <summary>
        /// Refreshes the training count binding and command states; it is meant for callers that
        /// have no collection event args.
        /// </summary>
        private void OnTrainingNeedsCollectionChanged()
        {
            RaisePropertyChanged(() => TrainingNeedsCount);
            RaiseCommandChanges();
        }
        /// <summary>
        /// Event-handler form of the same refresh, with the signature a collection's
        /// CollectionChanged event requires.
        /// </summary>
        private void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs eventArg)
        {
            RaisePropertyChanged(() => TrainingNeedsCount);
            RaiseCommandChanges();
        }
        /// <summary>
        /// Merges a batch of objectives into ObjectiveReviewList. An item with no CojId and no Id
        /// is new and gets appended. An item with no CojId but an Id updates local rows with that
        /// Id, and an item with a CojId updates rows with that CojId. An update that finds no
        /// matching row is dropped, not added. Null items are skipped.
        /// </summary>
        private void AddObjective(List<CrewObjectiveReviewViewModel> objectivesList)
        {
            if (objectivesList != null && objectivesList.Any())
            {
                foreach (var objectiveData in objectivesList)
                {
                    if (objectiveData != null)
                    {
                        if (objectiveData.CojId == null)
                        {
                            if (objectiveData.Id.HasValue == false)
                            {
                                // New objectives take the sign-on and sign-off dates of the linked
                                // service as their service period.
                                objectiveData.ServiceStartDate = this.SignOnDate;
                                objectiveData.ServiceEndDate = this.SignOffDate;
                                objectiveData.SetStartMarkDirty();
                                objectiveData.AddIsDirty();
                                // The temporary Id is the current _seqNo, and the counter is
                                // bumped only after the add. With _seqNo at 5, this row gets Id 5
                                // and the next new row gets 6.
                                objectiveData.Id = _seqNo;
                                objectiveData.ObjectiveDescription = objectiveData.ObjectiveDescription;
                                objectiveData.ObjectiveDueDate = objectiveData.ObjectiveDueDate;
                                objectiveData.IsAgreed = objectiveData.IsAgreed;
                                // Every new objective starts with the Tbd status, as both its
                                // description and its key.
                                objectiveData.StatusDescription = EnumsHelper.GetDescription(ObjectiveReviewStatus.Tbd);
                                objectiveData.StatusId = EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Tbd);
                                objectiveData.Id = objectiveData.Id;
                                // Subscribing here lets later edits to the new row reach
                                // OnObjectiveReviewPropertyChanged.
                                objectiveData.PropertyChanged += OnObjectiveReviewPropertyChanged;
                                objectiveData.VesselId = this._vesselId;
                                ObjectiveReviewList.Add(objectiveData);
                                _seqNo++;
                            }
                            else
                            {
                                // ToList takes a snapshot so the loop walks a fixed list; the rows
                                // themselves are edited in place and keep their place in the
                                // collection.
                                if (ObjectiveReviewList.Any(x => x.Id == objectiveData.Id))
                                    ObjectiveReviewList.ToList().Where(x => x.Id == objectiveData.Id).ToList().ForEach(x =>
                                    {
                                        x.ObjectiveDescription = objectiveData.ObjectiveDescription;
                                        x.ObjectiveDueDate = objectiveData.ObjectiveDueDate;
                                        x.IsAgreed = objectiveData.IsAgreed;
                                        x.ServiceStartDate = this.SignOnDate;
                                        x.ServiceEndDate = this.SignOffDate;
                                    });
                            }
                        }
                        else
                        {
                            // Objectives that already have a CojId are matched on that id rather
                            // than on the local Id.
                            if (ObjectiveReviewList.Any(x => x.CojId == objectiveData.CojId))
                                ObjectiveReviewList.ToList().Where(x => x.CojId == objectiveData.CojId).ToList().ForEach(x =>
                                {
                                    x.ObjectiveDescription = objectiveData.ObjectiveDescription;
                                    x.ObjectiveDueDate = objectiveData.ObjectiveDueDate;
                                    x.IsAgreed = objectiveData.IsAgreed;
                                    x.ServiceStartDate = this.SignOnDate;
                                    x.ServiceEndDate = this.SignOffDate;

                                });
                        }
                        // Command states are refreshed once for each non-null item, after its add
                        // or update.
                        RaiseCommandChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Opens the attachments screen in edit mode and hands it the Attachments collection as its
        /// shared object.
        /// </summary>
        private void ShowAttachments()
        {
            this.VMService.ModuleNavigationService.Crew.NavigateToAppraisalAttachments(NavigationContext, new Common.ModuleNavigation.Crew.CrewOnboardCrewingStartParameter()
            {
                SharedObject = Attachments,
                IsInEditMode = true,
            });
        }
        /// <summary>
        /// A service record can be linked only while _cahId is blank and no objectives exist, since
        /// objectives copy the service dates when they are added.
        /// </summary>
        private bool CanLinkServiceRecord()
        {
            return string.IsNullOrWhiteSpace(_cahId) && (ObjectiveReviewList == null || !ObjectiveReviewList.Any());
        }
        /// <summary>
        /// Opens the overlapping service record picker for this crew member and passes
        /// LinkServiceDetails as the callback for the chosen record.
        /// </summary>
        private void LinkServiceRecord()
        {
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, LinkServiceDetails);
        }
        /// <summary>
        /// Callback for the service record picker. Anything that is not a CrewServiceHistory, null
        /// included, is ignored.
        /// </summary>
        private async void LinkServiceDetails(object serviceDetails)
        {
            var onboardHistory = serviceDetails as CrewServiceHistory;
            if (onboardHistory != null)
            {
                // ReviewStart and SignOnDate both take the service start date.
                this.ReviewStart = this.SignOnDate = onboardHistory.ServiceStartDate;
                this.SignOffDate = onboardHistory.ServiceEndDate;
                this.VesselName = onboardHistory.VesselName;
                this._vesselId = onboardHistory.VesselId;
                this._rnkId = onboardHistory.RankId;
                this._setId = onboardHistory.CrewServiceId;
                this.RankShortCode = onboardHistory.RankShortCode;
                // A ServiceActiveStatusId of 1 shows "ONBOARD"; any other value shows "Signed
                // Off".
                this.CrewStatus = onboardHistory.ServiceActiveStatusId == 1 ? "ONBOARD" : "Signed Off";

                // The appraiser list is awaited with the current token before that token is
                // released.
                await GetVesselAppraisersList(GetCurrentCancellationToken());

                if (!string.IsNullOrWhiteSpace(_setId))
                {
                    EnableVesselAndMasterDropDown = true;
                }

                // The objective list is told the new vessel id so that rows added later use it.
                if (ObjectiveReviewList != null)
                {
                    ObjectiveReviewList.VesselId = this._vesselId;
                }

                UpdateRecommendedTrainingListServiceDetails();
                UpdateIsPromotionCheckBoxVisible();
                // The old token is released and a new one created, so any of the following loads
                // can be cancelled together.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                
                // The combined task is kept only in a local and is not awaited, so this method
                // returns while the four loads run side by side with the new vessel and service
                // values.
                var task = Task.WhenAll(UpdatedIsAppraiseeRegisteredOnlineAsync(token),
                    SetAppraisalFormTypeAsync(this._vesselId, token),
                    InitialiseItemsAsync(this._cahId,this._vesselId, token),
                    FetchAppraiserDetails(this._vesselId, this.ReviewStart, token));
            }
        }
        /// <summary>
        /// Loads the users who hold the master appraiser responsibility on the vessel, as of the
        /// service start date, into ResponsibilityMappedUserList. The current selection is cleared
        /// and the list reset before the new results are added.
        /// </summary>
        private async Task FetchAppraiserDetails(string vesselId, DateTime? serviceStartDate, CancellationToken token)
        {
            // When vesselId is blank, the mapped responsibility ids come back null and the request
            // is sent with null ResponsibleTypeIds.
            var mappedResponsibilites = await GetMappedResponsibilities(vesselId, VesselSpecificAttributeType.MasterAppraiserVesselResponsibility, token);

            var request = new VesselResponsibilityUserDetailsRequest
            {
                VesselId = vesselId,
                ResponsibleTypeIds = mappedResponsibilites,
                ServiceStartDate = serviceStartDate
            };

            List<VesselResponsibilityUserDetails> response = null;
            AddIsBusy();

            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetUserDetailsByVesselResponsibilityV2(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            SelectedVesselResponsibilityUserDetails = null;
            RaisePropertyChanged(() => SelectedVesselResponsibilityUserDetails);

            if (ResponsibilityMappedUserList != null)
            {
                ResponsibilityMappedUserList.Reset();
            }

            // The alert is shown only for a non-null empty result; in that case the list stays
            // empty after the reset.
            if (response != null && !response.Any())
            {
                 this.VMService.DialogService.AlertOnUI(MessageType.OK, "Appraisers are not mapped/available for the selected vessels.");
                 return;
            }

            ResponsibilityMappedUserList.AddRange(response);

        }
        /// <summary>
        /// Returns the attribute ids from the vessel's master appraiser responsibility attribute.
        /// It returns null for a blank vessel id, a cancelled call, an empty response or a missing
        /// AttributeDetail.
        /// </summary>
        private async Task<List<string>> GetMappedResponsibilities(string vesselId, VesselSpecificAttributeType vesselResponsibilityType, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(vesselId))
                return null;

            List<VesselSpecificAttribute> response = null;
            // The request always asks for the master appraiser attribute type.
            var request = new List<string> { EnumsHelper.GetKeyValue(VesselSpecificAttributeType.MasterAppraiserVesselResponsibility) };

            AddIsBusy();

            try
            {
                response = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselSpecificAttributesV2(new GetVesselSpecificAttributesRequest { VesselId = vesselId, AttributeTypeIds = request }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Only the first returned attribute is read.
            return response != null && response.Any() && response.First().AttributeDetail != null
                ? response.First().AttributeDetail.AttributeIDs
                : null;
        }

        /// <summary>
        /// The promotion checkbox is shown only when a rank is linked, the excluded-rank lookup has
        /// been loaded, and no lookup row's OblName equals the rank id. For example, with rank "R1"
        /// and a lookup that holds "R1", it is hidden. It also stays hidden until
        /// SetRankIdsNotApplicableForPromotion has filled the lookup.
        /// </summary>
        private void UpdateIsPromotionCheckBoxVisible()
        {
            IsPromotionCheckBoxVisible = !string.IsNullOrWhiteSpace(_rnkId) &&
                                         _rankNotApplicableForPromotion != null &&
                                         !_rankNotApplicableForPromotion.Any(x => x.OblName == _rnkId);

            //Updating IsPromotionCheckBoxVisible on Promotion Panel
            if (CommentsCollection != null && CommentsCollection.Any())
            {
                // The result is also copied to the first comment entry's recommendation checkbox
                // and to the promotion expander.
                IsPromotionExpanderVisible = CommentsCollection.FirstOrDefault().HasRecommendationCheckbox = IsPromotionCheckBoxVisible;
            }
        }

        /// <summary>
        /// Pushes the linked service id and dates onto RecommendedTrainingList so that rows added
        /// later use them. A date without a value leaves the list's earlier date unchanged.
        /// </summary>
        private void UpdateRecommendedTrainingListServiceDetails()
        {
            if (RecommendedTrainingList != null)
            {
                RecommendedTrainingList.SetId = this._setId;

                if (_signOnDate.HasValue)
                {
                    RecommendedTrainingList.SignOnDate = this._signOnDate.Value;
                }

                if (_singOffDate.HasValue)
                {
                    RecommendedTrainingList.SignedOffDate = this._singOffDate.Value;
                }

                // Rows whose SetId is non-blank are moved to the current service id. Rows with a
                // blank SetId only match when it already equals _setId, so in effect they keep
                // their value.
                if (RecommendedTrainingList.Any(trn => !string.IsNullOrWhiteSpace(trn.SetId) || Equals(trn.SetId, _setId)))
                {
                    RecommendedTrainingList.Where(trn => !string.IsNullOrWhiteSpace(trn.SetId) || Equals(trn.SetId, _setId)).ToList().ForEach(trn => trn.SetId = this._setId);
                }
            }
        }

        /// <summary>
        /// Checks with the service whether this service record and appraisal type pair is valid for
        /// the appraisal in cahId. It returns true without a call when either id is blank, and
        /// stays true when the call is cancelled.
        /// </summary>
        private async Task<bool> GetIsServiceRecordAndAppraisalTypeCombinationExistOrNotAsync(string setId, string appraisalTypeId, string cahId, CancellationToken token)
        {
            bool isServiceDetailsValid = true;

            if (!string.IsNullOrWhiteSpace(setId) && !string.IsNullOrWhiteSpace(appraisalTypeId))
            {
                AddIsBusy();

                try
                {
                    isServiceDetailsValid = await VMService.DataService.CrewingDataserviceAPI.IsValidServiceForOnboardAppraisal(setId, appraisalTypeId, cahId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            return isServiceDetailsValid;
        }

        /// <summary>
        /// Loads the ranks excluded from promotion into _rankNotApplicableForPromotion; a cancelled
        /// call keeps the field's earlier value.
        /// </summary>
        private async Task SetRankIdsNotApplicableForPromotion(CancellationToken token)
        {
            AddIsBusy();

            try
            {
                List<OnboardAttributeLookupCode> lookupCodes = new List<OnboardAttributeLookupCode> { OnboardAttributeLookupCode.RankNotApplicableForPromotion };
                _rankNotApplicableForPromotion = await VMService.DataService.CrewingDataserviceAPI
                                                                .GetOnboardAttributeDetail(lookupCodes, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task UpdatedIsAppraiseeRegisteredOnlineAsync(CancellationToken token)
        {
            // The flag is reset first, so a blank crew or vessel id, or a cancelled call, leaves
            // it false.
            IsAppraiseeRegisteredOnline = false;
            if (!string.IsNullOrWhiteSpace(_crewId) && !string.IsNullOrWhiteSpace(_vesselId))
            {
                AddIsBusy();

                try
                {
                    IsAppraiseeRegisteredOnline = await VMService.DataService.CrewingDataserviceAPI.CheckIsAppraiseeRegisteredOnline(_crewId, _vesselId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// When the form is sent to the appraisee, any appraisee comments and agreement answers are
        /// cleared. Backing fields are set directly, so each change is raised by hand for the
        /// bindings.
        /// </summary>
        private void UpdateSendToAppraisee()
        {
            RaisePropertyChanged(() => SendToAppraisee);

            if (this.SendToAppraisee)
            {
                _appraiseeComments = "";
                RaisePropertyChanged(() => AppraiseeComments);
                _isAgreedWithSeafarer = false;
                RaisePropertyChanged(() => IsAgreedWithSeafarer);
                _isAgreedWithSeafarerYes = false;
                RaisePropertyChanged(() => IsAgreedWithSeafarerYes);
                _isAgreedWithSeafarerNo = false;
                RaisePropertyChanged(() => IsAgreedWithSeafarerNo);
            }

            RaisePropertyChanged(() => AppraiseeCommentsEnable);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Rebuilds the status choices. The last appraisal gets every CrewAppraisalFormStatus
        /// value. Other appraisals get four fixed values, plus the current status when it is valid
        /// and not already listed, and AwaitingCrewSign when the appraisee is registered online.
        /// For example, a current status X then gives None, AwaitingCrewSign, AwaitingApproval,
        /// AwaitingException, MarkedAsCompleted, X.
        /// </summary>
        private void UpdateFormStatusList()
        {
            // The status id is captured before FormStatusList is replaced and written back
            // afterwards, so the selection keeps its earlier value whatever the assignment does to
            // that field.
            var appStatus = this._appraisalStatusId;
            if (IsLastAppraisal)
            {
                FormStatusList = EnumsHelper.GetValues<CrewAppraisalFormStatus>()
                                            .Select(status => new Lookup
                                            {
                                                Identifier = EnumsHelper.GetKeyValue(status),
                                                Description = EnumsHelper.GetDescription(status)
                                            })
                                            .ToList();

            }
            else
            {
                var allowedStatus = new List<CrewAppraisalFormStatus>
                {
                    CrewAppraisalFormStatus.None,
                    CrewAppraisalFormStatus.AwaitingApproval,
                    CrewAppraisalFormStatus.AwaitingException,
                    CrewAppraisalFormStatus.MarkedAsCompleted,
                };

                if (!string.IsNullOrWhiteSpace(appStatus) && EnumsHelper.HasValidEnumById<CrewAppraisalFormStatus>(appStatus))
                {
                    var enumValue = EnumsHelper.GetEnumById<CrewAppraisalFormStatus>(appStatus);

                    if (!allowedStatus.Contains(enumValue))
                    {
                        // An unlisted current status is added at the end so that the existing
                        // selection can still be shown.
                        allowedStatus.Add(enumValue);
                    }
                }

                if (IsAppraiseeRegisteredOnline)
                {
                    // Inserting at index 1 places AwaitingCrewSign straight after None.
                    allowedStatus.Insert(1, CrewAppraisalFormStatus.AwaitingCrewSign);
                }

                FormStatusList = allowedStatus
                                .Select(status => new Lookup
                                {
                                    Identifier = EnumsHelper.GetKeyValue(status),
                                    Description = EnumsHelper.GetDescription(status)
                                })
                                .ToList();
            }

            this._appraisalStatusId = appStatus;

            // The restored id is announced and the save-as-draft state recalculated, since both
            // can depend on the chosen status.
            RaisePropertyChanged(() => AppraisalStatusId);
            UpdateIsSaveAsDraft();
        }
    }
}
