/*
 * Supplies design-time sample data for the appraisal screen and implements the save, save-as-draft
 * and reopen commands together with their enabling predicates. Save and SaveAsDraft follow the
 * same path: set and announce IsSaveAsDraft, run Validate and ValidateRatingList, require every
 * dirty objective review to validate, then call AddEditCrewAppaisalDetail with SignedByAppraiser
 * or Draft. Save adds a gate for new appraisals with one particular reason, which reads
 * _validationAppraisalDetails; FetchValidationAppraisalDetails can load those details from the
 * onboard crew service. Reopen confirms with the user and then navigates into the reopen flow with
 * the current appraisal, set and vessel ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
using EvraTo.Framework.Common.Model.VesselOnboardCrew;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.CrewMaintenance;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.AppraisalManagement;
using Lookup = EvraTo.DataServices.Shared.Contracts.Common.Lookup;
using EvraTo.Contracts.Custom;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Contracts;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public partial class AddEditAppraisalViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Fills the bound properties with fixed sample content: one form type, one section holding
        /// one question, six scale columns, reasons, statuses and empty objective and training
        /// collections.
        /// </summary>
        private void LoadDummyData()
        {
          
            // The form type, form details, section and question view models are built against
            // NavigationContext.DesignContext(), while the scale columns below take the instance's
            // NavigationContext.
            SpecialisedObservableCollection<AppraisalFormTypeViewModel> FormTypes = new SpecialisedObservableCollection<AppraisalFormTypeViewModel>()
            {
                new AppraisalFormTypeViewModel(new Contracts.Custom.AppraisalManagement.AppraisalFormType() { AfmName = "Form 1", IsDefault = true }, NavigationContext.DesignContext())
            };

            AppraisalFormTypeList = FormTypes;
            // The list holds a single entry, so this selects the "Form 1" form type.
            SelectedForm = AppraisalFormTypeList.FirstOrDefault();

            FormDetails = new AppraisalMaintainerFormDetailsResponseViewModel(new AppraisalMaintainerFormDetailsResponse()
            {
                FormName = "Form 1",
                Status = "Pending",
                Version = "Veserion 1",
            }, NavigationContext.DesignContext());

            SectionsQuestionsList = new SpecialisedObservableCollection<AppraisalItemSectionsResponseViewModel>();
            SectionsQuestionsList.Add(new AppraisalItemSectionsResponseViewModel(new AppraisalItemSectionsResponse()
            {
                Description = "Understanding engagement in, and contribution to the company values and development of business.",
                SortOrder = 1,
                Title = "Company Focus"
            }, NavigationContext.DesignContext())
            {
                // Each question carries its own Columns list, giving the wording shown for each
                // scale level of that question.
                AppraisalItemQuestions = new List<AppraisalItemQuestionsResponseViewModel>()
                {
                    new AppraisalItemQuestionsResponseViewModel(new AppraisalItemQuestionsResponse()
                    {
                        SequenceNumber = "1",
                        SortOrder = 1,
                        Title = "Commitment to Company Values"
                    }, NavigationContext.DesignContext(), false)
                    {
                        Columns = new List<ScaleGenericColumn>()
                        {
                            new ScaleGenericColumn(NavigationContext)
                            {
                                 // Identifiers here use the same strings as the header columns in
                                 // ColumnsList, which is what pairs a question's level text with a
                                 // scale header.
                                 Identifier = "GLAS000001", Value = "Shows negative perception of  the company values."
                            },
                            new ScaleGenericColumn(NavigationContext)
                            {
                                Identifier = "GLAS000002", Value = "Is unaware of  the company values."
                            },
                            new ScaleGenericColumn(NavigationContext)
                            {
                                Identifier = "GLAS000003", Value = "Understand the company values."
                            },
                            new ScaleGenericColumn(NavigationContext)
                            {
                                Identifier = "GLAS000004", Value = "Acknowledges and explores the values by asking constructive questions."
                            },
                             new ScaleGenericColumn(NavigationContext)
                            {
                                Identifier = "GLAS000004", Value = "Appreciates and makes an effort to embed the values in everyday work."
                            },
                               new ScaleGenericColumn(NavigationContext)
                            {
                                Identifier = "GLAS000005", Value ="Promote the values through positive enforcement towards peers."
                            }
                        }
                    }
                }
            });



            // Header columns of the rating scale, all in the "Scale" header group and using the
            // same cell and header templates; Value runs from "0" to "5" across the six entries.
            ColumnsList = new List<ScaleGenericColumn>();
            ColumnsList.Add(new ScaleGenericColumn(NavigationContext)
            {
                Identifier = "GLAS000001",
                Header = "UNSATISFACTORY",
                ContentTemplate = "QuestionCellTemplate",
                HeaderGroupName = "Scale",
                HeaderStyle = "DynamicColumnHeaderStyle",
                Value = "0",
                HeaderGroupTemplate = "ScaleGroupHeaderTemplate",
                ScaleColor = "#ffca2b"
            }
            );

            ColumnsList.Add(new ScaleGenericColumn(NavigationContext)
            {
                Identifier = "GLAS000002",
                Header = "INSUFFICIENT",
                ContentTemplate = "QuestionCellTemplate",
                HeaderGroupName = "Scale",
                HeaderStyle = "DynamicColumnHeaderStyle",
                Value = "1",
                HeaderGroupTemplate = "ScaleGroupHeaderTemplate",
                ScaleColor = "#FFFF8D1F"
            }
            );

            ColumnsList.Add(new ScaleGenericColumn(NavigationContext)
            {
                Identifier = "GLAS000003",
                Header = "QUALIFIED",
                ContentTemplate = "QuestionCellTemplate",
                HeaderGroupName = "Scale",
                HeaderStyle = "DynamicColumnHeaderStyle",
                Value = "2",
                HeaderGroupTemplate = "ScaleGroupHeaderTemplate",
                ScaleColor = "#FF52A829"
            }
            );

            ColumnsList.Add(new ScaleGenericColumn(NavigationContext)
            {
                Identifier = "GLAS000004",
                Header = "PROFICIENT",
                ContentTemplate = "QuestionCellTemplate",
                HeaderGroupName = "Scale",
                HeaderStyle = "DynamicColumnHeaderStyle",
                Value = "3",
                HeaderGroupTemplate = "ScaleGroupHeaderTemplate",
                ScaleColor = "#FFBAB9BA"
            }
            );

            ColumnsList.Add(new ScaleGenericColumn(NavigationContext)
            {
                Identifier = "GLAS000005",
                Header = "EXCELLENT",
                ContentTemplate = "QuestionCellTemplate",
                HeaderGroupName = "Scale",
                HeaderStyle = "DynamicColumnHeaderStyle",
                Value = "4",
                HeaderGroupTemplate = "ScaleGroupHeaderTemplate",
                ScaleColor = "#FFFF2905"
            }
            );
            // Unlike the other five columns, this last one also sets GroupHeaderStyle.
            ColumnsList.Add(new ScaleGenericColumn(NavigationContext)
            {
                Identifier = "GLAS000006",
                Header = "OUTSTANDING",
                ContentTemplate = "QuestionCellTemplate",
                HeaderGroupName = "Scale",
                GroupHeaderStyle = "DynamicColumnHeaderStyle",
                HeaderStyle = "DynamicColumnHeaderStyle",
                Value = "5",
                HeaderGroupTemplate = "ScaleGroupHeaderTemplate",
                ScaleColor = "#1A5859"
            }
            );

            // These sample reasons set only Description, so their Identifier is never filled in
            // here.
            ReasonList = new List<Lookup>()
            {
                new Lookup()
                {
                    Description="Appraiser leaving vessel"
                },
                new Lookup()
                {
                    Description="Person signing off vessel"
                },
                new Lookup()
                {
                    Description="Special report"
                }
            };

            // Statuses use the same text for Description and Identifier.
            StatusList = new List<MarineLookup>()
            {
                new MarineLookup()
                {
                    Description="Close",
                    Identifier="Close"
                },
                new MarineLookup()
                {
                    Description="Open",
                    Identifier="Open"
                }
            };

            // Picks the first sample reason, "Appraiser leaving vessel".
            SelectedReason = ReasonList.FirstOrDefault();
            // Starts the objective review and recommended training collections empty rather than
            // null, because Save, SaveAsDraft and ValidateRatingList enumerate or test them.
            ObjectiveReviewList = new CrewObjectiveReviewCollection();


            RecommendedTrainingList = new RecommendedTrainingCollections();
        }

        /// <summary>
        /// Enables the final save only when every section is completed, the comment rules hold,
        /// NavigationContext exists and IsAppraiserAgreed is true; even then the result is
        /// NavigationContext.IsDirty, so an unchanged form can't be saved.
        /// </summary>
        private bool CanSave()
        {
            // When HasComments is true, IsAllCommentAdded must hold and the comment list must be
            // non-empty. Mandatory previous-appraisal comments whose category is not None each
            // need at least one entry, and each of those entries must pass Validate. Every
            // mandatory overall comment needs non-blank text. When HasComments is false, none of
            // the comment checks apply.
            if (SectionsQuestionsList != null && SectionsQuestionsList.Any() && SectionsQuestionsList.ToList().All(x => x.IsCompleted) &&
                (!HasComments || (IsAllCommentAdded &&
                 CommentsCollection != null && CommentsCollection.Any() && CommentsCollection.Where(x => x.IsMandatory.GetValueOrDefault()
                 && x.CommentTypeId == EnumsHelper.GetKeyValue(AppraisalCommentType.PreviousAppraisal) && x.CategoryId !=
                 EnumsHelper.GetKeyValue(AppraisalCommentsCategory.None))
                     .All(y => y.CrewAppraisalComments.Any()) &&
                 CommentsCollection.Where(x => x.IsMandatory.GetValueOrDefault() &&
                                               x.CommentTypeId ==
                                               EnumsHelper.GetKeyValue(AppraisalCommentType.OverallComment))
                     .All(y => !string.IsNullOrWhiteSpace(y.TextBoxTypeAppraisalComment)) &&
                 CommentsCollection.Where(x => x.IsMandatory.GetValueOrDefault() && x.CommentTypeId ==
                                               EnumsHelper.GetKeyValue(AppraisalCommentType.PreviousAppraisal) &&
                                               x.CategoryId !=
                                               EnumsHelper.GetKeyValue(AppraisalCommentsCategory.None) && x.CrewAppraisalComments != null &&
                                               x.CrewAppraisalComments.Any()).All(y =>
                     y.CrewAppraisalComments.ToList().All(z => z.Validate())))) && NavigationContext != null &&
                IsAppraiserAgreed)
            {
                return NavigationContext.IsDirty;
            }

            return false;
        }
        /// <summary>
        /// Final save that marks the appraisal signed by the appraiser.
        /// </summary>
        private void Save()
        {
            // IsSaveAsDraft is set and announced before Validate runs, so validation can tell a
            // final save from a draft.
            IsSaveAsDraft = false;
            RaisePropertyChanged(() => IsSaveAsDraft);
            if (this.Validate() && ValidateRatingList())
            {
                bool canSave = true;
                // The signing-off check applies only to a new appraisal (not edit mode) with
                // service and vessel ids present and a selected reason whose Identifier equals
                // "GLAS00000003"; other saves skip it.
                if (!string.IsNullOrWhiteSpace(_serviceId) &&
                    !String.IsNullOrWhiteSpace(_vesselId) && SelectedReason != null &&
                    SelectedReason.Identifier == "GLAS00000003" && !_isEditMode)
                {

                    canSave = CanSaveAppraisalForPersonSigningOffVessel();

                }
                if (!canSave)
                    return;
                // Passes when no objective review is dirty, or when every dirty one validates;
                // unchanged reviews are never validated.
                if (ObjectiveReviewList.Any(x => x.IsDirty) == false || (ObjectiveReviewList.Where(x => x.IsDirty)
                    .All(x => x.Validate())))
                {
                    AddEditCrewAppaisalDetail(CrewAppraisalFormStatus.SignedByAppraiser);

                }
            }

        }

        /// <summary>
        /// Returns true when sign-on meeting and feedback are not enforced, or when both the
        /// sign-on meeting and the mid-term feedback exist. Otherwise it shows one error naming
        /// whichever is missing (or both) and returns false. With no loaded details it returns
        /// false and shows no message.
        /// </summary>
        private bool CanSaveAppraisalForPersonSigningOffVessel()
        {

            if (_validationAppraisalDetails == null)
                return false;
            if (_validationAppraisalDetails.IsEnforceSignOnMeetingAndFeedback == false || (_validationAppraisalDetails.IsSignonMeetingExists && _validationAppraisalDetails.IsMidTermFeedbackExists))
                return true;

            if (_validationAppraisalDetails.IsSignonMeetingExists == false && _validationAppraisalDetails.IsMidTermFeedbackExists == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot create appraisal as Signon meeting and Mid-Term feedback is not completed");
                return false;
            }
            if (_validationAppraisalDetails.IsSignonMeetingExists == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot create appraisal as Signon meeting is not completed");
                return false;
            }
            if (_validationAppraisalDetails.IsMidTermFeedbackExists == false)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Cannot create appraisal as Mid-Term feedback is not completed");
                return false;
            }
            return false;
        }

        /// <summary>
        /// Asks the onboard crew service whether an appraisal may be created for the current
        /// service and vessel ids, keeping the busy indicator raised during the call.
        /// </summary>
        private async Task<ValidateAppraisalForPersonSigningOffVesselResponse> FetchValidationAppraisalDetails()
        {
            // Stays null when the call is cancelled; CanSaveAppraisalForPersonSigningOffVessel
            // treats null details as not allowed.
            ValidateAppraisalForPersonSigningOffVesselResponse response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.VesselOnboardCrewService.ValidateAppraisalForPersonSigningOffVessel(
                    new ValidateAppraisalForPersonSigningOffVesselRequest()
                    {
                        ServiceId = _serviceId,
                        VesselId = _vesselId,

                    }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // In finally so the busy counter raised by AddIsBusy is released on success,
                // cancellation or any other exception.
                RemoveIsBusy();
            }

            return response;
        }
        /// <summary>
        /// Enables the draft save. The first expression reduces to NavigationContext being non-null
        /// and dirty, so the sections list does not change the result.
        /// </summary>
        private bool CanAsDraft()
        {
            bool isSaveDraftAllowed = !(NavigationContext == null || SectionsQuestionsList == null || !SectionsQuestionsList.Any() 
                                      || !NavigationContext.IsDirty) || (NavigationContext != null && NavigationContext.IsDirty);
            // A master cannot save a draft while the appraisal status is PendingCrewConfirmation.
            if (isSaveDraftAllowed && _isLoginByMaster && CrewDetails != null && CrewDetails.AppraisalStatusId == EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.PendingCrewConfirmation))
            {
                isSaveDraftAllowed = false;
            }
            return isSaveDraftAllowed;
        }
        /// <summary>
        /// Same validation path as Save but without the signing-off gate; it stores the appraisal
        /// with Draft status.
        /// </summary>
        private void SaveAsDraft()
        {
            IsSaveAsDraft = true;
            RaisePropertyChanged(() => IsSaveAsDraft);
            if (this.Validate() && ValidateRatingList())
            {
                if (ObjectiveReviewList.Any(x => x.IsDirty) == false || (ObjectiveReviewList.Where(x => x.IsDirty)
                    .All(x => x.Validate())))
                {
                    AddEditCrewAppaisalDetail(CrewAppraisalFormStatus.Draft);
                }
            }
        }

        /// <summary>
        /// Each rating flagged IsTrainingRequired must have its AidId present in the AidIds of some
        /// recommended training. For example, required ratings with AidIds 7 and 9 against one
        /// training listing [7] fail on 9, and the method returns false.
        /// </summary>
        private bool ValidateRatingList()
        {
            var ret = true;
            if (RatingsList != null && RatingsList.Any(x => x.IsTrainingRequired))
            {
                foreach (var rating in RatingsList)
                {
                    // Once one rating has failed, ret stays false and later ratings are not
                    // checked, so the alert appears at most once per call.
                    if (ret && rating.IsTrainingRequired)
                    {
                        // A null recommended training list counts as missing training for any
                        // required rating.
                        if (RecommendedTrainingList == null || !RecommendedTrainingList.Any(x => x.AidIds != null &&
                            x.AidIds.Any(a => a == rating.AidId)))
                        {
                            ret = false;
                            VMService.DialogService.AlertOnUI(MessageType.Information,
                               "It is mandatory to add all required training to save appraisal.");
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Reopening needs a master login, a non-last appraisal and a non-blank status. With a
        /// start parameter whose IsCrewStructureApplicable is true, the status must be
        /// CrewSignedAccepted or CrewSignedNotAccepted. With no start parameter, or that flag
        /// false, the status must be CrewConfirmed.
        /// </summary>
        private bool CanReopen()
        {
            return CrewDetails != null && !string.IsNullOrWhiteSpace(CrewDetails.AppraisalStatusId) &&
                (((_startParam != null && (_startParam.IsCrewStructureApplicable && (CrewDetails.AppraisalStatusId == EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.CrewSignedAccepted) ||
                            CrewDetails.AppraisalStatusId == EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.CrewSignedNotAccepted)))) ||
                   (((_startParam == null || !_startParam.IsCrewStructureApplicable) &&
                     CrewDetails.AppraisalStatusId == EnumsHelper.GetKeyValue(CrewAppraisalFormStatus.CrewConfirmed))))) &&
                      _isLoginByMaster && !IsLastAppraisal;
        }

        /// <summary>
        /// Reopening only proceeds after the user confirms.
        /// </summary>
        private void Reopen()
        {
            VMService.DialogService.Confirm("Are you sure you want to reopen this appraisal?",
                (Nullable<bool> obj) =>
                {
                    // The dialog result is nullable; a dismissed dialog (null) or a false answer
                    // leaves the appraisal untouched.
                    if (obj.HasValue && obj.Value)
                    {
                        // SetId falls back to null when CrewDetails is absent; the appraisal and
                        // vessel ids come from the view model's fields.
                        var parameter = new ReopenAppraisalDetail()
                        {

                            CahId = _cahId,
                            SetId = CrewDetails != null ? CrewDetails.SetId : null,
                            VesselId = _vesselId
                        };
                        // The reopen details travel to the next view as the start parameter's
                        // SharedObject.
                        VMService.ModuleNavigationService.OnboardCrewing.ReopenAppraisalNavigation(NavigationContext, new OnboardCrewingStartParameter() { SharedObject = parameter });

                    }
                });
        }
    }
}
