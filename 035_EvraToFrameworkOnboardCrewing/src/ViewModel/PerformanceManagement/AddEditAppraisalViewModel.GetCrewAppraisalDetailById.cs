/*
 * Fetches one crew appraisal header from the vessel onboard crew service and copies it into the
 * add/edit appraisal view model's bindable state. When no form has been picked yet and the call is
 * not a refresh, it only resolves the form from the header's AfmId, and awaits
 * RefreshDetails(true) if nothing matches. In every other case it loads audit logs and then fills
 * the header fields, appraiser lookup, promotion and agreement flags, question answers, comment
 * sections, training needs and objective reviews. The call ends by setting _isInitialLoad, using
 * the _fromRefreshTrue flag and the fromRefresh argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ObjectBuilder2;
using Microsoft.Practices.Unity;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Telerik.Windows.Controls;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.Module.ViewModelBase.Data;
using EvraTo.Framework.Resource.Properties;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
  public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
  {
    /// <summary>
    /// fromRefresh decides the branch below: when true, the full field population runs even if
    /// SelectedForm is still null, and it also feeds into the final _isInitialLoad value.
    /// </summary>
    private async Task GetCrewAppaisalDetailById(bool fromRefresh)
    {
      // Declared outside the try so that a cancelled service call leaves it null, and the whole
      // population block is then skipped.
      CrewAppraisalHeader crewAppraisalHeader = (CrewAppraisalHeader) null;
      // Paired with RemoveIsBusy in the finally block, so the busy marker is released whether the
      // call succeeds, is cancelled or throws. Only OperationCanceledException is swallowed; any
      // other exception propagates after the finally runs.
      this.AddIsBusy();
      try
      {
        // The lookup is keyed by the current _cahId together with the crew id of CrewDetails, and
        // it uses the view model's current cancellation token.
        crewAppraisalHeader = await this.VMService.DataService.VesselOnboardCrewService.GetCrewAppaisalDetailById(this._cahId, this.CrewDetails.CrewId, this.GetCurrentCancellationToken());
      }
      catch (OperationCanceledException)
      {
      }
      finally
      {
        this.RemoveIsBusy();
      }
      // A null header, from cancellation or an empty result, skips all population. The
      // _isInitialLoad update at the end still runs.
      if (crewAppraisalHeader != null)
      {
        // Stored before branching so that _formId holds the header's form id on both paths.
        this._formId = crewAppraisalHeader.AfmId;
        // In the first-load path only the form is resolved; the fields in the else branch are not
        // filled during this same call.
        if (this.SelectedForm == null && !fromRefresh)
        {
          // The form entry whose AfmId equals the header's AfmId is picked. The result is null
          // when the header AfmId is blank, the list is null or no entry matches. For example,
          // header AfmId "F1" with a list entry "F1" selects that entry.
          this.SelectedForm = string.IsNullOrWhiteSpace(crewAppraisalHeader.AfmId) || this.AppraisalFormTypeList == null || !this.AppraisalFormTypeList.Any<AppraisalFormTypeViewModel>((System.Func<AppraisalFormTypeViewModel, bool>) (x => x.AfmId == crewAppraisalHeader.AfmId)) ? (AppraisalFormTypeViewModel) null : this.AppraisalFormTypeList.Where<AppraisalFormTypeViewModel>((System.Func<AppraisalFormTypeViewModel, bool>) (x => x.AfmId == crewAppraisalHeader.AfmId)).FirstOrDefault<AppraisalFormTypeViewModel>();
          if (this.SelectedForm == null)
          {
            // The flag is read at the end of this method, and possibly by RefreshDetails, to
            // decide _isInitialLoad; it is reset there.
            this._fromRefreshTrue = true;
            await this.RefreshDetails(true);
          }
        }
        else
        {
          // Awaited before any field is set. The SendToAppraisee rule further down reads
          // logDetails.
          await this.GetAuditLogsAsync();
          this.ReportDate = crewAppraisalHeader.ReportDate;
          this.ReviewStart = crewAppraisalHeader.ReviewStartDate;
          this.ReviewEnd = crewAppraisalHeader.ReviewEndDate;
          this.MasterComment = crewAppraisalHeader.MasterComment;
          // Names are shown as "Last, First", and only when both parts are non-blank; otherwise
          // the previous value is kept. For example, first "F" and last "L" give "L, F". The
          // appraiser name below follows the same rule.
          if (!string.IsNullOrWhiteSpace(crewAppraisalHeader.SubmittedByFirstName) && !string.IsNullOrWhiteSpace(crewAppraisalHeader.SubmittedByLastName))
            this.AppraisalSubmittedBy = crewAppraisalHeader.SubmittedByLastName + ", " + crewAppraisalHeader.SubmittedByFirstName;
          if (!string.IsNullOrWhiteSpace(crewAppraisalHeader.AppraiserFirstName) && !string.IsNullOrWhiteSpace(crewAppraisalHeader.AppraiserLastName))
            this.AppraisedByName = crewAppraisalHeader.AppraiserLastName + ", " + crewAppraisalHeader.AppraiserFirstName;
          // The rank code and description are copied unconditionally, so they can become null.
          this.AppraisedByRank = crewAppraisalHeader.AppraiserRankShortCode;
          this.AppraisedRnkDesc = crewAppraisalHeader.AppraiserRankDescription;
          // The appraiser lookup selection is rebuilt only when the header carries a permanent or
          // a temporary appraiser id and the lookup exists. The selected item is built from the
          // header's own appraiser fields; no search is run.
          if ((!string.IsNullOrWhiteSpace(crewAppraisalHeader.CrwIdAppraiser) || !string.IsNullOrWhiteSpace(crewAppraisalHeader.CrwIdTpAppraiser)) && this.CrewLookup != null)
          {
            ((BaseScrollCollection<BaseScrollItem<OnboardCrewSearchResponseViewModel>>) this.CrewLookup).SelectedItem = new BaseScrollItem<OnboardCrewSearchResponseViewModel>(new OnboardCrewSearchResponseViewModel(new OnboardCrewSearchResponse()
            {
              LastName = crewAppraisalHeader.AppraiserLastName,
              FirstName = crewAppraisalHeader.AppraiserFirstName,
              CrewId = crewAppraisalHeader.CrwIdAppraiser,
              RankId = crewAppraisalHeader.RnkIdAppraiser,
              CrewTempId = crewAppraisalHeader.CrwIdTpAppraiser,
              RankShortCode = crewAppraisalHeader.AppraiserRankShortCode,
              Rank = crewAppraisalHeader.AppraiserRankDescription
            }, this.NavigationContext, false));
            // The selected ids mirror the synthesized lookup item so the rest of the view model
            // sees the same appraiser.
            this.SelectedCrewId = crewAppraisalHeader.CrwIdAppraiser;
            this.SelectedRankId = crewAppraisalHeader.RnkIdAppraiser;
            this.SelectedCrewIdTemp = crewAppraisalHeader.CrwIdTpAppraiser;
            // The label and the text box are always set to opposite visibility. The label is used
            // only when there are no comments and the promotion expander is hidden.
            this.IsMasterCommentVisible = !this.HasComments && !this.IsPromotionExpanderVisible;
            this.IsMasterCommentTextBoxVisible = !this.IsMasterCommentVisible;
            // Editing needs a master login, an appraisal that is not the last one and a non-blank
            // appraiser rank. With team structure, the appraiser rank must also differ from the
            // logged-in crew member's rank. Without it, the rank must differ from the fixed rank
            // id.
            if (this.IsCrewTeamStructureApplicable)
              this.IsMasterCommentEditable = this._isMasterLogin && !this.IsLastAppraisal && !string.IsNullOrWhiteSpace(crewAppraisalHeader.RnkIdAppraiser) && this._loggedInCrewDetail != null && crewAppraisalHeader.RnkIdAppraiser != this._loggedInCrewDetail.RnkId;
            else
              this.IsMasterCommentEditable = this._isMasterLogin && !this.IsLastAppraisal && !string.IsNullOrWhiteSpace(crewAppraisalHeader.RnkIdAppraiser) && crewAppraisalHeader.RnkIdAppraiser != "VSHP00000002";
          }
          // The nullable flag is split across two backing fields: true gives consider=true and
          // not-recommended=false, false gives the reverse, and null clears both. The fields are
          // written directly, so each change notification is raised by hand.
          this._isConsiderForPromotion = crewAppraisalHeader.IsConsiderForPromotion.HasValue && crewAppraisalHeader.IsConsiderForPromotion.Value;
          this.RaisePropertyChanged<bool>((System.Linq.Expressions.Expression<System.Func<bool>>) (() => this.IsConsiderForPromotion));
          this._notRecommendedForPromotion = crewAppraisalHeader.IsConsiderForPromotion.HasValue && !crewAppraisalHeader.IsConsiderForPromotion.Value;
          this.RaisePropertyChanged<bool>((System.Linq.Expressions.Expression<System.Func<bool>>) (() => this.NotRecommendedForPromotion));
          // The Yes/No backing fields are updated only when the value is present. A null value
          // leaves their earlier values and raises no notification.
          this.IsAgreedWithSeafarer = crewAppraisalHeader.IsAgreedBySeaferer;
          if (this.IsAgreedWithSeafarer.HasValue)
          {
            this._isAgreedWithSeafarerYes = this.IsAgreedWithSeafarer.Value;
            this.RaisePropertyChanged<bool>((System.Linq.Expressions.Expression<System.Func<bool>>) (() => this.IsAgreedWithSeafarerYes));
            this._isAgreedWithSeafarerNo = !this.IsAgreedWithSeafarer.Value;
            this.RaisePropertyChanged<bool>((System.Linq.Expressions.Expression<System.Func<bool>>) (() => this.IsAgreedWithSeafarerNo));
          }
          // _cahId is overwritten with the id returned by the header.
          this._cahId = crewAppraisalHeader.CahId;
          this.AppraiseeComments = crewAppraisalHeader.AppraiseeComment;
          this.AppraisalConfirmationType = crewAppraisalHeader.AppraisalConfirmationTypeId;
          // Send-to-appraisee is on when any of these holds: the confirmation type matches the
          // fixed id, any audit log value contains the "returned with comments" status text, or it
          // is a self-appraisal. Log entries with a null NewValue are skipped.
          this.SendToAppraisee = crewAppraisalHeader != null && !string.IsNullOrWhiteSpace(crewAppraisalHeader.AppraisalConfirmationTypeId) && crewAppraisalHeader.AppraisalConfirmationTypeId == "GLAS00000056" || this.logDetails != null && this.logDetails.Any<PerformanceAppraisalLogDetailResponse>((System.Func<PerformanceAppraisalLogDetailResponse, bool>) (a => a.NewValue != null && a.NewValue.Contains(EnumsHelper.GetDescription<CrewAppraisalFormStatus>(CrewAppraisalFormStatus.ReturnedWithComments)))) || crewAppraisalHeader.IsSelfAppraisal.GetValueOrDefault();
          // Sending to the appraisee can be toggled only by a master login on an appraisal that is
          // not the last one.
          this.SendToAppraiseeEnable = this.IsLoginByMaster && !this.IsLastAppraisal;
          // Appraisee comments are editable only under those same conditions and only while the
          // appraisal has not been sent to the appraisee.
          this.AppraiseeCommentsEnable = !this.SendToAppraisee && this.IsLoginByMaster && !this.IsLastAppraisal;
          // The reason is matched by identifier against ReasonList. It is null when the list is
          // null or no entry matches.
          this.SelectedReason = this.ReasonList == null || !this.ReasonList.Any<Lookup>((System.Func<Lookup, bool>) (x => x.Identifier == crewAppraisalHeader.ReasonId)) ? (Lookup) null : this.ReasonList.Where<Lookup>((System.Func<Lookup, bool>) (x => x.Identifier == crewAppraisalHeader.ReasonId)).FirstOrDefault<Lookup>();
          // The backing field is set directly, and its notification is raised after the fallback.
          // When nothing matches, it defaults to a new Offshore lookup built from the enum key and
          // description.
          this._selectedAppraisalType = this.AppraisalTypeList == null || !this.AppraisalTypeList.Any<MarineLookup>((System.Func<MarineLookup, bool>) (x => x.Identifier == crewAppraisalHeader.AppraisalTypeId)) ? (MarineLookup) null : this.AppraisalTypeList.Where<MarineLookup>((System.Func<MarineLookup, bool>) (x => x.Identifier == crewAppraisalHeader.AppraisalTypeId)).FirstOrDefault<MarineLookup>();
          if (this._selectedAppraisalType == null)
            this._selectedAppraisalType = new MarineLookup()
            {
              Identifier = EnumsHelper.GetKeyValue<AppraisalType>(AppraisalType.Offshore),
              Description = EnumsHelper.GetDescription<AppraisalType>(AppraisalType.Offshore)
            };
          this.RaisePropertyChanged<MarineLookup>((System.Linq.Expressions.Expression<System.Func<MarineLookup>>) (() => this.SelectedAppraisalType));
          // Runs only when the header has item details and at least one section exists. Every
          // column whose AidId appears in the details is checked and receives that detail's CaiId;
          // if several details share an AidId, the last one's CaiId remains. Columns with no
          // matching detail are left as they were.
          if (crewAppraisalHeader.CrewItemDetail != null && crewAppraisalHeader.CrewItemDetail.Any<CrewAppraisalItemDetail>() && this.SectionsQuestionsList.Any<AppraisalItemSectionsResponseViewModel>())
            this.SectionsQuestionsList.ToList<AppraisalItemSectionsResponseViewModel>().ForEach((System.Action<AppraisalItemSectionsResponseViewModel>) (x => x.AppraisalItemQuestions.ForEach((System.Action<AppraisalItemQuestionsResponseViewModel>) (y =>
            {
              y.Columns.ForEach((System.Action<ScaleGenericColumn>) (z => ((IEnumerable<CrewAppraisalItemDetail>) crewAppraisalHeader.CrewItemDetail).Where<CrewAppraisalItemDetail>((System.Func<CrewAppraisalItemDetail, bool>) (a => a.AidId == z.AidId)).ToList<CrewAppraisalItemDetail>().ForEach((System.Action<CrewAppraisalItemDetail>) (b =>
              {
                z.IsChecked = true;
                z.CaiId = b.CaiId;
              }))));
              // On the last appraisal, every answer column of the question is disabled and its
              // comment is locked.
              if (this.IsLastAppraisal)
              {
                y.Columns.ForEach((System.Action<ScaleGenericColumn>) (item => item.IsEnabled = false));
                y.CanEditComment = false;
              }
              // The question comment comes from the first detail whose AidId matches any of the
              // question's columns, or is null when none does.
              y.Comments = crewAppraisalHeader.CrewItemDetail.Any<CrewAppraisalItemDetail>((System.Func<CrewAppraisalItemDetail, bool>) (s => y.Columns.Any<ScaleGenericColumn>((System.Func<ScaleGenericColumn, bool>) (q => q.AidId == s.AidId)))) ? crewAppraisalHeader.CrewItemDetail.Where<CrewAppraisalItemDetail>((System.Func<CrewAppraisalItemDetail, bool>) (s => y.Columns.Any<ScaleGenericColumn>((System.Func<ScaleGenericColumn, bool>) (q => q.AidId == s.AidId)))).FirstOrDefault<CrewAppraisalItemDetail>().Comments : (string) null;
            }))));
          // For each comment header, the comments with the same ActId are wrapped and appended
          // after any existing entries, not replacing them.
          if (crewAppraisalHeader.CrewAppraisalCommentDetail != null && crewAppraisalHeader.CrewAppraisalCommentDetail.Any<CrewAppraisalComment>() && this.CommentsCollection.Any<AppraisalCommentsHeadersResponseViewModel>())
            this.CommentsCollection.ToList<AppraisalCommentsHeadersResponseViewModel>().ForEach((System.Action<AppraisalCommentsHeadersResponseViewModel>) (x =>
            {
              // The counter is local to each header, so numbering restarts at 1 per section. For
              // example, three matching comments get sequence numbers 1, 2 and 3.
              int srno = 0;
              // A missing collection is created so that AddRange below has a target.
              if (x.CrewAppraisalComments == null)
                x.CrewAppraisalComments = new CrewAppraisalCommentEditableCollection();
              List<CrewAppraisalCommentViewModel> list = new List<CrewAppraisalCommentViewModel>();
              list.AddRange(((IEnumerable<CrewAppraisalComment>) crewAppraisalHeader.CrewAppraisalCommentDetail).Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (y => y.ActId == x.ActId)).Select<CrewAppraisalComment, CrewAppraisalCommentViewModel>((System.Func<CrewAppraisalComment, CrewAppraisalCommentViewModel>) (z =>
              {
                CrewAppraisalCommentViewModel appraisalCommentViewModel = new CrewAppraisalCommentViewModel(z, x.IsMandatory.GetValueOrDefault(), x.CanEditComment, this.NavigationContext, false);
                int num = srno + 1;
                srno = num;
                int? nullable = new int?(num);
                appraisalCommentViewModel.SequenceNumber = nullable;
                return appraisalCommentViewModel;
              })));
              ((SpecialisedObservableCollection<CrewAppraisalCommentViewModel>) x.CrewAppraisalComments).AddRange((IEnumerable<CrewAppraisalCommentViewModel>) list);
              // This return leaves only the current header's lambda; the loop moves on to the next
              // header.
              if (x.CrewAppraisalComments == null || !x.CrewAppraisalComments.Any<CrewAppraisalCommentViewModel>())
                return;
              // Every comment in the collection gets its start dirty mark, including entries that
              // were present before this call.
              x.CrewAppraisalComments.ToList<CrewAppraisalCommentViewModel>().ForEach((System.Action<CrewAppraisalCommentViewModel>) (y => ((BaseEntityWrapper<CrewAppraisalComment>) y).SetStartMarkDirty()));
            }));
          // Runs after the loop above, so text-box headers have also received list entries. Each
          // field below is copied from the first comment whose ActId equals the header's ActId.
          if (crewAppraisalHeader.CrewAppraisalCommentDetail != null && crewAppraisalHeader.CrewAppraisalCommentDetail.Any<CrewAppraisalComment>() && this.CommentsCollection.Any<AppraisalCommentsHeadersResponseViewModel>())
            this.CommentsCollection.ToList<AppraisalCommentsHeadersResponseViewModel>().Where<AppraisalCommentsHeadersResponseViewModel>((System.Func<AppraisalCommentsHeadersResponseViewModel, bool>) (x => x.IsTextBoxCommentType)).ToList<AppraisalCommentsHeadersResponseViewModel>().ForEach((System.Action<AppraisalCommentsHeadersResponseViewModel>) (y =>
            {
              if (crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>() != null)
              {
                y.TextBoxTypeAppraisalComment = crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>().Description;
                y.CrewFirstName = crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>().CrewFirstName;
                y.CrewLastName = crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>().CrewLastName;
                y.CrewRankDescription = crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>().RankDescription;
                y.CadId = crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>().CadId;
                y.CrewId = crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>().CrewId;
                y.CrewIdTemp = crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>().CrewIdTemp;
                y.RnkId = crewAppraisalHeader.CrewAppraisalCommentDetail.Where<CrewAppraisalComment>((System.Func<CrewAppraisalComment, bool>) (z => z.ActId == y.ActId)).FirstOrDefault<CrewAppraisalComment>().RnkId;
              }
              else
              {
                // With no matching comment, the text and CadId become empty strings, while the
                // crew and rank fields become null.
                y.TextBoxTypeAppraisalComment = string.Empty;
                y.CadId = string.Empty;
                y.CrewFirstName = (string) null;
                y.CrewLastName = (string) null;
                y.CrewRankDescription = (string) null;
                y.CrewId = (string) null;
                y.CrewIdTemp = (string) null;
                y.RnkId = (string) null;
              }
            }));
          // Each training need is appended with its own empty RatingsList. Every item in
          // RecommendedTrainingList, including earlier ones, then gets its start dirty mark.
          if (crewAppraisalHeader.CrewAppraisalTrainingNeeds != null && crewAppraisalHeader.CrewAppraisalTrainingNeeds.Any<AppraisalTrainingNeeds>())
          {
            this.RecommendedTrainingList.AddRange(((IEnumerable<AppraisalTrainingNeeds>) crewAppraisalHeader.CrewAppraisalTrainingNeeds).Select<AppraisalTrainingNeeds, AppraisalTrainingNeedsViewModel>((System.Func<AppraisalTrainingNeeds, AppraisalTrainingNeedsViewModel>) (x => new AppraisalTrainingNeedsViewModel(x, this.NavigationContext, false)
            {
              RatingsList = new SpecialisedObservableCollection<AppraisalItemDetailsResponseViewModel>(this.NavigationContext)
            })));
            ((IEnumerable<AppraisalTrainingNeedsViewModel>) this.RecommendedTrainingList).ForEach<AppraisalTrainingNeedsViewModel>((System.Action<AppraisalTrainingNeedsViewModel>) (r => ((BaseEntityWrapper<AppraisalTrainingNeeds>) r).SetStartMarkDirty()));
          }
          // The raw objective list is kept in _objectiveList. Each wrapper receives the vessel id
          // and the team-structure flag.
          if (crewAppraisalHeader.CrewObjectiveDetail != null && crewAppraisalHeader.CrewObjectiveDetail.Any<CrewObjectiveReview>())
          {
            this._objectiveList = crewAppraisalHeader.CrewObjectiveDetail;
            this.ObjectiveReviewList.AddRange(((IEnumerable<CrewObjectiveReview>) crewAppraisalHeader.CrewObjectiveDetail).Select<CrewObjectiveReview, CrewObjectiveReviewViewModel>((System.Func<CrewObjectiveReview, CrewObjectiveReviewViewModel>) (x => new CrewObjectiveReviewViewModel(x, this.NavigationContext, false, this._vesselId)
            {
              IsTeamStructureApplicable = this.IsCrewTeamStructureApplicable
            })));
            ((IEnumerable<CrewObjectiveReviewViewModel>) ((IEnumerable<CrewObjectiveReviewViewModel>) this.ObjectiveReviewList).ToList<CrewObjectiveReviewViewModel>()).ForEach((System.Action<CrewObjectiveReviewViewModel>) (x =>
            {
              // The status is copied into ObjectiveStatusId. Objectives added by the office are
              // treated as review completed or cancelled.
              x.ObjectiveStatusId = x.StatusId;
              x.IsReviewCompletedCancelled = x.IsReviewCompletedCancelled || x.IsAddedByOffice;
            }));
            // On the last appraisal, every objective is marked completed or cancelled, which
            // overrides the rule above.
            if (this.IsLastAppraisal)
              ((IEnumerable<CrewObjectiveReviewViewModel>) ((IEnumerable<CrewObjectiveReviewViewModel>) this.ObjectiveReviewList).ToList<CrewObjectiveReviewViewModel>()).ForEach((System.Action<CrewObjectiveReviewViewModel>) (x => x.IsReviewCompletedCancelled = true));
          }
        }
      }
      // When the flag was set, _isInitialLoad becomes !IsLastAppraisal combined with fromRefresh,
      // and the flag is cleared. In the unmatched-form path of this call fromRefresh is false, so
      // the result is false. Otherwise the result is simply !IsLastAppraisal; for example, an
      // appraisal that is not the last one gives true.
      if (this._fromRefreshTrue)
      {
        this._isInitialLoad = !this.IsLastAppraisal & fromRefresh;
        this._fromRefreshTrue = false;
      }
      else
        this._isInitialLoad = !this.IsLastAppraisal;
    }
  }
}
