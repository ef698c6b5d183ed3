/*
 * Drives part of an onboard crew appraisal edit screen: it decides whether dates may be edited,
 * builds the source-type lookup list from an enum, and loads the vessel appraisers for a rank
 * across the sign-on to sign-off window. It reads a global VMS-link message once, opens the review
 * dialog and handles its callback, and opens the PDF export view. The status update in that
 * callback reports the new status through the refresh parameter and closes the screen. Remote
 * calls share the AddIsBusy/RemoveIsBusy counter and swallow only cancellation. Cleanup
 * unregisters the messenger handlers keyed by the navigation context ID and releases every
 * collection and command before calling the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
	public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
	{
        #region methods

        /// <summary>
        /// Dates stay editable only when the previous status is neither Submit nor Approved and
        /// this is not the last appraisal; for example, a previous status of Submit gives false
        /// whatever IsLastAppraisal holds.
        /// </summary>
        public void UpdateCanModifyDate()
		{
			CanModifyDate = !Equals(_prevStatusId, EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Submit)) &&
							!Equals(_prevStatusId, EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Approved)) &&
							!IsLastAppraisal;
		}

		/// <summary>
		/// Builds one Lookup per ApparisalSourceType value, using the enum key value as Identifier
		/// and the name resolved back from that key as Description.
		/// </summary>
		private void SetSourceTypesList()
		{
			var sourceTypeList = new List<Lookup>();
			foreach (var value in EnumsHelper.GetValues<ApparisalSourceType>())
			{
				var id = EnumsHelper.GetKeyValue(value);
				sourceTypeList.Add(new Lookup
				{
					Identifier = id,
					Description = EnumsHelper.GetEnumNameFromKeyValue(typeof(ApparisalSourceType), id)
				});
			}

			// SourceTypesList is replaced only when at least one lookup was built; otherwise the
			// earlier list is kept.
			if (sourceTypeList != null && sourceTypeList.Any())
			{
				SourceTypesList = sourceTypeList;
			}
		}

		/// <summary>
		/// Nothing happens unless both dates and the vessel and rank ids are set; in that case the
		/// existing appraiser list is left untouched.
		/// </summary>
		public async Task GetVesselAppraisersList(CancellationToken token)
		{
			if (SignOnDate != null && SignOffDate != null && !string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_rnkId))
			{
				List<Lookup> tempVesselAppraisersForRank = null;
				// RemoveIsBusy sits in finally so the busy counter is released on cancellation
				// too; only OperationCanceledException is caught, and other exceptions propagate
				// after the finally runs.
				AddIsBusy();
				try
				{
					tempVesselAppraisersForRank = await VMService.DataService.CrewingDataserviceAPI.GetVesselAppraisersForRank(new GetVesselAppraisersForRankRequest
					{
						VesselId = _vesselId,
						RankId = _rnkId,
						StartDate = (DateTime)SignOnDate,
						EndDate = (DateTime)SignOffDate
					}, token);
				}
				catch (OperationCanceledException) { /* No need to handle this exception.*/ }
				finally
				{
					RemoveIsBusy();
				}
				// The existing collection is cleared in place rather than replaced, so bindings to
				// that instance see the update; a new one is created only when none exists.
				if (VesselAppraisersForRankList != null && VesselAppraisersForRankList.Any())
				{
					VesselAppraisersForRankList.Clear();
				}
				else if(VesselAppraisersForRankList == null)
				{
					VesselAppraisersForRankList = new SpecialisedObservableCollection<Lookup>();
				}

				// After a cancelled call the temporary list is null, so the collection ends up
				// cleared and empty and no command refresh is raised.
				if (tempVesselAppraisersForRank != null && tempVesselAppraisersForRank.Any())
				{
					VesselAppraisersForRankList.AddRange(tempVesselAppraisersForRank);
					RaiseCommandChanges();
				}
			}
		}

		/// <summary>
		/// Only the FromVessel and Manual key values are mapped; any other number leaves
		/// SelectedSourceType as it was, and FirstOrDefault yields null if the list lacks that
		/// identifier.
		/// </summary>
		private void UpdateCrewSourceType(int AppraisalSource)
		{
			if (AppraisalSource == Convert.ToInt32(EnumsHelper.GetKeyValue(ApparisalSourceType.FromVessel)))
			{
				SelectedSourceType = SourceTypesList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(ApparisalSourceType.FromVessel)).FirstOrDefault();
			}
			else if (AppraisalSource == Convert.ToInt32(EnumsHelper.GetKeyValue(ApparisalSourceType.Manual)))
			{
				SelectedSourceType = SourceTypesList.Where(x => x.Identifier == EnumsHelper.GetKeyValue(ApparisalSourceType.Manual)).FirstOrDefault();
			}

			// For a vessel source, the first comment entry is switched to show the master comment
			// text box.
			if (CommentsCollection != null && CommentsCollection.Any() && IsSourceTypeVessel)
			{
                CommentsCollection.First().HasMasterCommentTextBox = true;
			}

			RaisePropertyChanged(() => SelectedSourceType);
		}

		private async Task FetchCrewVMSAppraisalMessage(CancellationToken token)
		{
			// The setting is fetched only while the message is empty, so a loaded message is never
			// requested again.
			if (string.IsNullOrWhiteSpace(CrewVMSLinkAppraisalMessage))
			{
				Dictionary<string, string> settings = null;
				AddIsBusy();
				try
				{

					settings = await VMService.DataService.CrewingDataserviceAPI.GetGlobalSettingsInKeyValuePair(
						new List<string>() { "GBL_Crew_VMS_Link_Appraisal_Message" }, token);
				}
				catch (OperationCanceledException) { /* No need to handle this exception.*/ }
				finally
				{
					RemoveIsBusy();
				}

				// A cancelled request leaves settings null, so the message becomes null and the
				// next call tries again.
				CrewVMSLinkAppraisalMessage = settings?.TryGetValueCustom("GBL_Crew_VMS_Link_Appraisal_Message");
			}
		}

		private void SaveAndReviewAppraisalDetails()
		{
			VMService.ModuleNavigationService.Crew.NavigateToApproveAppraisalReviewDialog(NavigationContext, new ApproveAppraisalNavParameter
			{
				AppraisalReviewerCommentUpdateRequest = OnAppraisalReviewerCommentSaved,
				CanMarkAppraisalAsDispute = string.IsNullOrWhiteSpace(_prevStatusId) || _prevStatusId != EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Submit)
			});
		}

		/// <summary>
		/// Callback handed to the review dialog; it returns without doing anything when the
		/// reviewer comments or the appraisal id are blank. Approval sends the Approved status, and
		/// otherwise the Submit status is sent and reported as a dispute.
		/// </summary>
		private async void OnAppraisalReviewerCommentSaved(string reviewerComments, bool isApproved)
		{
			if (!string.IsNullOrWhiteSpace(reviewerComments) && !string.IsNullOrWhiteSpace(_cahId))
			{
				CrewAppraisalUpdateRequest saveRequest = new CrewAppraisalUpdateRequest
				{
					IsUpdateOnboardRecord = true,
					AppraisalId = _cahId,
					Comments = reviewerComments,
					StatusId = isApproved ? EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Approved) : EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Submit)
				};
				// result stays false if the call is cancelled, which leads to the failure alert
				// below.
				bool result = false;
				AddIsBusy();
				try
				{
					result = await VMService.DataService.CrewingDataserviceAPI.UpdateCrewAppraisalStatus(saveRequest, CreateCurrentCancelationToken());
				}
				catch (OperationCanceledException) { /* No need to handle this exception. */ }
				finally
				{
					RemoveIsBusy();
				}

				if (result)
				{
					VMService.DialogService.AlertOnUI(MessageType.Success, isApproved ? "Appraisal approved successfully." : "Appraisal disputed successfully.");
					// The caller gets a header carrying the appraisal id and the new status before
					// this screen closes, so it can refresh its own row.
					if(_refreshParameter != null && _refreshParameter.SaveExecutedFromAppraisalReview != null)
					{
						CrewAppraisalHeader appraisalHeader = new CrewAppraisalHeader();
						appraisalHeader.CahId = _cahId;
						appraisalHeader.AppraisalStatusId = isApproved ? EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Approved) : EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Submit);
						_refreshParameter.SaveExecutedFromAppraisalReview(appraisalHeader);
					}
					CloseAfterSave();
				}
				else
				{
                    VMService.DialogService.AlertOnUI(MessageType.Fail, 
                        isApproved ? "Error occur while approving appraisal." : "Error occur while marking appraisal as disputed.");
				}
			}
		}
		#region Export to pdf
		/// <summary>
		/// The indicator is created once and subscribed to its completion event; when it completes,
		/// CleanupProgess unsubscribes and drops it, so the next call creates a new one.
		/// </summary>
		private void CreateProgess()
		{
			if (Progress == null)
			{
				Progress = new ProgressIndicator();
				Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
			}
		}
		
		private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
		{
			CleanupProgess();
		}
		
		/// <summary>
		/// Printing needs a navigation context to open the export view from and a saved appraisal
		/// id to export.
		/// </summary>
		private bool CanPrint()
		{
			return NavigationContext != null
				   && !string.IsNullOrWhiteSpace(_cahId);
		}
		
		private void Print()
		{
			if (CanPrint())
			{
				// The export view takes a list of ids; here it holds just the current appraisal.
				VMService.ModuleNavigationService.Crew.CrewingNavigateExportToPdfAppraisalsView(NavigationContext, new List<string> { _cahId });
			}
		}
		private void CleanupProgess()
		{
			if (Progress != null)
			{
				Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
				Progress = null;
			}
		}

		#endregion
		public override void Cleanup()
		{
			// The messenger tokens must match the ones used at registration, which are built from
			// NavigationContext.ID; without a context the handlers are not unregistered.
			if (NavigationContext != null)
			{
				if (NavigationContext.ParentNavigationContext != null)
				{
					// The parent's dirty flag is cleared so closing this screen leaves the parent
					// clean.
					NavigationContext.ParentNavigationContext.ClearIsDirty();
				}

				Messenger.Default.Unregister<List<CrewObjectiveReviewViewModel>>(this,
					"AddEditAppraisalSaveReviewObjective" + NavigationContext.ID, AddObjective);
				Messenger.Default.Unregister<AppraisalTrainingNeedsViewModel>(this,
					"TrainingNeedRecord" + NavigationContext.ID, AddTrainingNeed);
				Messenger.Default.Unregister<object>(this,
					"AttachmentAppraisalChanged" + NavigationContext.ID, OnAttachmentAppraisalChanged);
			}
			if (_sectionsQuestionsList != null)
			{
				_sectionsQuestionsList.Cleanup();
				_sectionsQuestionsList = null;
			}
			if (_commentsCollection != null)
			{
				_commentsCollection.Cleanup();
				_commentsCollection = null;
			}

			if (ReasonList != null)
			{
				ReasonList.Clear();
				ReasonList = null;
			}
			if(_columnsList != null)
			{
				_columnsList.Clear();
				_columnsList = null;
			}
			if(_formDetails != null)
			{
				_formDetails.Cleanup();
				_formDetails = null;
			}

            if (_objectiveReviewList != null)
            {
                // Handlers are detached from a ToList snapshot before Cleanup so the items no
                // longer call back into this view model.
                _objectiveReviewList.ToList().ForEach(x => x.PropertyChanged -= OnObjectiveReviewPropertyChanged);
                _objectiveReviewList.Cleanup();
                _objectiveReviewList = null;
            }
            if (_objectivesStatusList != null)
            {
                _objectivesStatusList.Clear();
                _objectivesStatusList = null;
            }
            if(_refreshParameter != null)
            {
                _refreshParameter = null;
            }
            if(_appraisalFormTypeList != null)
            {
                _appraisalFormTypeList.Cleanup();
                _appraisalFormTypeList = null;
            }
            if (_selectedForm != null)
            {
                _selectedForm.Cleanup();
                _selectedForm = null;
            }
            if (_recommendedTrainingList != null)
            {
                // The CollectionChanged handler is removed before the collection is cleaned up, so
                // the teardown raises no events into this instance.
                _recommendedTrainingList.CollectionChanged -= OnCollectionChanged;
                _recommendedTrainingList.Cleanup();
                _recommendedTrainingList = null;
            }
            if(_reviewBysList != null)
            {
                _reviewBysList.Clear();
                _reviewBysList = null;
            }
            if(AppraisalQuestionsList != null)
            {
                AppraisalQuestionsList.Cleanup();
                AppraisalQuestionsList = null;
            }
            if(AppraisalConfirmationTypeList != null)
            {
                AppraisalConfirmationTypeList.Cleanup();
                AppraisalConfirmationTypeList = null;
            }
            // Command fields are nulled so they no longer hold references to this instance's
            // handlers.
            _saveCommand = null;
			_navigateActiveTrainingCommand = null;
			_navigateActiveObjectiveCommand = null;
			_linkServiceRecordCommand = null;
			_showAttachmentsCommand = null;
			if (Attachments != null)
			{
				Attachments.Cleanup();
				Attachments = null;
			}

			if (_rankNotApplicableForPromotion != null)
			{
				_rankNotApplicableForPromotion.Clear();
				_rankNotApplicableForPromotion = null;
			}
			if (SourceTypesList != null)
			{
				SourceTypesList.Clear();
				SourceTypesList = null;
			}
			if (SelectedSourceType != null)
			{
				SelectedSourceType = null;
			}
			if (ResponsibilityMappedUserList != null)
			{
				ResponsibilityMappedUserList.Cleanup();
				ResponsibilityMappedUserList = null;
			}
			if (SelectedVesselResponsibilityUserDetails != null)
			{
				SelectedVesselResponsibilityUserDetails = null;
			}
			if (VesselAppraisersForRankList != null)
			{
				VesselAppraisersForRankList.Clear();
				VesselAppraisersForRankList = null;
			}
			if (SelectedVesselAppraiserForRankList != null)
			{
				SelectedVesselAppraiserForRankList = null;
			}
			if (SelectedFormStatus != null)
			{
				SelectedFormStatus = null;
			}
            _reviewAppraisalCommand = null;
            // The base cleanup runs last, after every resource owned here has been released.
            base.Cleanup();
        }

		#endregion
	}
}
