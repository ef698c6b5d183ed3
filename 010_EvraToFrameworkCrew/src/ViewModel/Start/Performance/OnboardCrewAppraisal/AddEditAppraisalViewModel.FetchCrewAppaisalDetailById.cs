/*
 * Loads one saved crew appraisal by its header and crew identifiers and copies it into this view
 * model's editable state. A cancelled fetch or a null result leaves everything unchanged. On a
 * first load with no form selected, the method only picks the form that matches the header,
 * calling RefreshDetails(true) if none matches, and stops there. Otherwise it writes backing
 * fields and raises a change notification for each one, then restores the appraiser selection,
 * question answers, comment sections, training needs and objectives. The _isInitialLoad flag is
 * inverted around the appraiser selection and is set to true at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
	public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
	{
		/// <summary>
		/// When fromRefresh is true, the form-selection branch is skipped, so the fields are filled
		/// even if SelectedForm is still null.
		/// </summary>
		private async Task FetchCrewAppaisalDetailByIdAsync(bool fromRefresh)
		{
			CrewAppraisalHeader crewAppraisalHeader = null;
			// RemoveIsBusy runs in finally, so the busy count is released even when the call
			// throws. Only cancellation is swallowed; any other exception propagates after the
			// release.
			AddIsBusy();
			try
			{
				crewAppraisalHeader = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppaisalDetailById(_cahId, _crewId, GetCurrentCancellationToken());
			}
			catch (OperationCanceledException)
			{
			}
			finally
			{
				RemoveIsBusy();
			}
			// A cancelled fetch also leaves the header null, so that case ends here too.
			if (!(crewAppraisalHeader != null))
			{
				return;
			}
			// _formId and MasterComment are set before the branch, so both paths keep them.
			_formId = crewAppraisalHeader.AfmId;
			MasterComment = crewAppraisalHeader.MasterComment;
			if (SelectedForm == null && !fromRefresh)
			{
				// The Any test guards against a null list and a blank AfmId. The result is the
				// first form whose AfmId matches, or null. For example, a blank AfmId gives null,
				// which leads to RefreshDetails(true).
				SelectedForm = (!(!string.IsNullOrWhiteSpace(crewAppraisalHeader.AfmId) && AppraisalFormTypeList != null && AppraisalFormTypeList.Any((AppraisalFormTypeViewModel x) => x.AfmId == crewAppraisalHeader.AfmId)) ? null : AppraisalFormTypeList.Where((AppraisalFormTypeViewModel x) => x.AfmId == crewAppraisalHeader.AfmId).FirstOrDefault());
				if (SelectedForm == null)
				{
					// The method returns after this call, so nothing below is filled during this
					// invocation.
					await RefreshDetails(true);
				}
				return;
			}
			// The code writes backing fields and then raises notifications by hand, so the public
			// property setters are bypassed.
			_reportDate = crewAppraisalHeader.ReportDate;
			RaisePropertyChanged(() => ReportDate);
			_reviewStart = crewAppraisalHeader.ReviewStartDate;
			RaisePropertyChanged(() => ReviewStart);
			_reviewEnd = crewAppraisalHeader.ReviewEndDate;
			RaisePropertyChanged(() => ReviewEnd);
			// A nullable flag maps to two booleans: null gives false and false, true gives true
			// and false, and false gives false and true.
			_isConsiderForPromotion = crewAppraisalHeader.IsConsiderForPromotion ?? false;
			RaisePropertyChanged(() => IsConsiderForPromotion);
			_notRecommendedForPromotion = (false || (crewAppraisalHeader.IsConsiderForPromotion.HasValue && !crewAppraisalHeader.IsConsiderForPromotion.Value));
			RaisePropertyChanged(() => NotRecommendedForPromotion);
			_isAgreedWithSeafarer = crewAppraisalHeader.IsAgreedBySeaferer ?? false;
			RaisePropertyChanged(() => IsAgreedWithSeafarer);
			// This is the same three-way mapping as the promotion flags, applied to seafarer
			// agreement.
			_isAgreedWithSeafarerYes = ((crewAppraisalHeader.IsAgreedBySeaferer.HasValue) ? crewAppraisalHeader.IsAgreedBySeaferer.Value : false);
			RaisePropertyChanged(() => IsAgreedWithSeafarerYes);
			_isAgreedWithSeafarerNo = (false || (crewAppraisalHeader.IsAgreedBySeaferer.HasValue && !crewAppraisalHeader.IsAgreedBySeaferer.Value));
			RaisePropertyChanged(() => IsAgreedWithSeafarerNo);
			_cahId = crewAppraisalHeader.CahId;
			// The status must be set before UpdateFormStatusList and UpdateIsSaveAsDraft run.
			// _prevStatusId keeps the status as it was loaded.
			_appraisalStatusId = crewAppraisalHeader.AppraisalStatusId;
			UpdateFormStatusList();
			RaisePropertyChanged(() => AppraisalStatusId);
			_appraisalTypeId = crewAppraisalHeader.AppraisalTypeId;
			RaisePropertyChanged(() => AppraisalTypeId);
			UpdateIsSaveAsDraft();
			_prevStatusId = crewAppraisalHeader.AppraisalStatusId;
			UpdateCanModifyDate();
			// Source, appraiser, vessel and master inputs stay editable only when the loaded
			// status is neither Completed nor Closed.
			EnableSourceAndAppraiserFields = !(_prevStatusId == EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Completed)) && !(_prevStatusId == EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.Closed));
			EnableVesselAndMasterDropDown = EnableSourceAndAppraiserFields;
			UpdateSendToAppraisee();
			// This depends on UpdateSendToAppraisee having just run. When SendToAppraisee is true,
			// the loaded agreement is discarded as null.
			_isAgreedWithSeafarerOnLoad = (SendToAppraisee ? null : crewAppraisalHeader.IsAgreedBySeaferer);
			_appraisalConfirmationType = crewAppraisalHeader.AppraisalConfirmationTypeId;
			// Confirmation types are fetched only when the list is still empty.
			if (!AppraisalConfirmationTypeList.Any())
			{
				await GetAppraisalConfirmationTypes(GetCurrentCancellationToken());
			}
			_appraiseeComments = crewAppraisalHeader.AppraiseeComment;
			RaisePropertyChanged(() => AppraiseeComments);
			// If ReasonList is null or has no matching identifier, the selected reason becomes
			// null.
			_selectedReason = ((ReasonList != null && ReasonList.Any((Lookup x) => x.Identifier == crewAppraisalHeader.ReasonId)) ? ReasonList.Where((Lookup x) => x.Identifier == crewAppraisalHeader.ReasonId).FirstOrDefault() : null);
			RaisePropertyChanged(() => SelectedReason);
			UpdateCrewSourceType(crewAppraisalHeader.AppraisalSource);
			// This inversion is undone by the second toggle below, so the selection calls in
			// between run with the flag's opposite value.
			_isInitialLoad = !_isInitialLoad;
			if (SelectedSourceType != null && !string.IsNullOrWhiteSpace(SelectedSourceType.Identifier))
			{
				if (SelectedSourceType.Identifier == EnumsHelper.GetKeyValue(ApparisalSourceType.Office))
				{
					// For an office source, the saved superintendent is looked up by user id in
					// the mapped user list.
					VesselResponsibilityUserDetails vesselResponsibilityUserDetails = (ResponsibilityMappedUserList != null && !string.IsNullOrWhiteSpace(crewAppraisalHeader.SuperintendentId)) ? ResponsibilityMappedUserList.FirstOrDefault((VesselResponsibilityUserDetails u) => u.UserId == crewAppraisalHeader.SuperintendentId) : null;
					if (vesselResponsibilityUserDetails == null && !string.IsNullOrWhiteSpace(crewAppraisalHeader.SuperintendentId))
					{
						// If the saved superintendent is missing from the list, an entry is built
						// from the stored id and name and appended, so the selection can still
						// show it.
						vesselResponsibilityUserDetails = new VesselResponsibilityUserDetails
						{
							UserId = crewAppraisalHeader.SuperintendentId,
							UserDisplayName = crewAppraisalHeader.SuperintendentName
						};
						if (ResponsibilityMappedUserList != null)
						{
							ResponsibilityMappedUserList.Add(vesselResponsibilityUserDetails);
						}
					}
					SetSelectedVesselResponsibilityUserDetails(vesselResponsibilityUserDetails, true);
				}
				else if (SelectedSourceType.Identifier == EnumsHelper.GetKeyValue(ApparisalSourceType.Vessel))
				{
					// The vessel appraiser list is fetched again only in edit mode.
					if (_isEditMode)
					{
						await GetVesselAppraisersList(GetCurrentCancellationToken());
					}
					Lookup lookup = (VesselAppraisersForRankList != null && !string.IsNullOrWhiteSpace(crewAppraisalHeader.CrwIdAppraiser)) ? VesselAppraisersForRankList.FirstOrDefault((Lookup x) => x.Identifier == crewAppraisalHeader.CrwIdAppraiser) : null;
					if (lookup == null && !string.IsNullOrWhiteSpace(crewAppraisalHeader.CrwIdAppraiser))
					{
						// The display text is built as "SurName, ForeName" from the header fields.
						lookup = new Lookup
						{
							Identifier = crewAppraisalHeader.CrwIdAppraiser,
							Description = crewAppraisalHeader.AppraiserSurName + ", " + crewAppraisalHeader.AppraiserForeName
						};
						if (VesselAppraisersForRankList != null && !VesselAppraisersForRankList.Any((Lookup x) => x.Identifier == lookup.Identifier))
						{
							VesselAppraisersForRankList.Add(lookup);
						}
					}
					SetSelectedVesselAppraiserForRankList(lookup, true);
				}
			}
			_isInitialLoad = !_isInitialLoad;
			if (crewAppraisalHeader.CrewItemDetail != null && crewAppraisalHeader.CrewItemDetail.Any() && SectionsQuestionsList.Any())
			{
				// For each question, any scale column whose AidId appears in the item details is
				// checked and given that detail's CaiId. The question's comment comes from the
				// first detail that matches any of its columns, or is null if none matches.
				SectionsQuestionsList.ToList().ForEach(delegate(AppraisalItemSectionViewModel x)
				{
					x.AppraisalItemQuestions.ForEach(delegate(AppraisalItemQuestionViewModel y)
					{
						y.Columns.ForEach(delegate(ScaleGenericColumn z)
						{
							(from a in crewAppraisalHeader.CrewItemDetail
							where a.AidId == z.AidId
							select a).ToList().ForEach(delegate(CrewAppraisalItemDetail b)
							{
								z.IsChecked = true;
								// If several details share one AidId, the CaiId of the last one is
								// the one kept.
								z.CaiId = b.CaiId;
							});
						});
						y.Comments = (crewAppraisalHeader.CrewItemDetail.Any((CrewAppraisalItemDetail s) => y.Columns.Any((ScaleGenericColumn q) => q.AidId == s.AidId)) ? crewAppraisalHeader.CrewItemDetail.Where((CrewAppraisalItemDetail s) => y.Columns.Any((ScaleGenericColumn q) => q.AidId == s.AidId)).FirstOrDefault()
							.Comments : null);
					});
				});
			}
			if (crewAppraisalHeader.CrewAppraisalCommentDetail != null && crewAppraisalHeader.CrewAppraisalCommentDetail.Any() && CommentsCollection.Any())
			{
				CommentsCollection.ToList().ForEach(delegate(AppraisalCommentsHeaderViewModel x)
				{
					// The counter is per section, so sequence numbers restart at 1 for each
					// comment header. The select runs during AddRange, which numbers matching
					// comments 1, 2, 3 and so on in detail order.
					int srno = 0;
					if (x.CrewAppraisalComments == null)
					{
						x.CrewAppraisalComments = new CrewAppraisalCommentEditableCollection();
					}
					List<CrewAppraisalCommentViewModel> list = new List<CrewAppraisalCommentViewModel>();
					list.AddRange(from z in crewAppraisalHeader.CrewAppraisalCommentDetail
					where z.ActId == x.ActId
					select new CrewAppraisalCommentViewModel(z, x.IsMandatory.GetValueOrDefault(), x.CanEditComment, base.NavigationContext, false)
					{
						SequenceNumber = ++srno
					});
					// Loaded comments are appended to any already in the collection, not used to
					// replace them.
					x.CrewAppraisalComments.AddRange(list);
					if (x.CrewAppraisalComments != null && x.CrewAppraisalComments.Any())
					{
						x.CrewAppraisalComments.ToList().ForEach(delegate(CrewAppraisalCommentViewModel y)
						{
							// Every comment in the section is passed to SetStartMarkDirty,
							// including any that were already present.
							y.SetStartMarkDirty();
						});
					}
				});
				(from x in CommentsCollection
				where x.IsTextBoxCommentType
				select x).ToList().ForEach(delegate(AppraisalCommentsHeaderViewModel y)
				{
					// Text-box sections take the Description and CadId of the first comment with a
					// matching ActId. Sections with no match are reset to empty strings.
					if (crewAppraisalHeader.CrewAppraisalCommentDetail.FirstOrDefault((CrewAppraisalComment z) => z.ActId == y.ActId) != null)
					{
						y.TextBoxTypeAppraisalComment = crewAppraisalHeader.CrewAppraisalCommentDetail.FirstOrDefault((CrewAppraisalComment z) => z.ActId == y.ActId).Description;
						y.CadId = crewAppraisalHeader.CrewAppraisalCommentDetail.FirstOrDefault((CrewAppraisalComment z) => z.ActId == y.ActId).CadId;
					}
					else
					{
						y.TextBoxTypeAppraisalComment = string.Empty;
						y.CadId = string.Empty;
					}
				});
			}
			if (crewAppraisalHeader.CrewAppraisalTrainingNeeds != null && crewAppraisalHeader.CrewAppraisalTrainingNeeds.Any())
			{
				// Training needs are appended to the existing list without clearing it first.
				RecommendedTrainingList.AddRange(from x in crewAppraisalHeader.CrewAppraisalTrainingNeeds
				select new AppraisalTrainingNeedsViewModel(x, base.NavigationContext));
			}
			if (crewAppraisalHeader.CrewObjectiveDetail != null && crewAppraisalHeader.CrewObjectiveDetail.Any())
			{
				// The raw objective details are kept alongside the view models built from them.
				_objectiveList = crewAppraisalHeader.CrewObjectiveDetail;
				ObjectiveReviewList.AddRange(from x in crewAppraisalHeader.CrewObjectiveDetail
				select new CrewObjectiveReviewViewModel(x, base.NavigationContext, false, _vesselId, canMarkCompletedCancelled: true, SignOnDate, SignOffDate));
				ObjectiveReviewList.ToList().ForEach(delegate(CrewObjectiveReviewViewModel x)
				{
					// Each objective's ObjectiveStatusId starts out equal to its loaded StatusId.
					x.ObjectiveStatusId = x.StatusId;
				});
				// On the last appraisal every objective is flagged; otherwise only objectives not
				// added by the office are flagged.
				if (IsLastAppraisal)
				{
					ObjectiveReviewList.ToList().ForEach(delegate(CrewObjectiveReviewViewModel x)
					{
						x.IsReviewCompletedCancelled = true;
					});
				}
				else
				{
					(from x in ObjectiveReviewList
					where !x.IsAddedByOffice
					select x).ToList().ForEach(delegate(CrewObjectiveReviewViewModel x)
					{
						x.IsReviewCompletedCancelled = true;
					});
				}
			}
			// The flag is set to true unconditionally, whatever it held after the two toggles.
			_isInitialLoad = true;
		}
	}
}
