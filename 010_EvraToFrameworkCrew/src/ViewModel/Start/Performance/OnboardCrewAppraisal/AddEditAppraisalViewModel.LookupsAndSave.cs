/*
 * Loads the lookups for the add/edit appraisal screen and decides whether, and how, it may be
 * saved. Each fetch method wraps one CrewingDataserviceAPI call between AddIsBusy and
 * RemoveIsBusy, ignores cancellation, and writes the result into a view-model property or list,
 * using the token the caller supplies. SetAppraisalFormTypeAsync merges the vessel's form types
 * into the existing list and picks a form for a new appraisal. CanSave applies either the draft or
 * the non-draft rules, and Save swaps the appraiser validation rule by source type, validates,
 * checks for a duplicate service/type combination, then starts the save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Threading;
using System.Threading.Tasks;

using Telerik.Windows.Controls.Navigation;

using EvraTo.Contracts;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;

using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance.OnboardCrewAppraisal
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        #region -------------- Private Members ---------------

        /// <summary>
        /// With a blank vesselId nothing is fetched and only the details are refreshed.
        /// </summary>
        private async Task SetAppraisalFormTypeAsync(string vesselId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(vesselId))
            {
                // Stays null if the call is cancelled, which sends control to the Reset branch
                // below.
                List<AppraisalFormType> result = null;
                AddIsBusy();
                // Only cancellation is caught; other exceptions propagate after the finally block
                // has released the busy state.
                try
                {
                    result = await VMService.DataService.CrewingDataserviceAPI.GetAppraisalFormType(vesselId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Merges by AfmId instead of rebuilding the list, so matching forms keep their
                // existing view models. For example, old {A,B} and new {B,C} adds C, removes A and
                // keeps B. When the current list is empty, every returned form is added.
                if (result != null && result.Any())
                {
                    // add new items which are not in the list
                    List<AppraisalFormType> toBeAdd = AppraisalFormTypeList != null && AppraisalFormTypeList.Any()? result.Where(newForm => !AppraisalFormTypeList.Any(oldForm => Equals(oldForm.AfmId, newForm.AfmId))).ToList():result;
                    // remove items which are not in the result (not in the actual list)
                    List<AppraisalFormTypeViewModel> toBeRemove = AppraisalFormTypeList != null && AppraisalFormTypeList.Any() ? AppraisalFormTypeList.Where(oldForm => !result.Any(newForm => Equals(oldForm.AfmId, newForm.AfmId))).ToList() : null;
                    // update list
                    if (toBeAdd != null && toBeAdd.Any())
                        AppraisalFormTypeList.AddRange(toBeAdd.Select(x => new AppraisalFormTypeViewModel(x, NavigationContext)).ToList());
                    if (toBeRemove != null && toBeRemove.Any())
                    {
                        // Removed form view models are cleaned up before they leave the list.
                        toBeRemove.ForEach(form => form.Cleanup());
                        AppraisalFormTypeList.RemoveRange(toBeRemove);
                    }
                    // The selection may change only if nothing is selected or the selected form is
                    // no longer in the list, for example because it was just removed.
                    bool canChangeSelectedForm = SelectedForm == null || AppraisalFormTypeList == null 
                        || !AppraisalFormTypeList.Any(form => Equals(form, SelectedForm));
                    // For a new appraisal, the first form flagged IsDefault wins, and a null flag
                    // counts as false. In edit mode, or when the current selection is still valid,
                    // SelectedForm is not reassigned and RefreshDetails is awaited instead.
                    if (!_isEditMode && AppraisalFormTypeList.Any(x => x.IsDefault.GetValueOrDefault())
                        && canChangeSelectedForm)
                    {
                        SelectedForm = AppraisalFormTypeList.FirstOrDefault(x => x.IsDefault.GetValueOrDefault());
                    }
                    else if (!_isEditMode && canChangeSelectedForm)
                    {
                        // With no default form, a new appraisal falls back to the first form in
                        // the list.
                        SelectedForm = AppraisalFormTypeList.FirstOrDefault();
                    }
                    else
                        await RefreshDetails();
                }
                else
                {
                    // An empty, null or cancelled result clears the form list.
                    AppraisalFormTypeList.Reset();
                }
            }
            else
            {
                // Without a vessel there are no forms to load, but the details are still
                // refreshed.
                await RefreshDetails();
            }
        }

        private async Task SetCrewHeaderAsync(string crewId, CancellationToken token)
        {
            // Cleared first so that a blank id, a cancelled call or a null response never leaves
            // the previous crew's header in place.
            _crewPreview = null;
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    _crewPreview = await VMService.DataService.CrewingDataserviceAPI.GetCrewHeaderDetailById(crewId, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (_crewPreview != null)
                {
                    UpdateCrewHeaderDetails();
                }
            }
        }

        /// <summary>
        /// Builds the display name as "Last, First". With only a last name the result is "Last, "
        /// with a trailing separator, and with only a first name it is the first name. If both are
        /// blank, CrewFullName keeps its old value.
        /// </summary>
        private void UpdateCrewHeaderDetails()
        {
            NatId = _crewPreview.NationalityId;
            PcnNumber = _crewPreview.PCN;
            if(string.IsNullOrWhiteSpace(_crewPreview.LastName) && !string.IsNullOrWhiteSpace(_crewPreview.FirstName))
            {
                CrewFullName = _crewPreview.FirstName;
            }
            else if(!string.IsNullOrWhiteSpace(_crewPreview.LastName))
            {
                CrewFullName = _crewPreview.LastName + ", " + (!string.IsNullOrWhiteSpace(_crewPreview.FirstName) ? _crewPreview.FirstName : string.Empty);
            }
        }
        /// <summary>
        /// A blank crewId or a cancelled call leaves ActiveTrainingNeedsCount unchanged. The second
        /// argument is passed as null.
        /// </summary>
        private async Task SetActiveTrainingNeedsCountAsync(string crewId, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(crewId))
            {
                AddIsBusy();
                try
                {
                    ActiveTrainingNeedsCount = await VMService.DataService.CrewingDataserviceAPI.GetTrainingDetailCountByCrewId(crewId, null, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// This and the next two methods differ only in the lookup code and the target property. On
        /// cancellation the property keeps its previous value.
        /// </summary>
        private async Task FetchObjectivesStatusListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ObjectivesStatusList = await VMService.DataService.CrewingDataserviceAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.OBJECTIVESTATUSFLAG, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        private async Task FetchReviewBysListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                ReviewBysList = await VMService.DataService.CrewingDataserviceAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.OBJECTIVEREVIEWBY, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        private async Task FetchAppraisalTypeListAsync(CancellationToken token)
        {
            AddIsBusy();
            try
            {
                AppraisalTypeList = await VMService.DataService.CrewingDataserviceAPI.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.APPRAISALTYPE, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// ReasonList is replaced only when a non-empty result arrives, so a cancelled call keeps
        /// the current reasons.
        /// </summary>
        private async Task FetchAppraisalReasonAsync(CancellationToken token)
        {
            List<Lookup> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetAppraisalReason(token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                ReasonList.Clear();
                ReasonList.AddRange(result);
                if (!_isEditMode)
                {
                    // A new appraisal preselects the reason with this identifier, or null if it is
                    // absent. In edit mode the existing selection is kept.
                    SelectedReason = ReasonList.FirstOrDefault(x => x.Identifier == "GLAS00000003");
                }
            }
        }
        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the first alternative implies the second. The
        /// result therefore depends only on NavigationContext being non-null and dirty, and the
        /// sections check does not change it.
        /// </summary>
        private bool CanSaveAsDraft()
        {
            var validData = NavigationContext != null && SectionsQuestionsList != null &&
                SectionsQuestionsList.Any() && NavigationContext.IsDirty || NavigationContext != null && NavigationContext.IsDirty;
            // A finalised appraisal can never be saved as a draft, even with unsaved changes.
            if (validData && AppraisalStatusId == EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.FINALISED))
            {
                validData = false;
            }

            return validData;
        }

        /// <summary>
        /// Requires every section to be completed. When HasComments is set, it also requires all
        /// comments to be added, at least one entry in each mandatory objection comment whose
        /// category is not NONE, valid entries throughout those, and non-blank text in each
        /// mandatory overall recommendation. The appraiser must also have agreed and the context
        /// must be dirty.
        /// </summary>
        private bool CanSaveAsNotDraft()
        {
            return SectionsQuestionsList != null && SectionsQuestionsList.Any() &&
                    SectionsQuestionsList.ToList().All(x => x.IsCompleted) &&
                    (!HasComments || (IsAllCommentAdded && CommentsCollection != null && CommentsCollection.Any() &&
                        CommentsCollection.Where(x => x.IsMandatory.GetValueOrDefault() && x.CommentTypeId == EnumsHelper.GetKeyValue(AppraisalCommentType.OBJECTIONS) && x.CategoryId != EnumsHelper.GetKeyValue(AppraisalCommentsCategory.NONE)).All(y => y.CrewAppraisalComments.Any()) &&
                        CommentsCollection.Where(x => x.IsMandatory.GetValueOrDefault() && x.CommentTypeId == EnumsHelper.GetKeyValue(AppraisalCommentType.OVERALLRECOMMENDATION)).All(y => !string.IsNullOrWhiteSpace(y.TextBoxTypeAppraisalComment)) &&
                        CommentsCollection.Where(x => x.IsMandatory.GetValueOrDefault() && x.CommentTypeId == EnumsHelper.GetKeyValue(AppraisalCommentType.OBJECTIONS) && x.CategoryId != EnumsHelper.GetKeyValue(AppraisalCommentsCategory.NONE) && x.CrewAppraisalComments != null && x.CrewAppraisalComments.Any())
                                .All(y => y.CrewAppraisalComments.ToList().All(z => z.Validate()))
                    )) &&
                    NavigationContext != null && IsAppraiserAgreed && NavigationContext.IsDirty;
        }

        private bool CanSave()
        {
            // The draft status flag alone picks which rule set applies.
            return IsAppraisalStatusIsSaveAsDraft ? CanSaveAsDraft() : CanSaveAsNotDraft();
        }

        /// <summary>
        /// Declared async void, so callers cannot await it or observe its exceptions. Only one
        /// appraiser rule is active at a time: the vessel source validates the rank-based appraiser
        /// list, and any other source validates the responsibility user. The ContainsKey check
        /// stops the same rule from being registered twice.
        /// </summary>
        private async void Save()
        {
            if (IsSourceTypeVessel)
            {
                if (!ValidationRules.ContainsKey("SelectedVesselAppraiserForRankList"))
                {
                    AddPropertyValidation(() => SelectedVesselAppraiserForRankList,
                        () => SelectedVesselAppraiserForRankList == null || string.IsNullOrWhiteSpace(SelectedVesselAppraiserForRankList.Identifier) ? "Appraiser cannot be blank." : string.Empty);
                }
                RemovePropertyValidation(() => SelectedVesselResponsibilityUserDetails);
            }
            else
            {
                if (!ValidationRules.ContainsKey("SelectedVesselResponsibilityUserDetails"))
                {
                    AddPropertyValidation(() => SelectedVesselResponsibilityUserDetails,
                        () => SelectedVesselResponsibilityUserDetails == null ? "Appraiser cannot be blank." : string.Empty);
                }
                RemovePropertyValidation(() => SelectedVesselAppraiserForRankList);
            }

            if (Validate())
            {
                // Clean objective reviews are skipped, and any dirty ones must all validate before
                // saving.
                if (!ObjectiveReviewList.Any(x => x.IsDirty) || (ObjectiveReviewList.Any(x => x.IsDirty) && ObjectiveReviewList.Where(x => x.IsDirty).All(x => x.Validate())))
                {
                    // Without the service id the duplicate check cannot run, so the user is
                    // alerted and the save stops.
                    if(string.IsNullOrWhiteSpace(_setId))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Custom, "Service details missing!");
                        return;
                    }
                    // The previous token is released first, so this save and its duplicate check
                    // run under a fresh token.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();

                    // The helper's result is negated, so a false return is treated as an existing
                    // combination.
                    var combinationAlreadyExists = !(await GetIsServiceRecordAndAppraisalTypeCombinationExistOrNotAsync(_setId, AppraisalTypeId, _cahId,token));
                    if(combinationAlreadyExists)
                    {
                        // The type description is lowercased into the prompt and is empty when no
                        // type is selected.
                        string typedesc = SelectedAppraisalType != null ? SelectedAppraisalType.Description : string.Empty;
                        VMService.DialogService.Confirm(string.Format("The {0} already exists for the same service. Do you still wish to create another one?", typedesc.ToLower()), (isConfirm) =>
                        {
                            // A null dialog result counts as "no", and the save task is started
                            // without being awaited.
                            if(isConfirm.GetValueOrDefault())
                            {
                                var task = AddEditCrewAppaisalDetailAsync(token);
                            }
                        });
                    }
                    else
                    {
                        var task = AddEditCrewAppaisalDetailAsync(token);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the current draft status into IsSaveAsDraft and raises the change notification
        /// explicitly so that bindings refresh.
        /// </summary>
        void UpdateIsSaveAsDraft()
        {
            IsSaveAsDraft = IsAppraisalStatusIsSaveAsDraft;
            RaisePropertyChanged(() => IsSaveAsDraft);
        }
        #endregion ------------ End Private Members -------------
    }
}
