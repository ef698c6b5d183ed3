/*
 * View model for a screen that adds or edits one crew objective. RefreshAsync loads the current
 * user and creates ObjectiveDetails. It fills ObjectiveDetails from the SelectedObjective in the
 * parameter dictionary, whose expected type depends on the IsReview value. Edits to
 * ObjectiveDetails raise command changes, so SaveCommand is re-evaluated; it is enabled only while
 * the navigation context is dirty. Save validates the details, sends the objective through the
 * MvvmLight Messenger under a token chosen by the same IsReview value, and closes the screen.
 * Cleanup unsubscribes and releases the details and the list.
 */
#region using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.AppraisalManagement;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

#endregion

namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    public class AddObjectiveNavigationViewModel : BaseNavigationViewModel
    {
        #region Private Variables

        /// <summary>
        /// Holds the IsReview parameter text; "ReviewObjectives" and "AddEditAppraisal" select the
        /// review path in both RefreshAsync and Save, and any other value selects the
        /// joining-briefing path.
        /// </summary>
        private string _isReview;
        private VesselLoggedInUserDetail CurrentUser;
        /// <summary>
        /// Copied onto the review view model that Save builds.
        /// </summary>
        private bool _isTeamStructureApplicable;
        private List<string> _agreedList;
        private CrewObjectiveDetailViewModel _objectiveDetails;
        private RelayCommand _saveCommand;

        #endregion Private Variables

        #region The Properties

        /// <summary>
        /// Get Set IsTeamStructureApplicable
        /// </summary>
        public bool IsTeamStructureApplicable
        {
            get { return _isTeamStructureApplicable; }
            set { this.Set(() => this.IsTeamStructureApplicable, ref _isTeamStructureApplicable, value); }
        }

        /// <summary>
        /// Get Set AgreedList
        /// </summary>
        public List<string> AgreedList
        {
            get { return _agreedList; }
            set { this.Set(() => this.AgreedList, ref _agreedList, value); }
        }

        /// <summary>
        /// Get Set ObjectiveDetails
        /// </summary>
        public CrewObjectiveDetailViewModel ObjectiveDetails
        {
            get { return _objectiveDetails; }
            set { this.Set(() => this.ObjectiveDetails, ref _objectiveDetails, value); }
        }

        /// <summary>
        /// Get Set SaveCommand
        /// </summary>
        public RelayCommand SaveCommand
        {
            // Created lazily on first access; Cleanup nulls the field, so a later access builds a
            // new command.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion The Properties

        #region Constructor

        public AddObjectiveNavigationViewModel()
            : base("Add Objective", "Add Objective", null)
        {
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }
        #endregion Constructor

        #region Private Methods

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // The field is checked instead of SaveCommand, so raising changes never creates the
            // command early.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override async Task RefreshAsync(object parameter)
        {
            // The user is fetched first because the CreatedBy default below needs CurrentUser;
            // after a cancelled fetch it stays null and that default is skipped.
            await GetCurrentUserAsync();

            // A new details object is built on every refresh and subscribed, so its edits
            // re-evaluate SaveCommand.
            ObjectiveDetails = new CrewObjectiveDetailViewModel(NavigationContext);
            ObjectiveDetails.PropertyChanged += ObjectiveDetails_PropertyChanged;

            // If the parameter isn't a dictionary, no fields are filled and no start mark is set,
            // but AgreedList is still built.
            var refreshParamter = parameter as Dictionary<string, object>;
            if (refreshParamter != null)
            {
                // A missing IsReview key or a non-string value leaves _isReview empty or null,
                // which sends both refresh and save down the briefing path.
                _isReview = refreshParamter.ContainsKey("IsReview") ? refreshParamter["IsReview"] as string : string.Empty;

                if (_isReview == "ReviewObjectives" || _isReview == "AddEditAppraisal")
                {
                    // On the review path SelectedObjective must be a CrewObjectiveReview; a value
                    // of another type throws on this cast.
                    var selectedObjective = refreshParamter.ContainsKey("SelectedObjective") ? (CrewObjectiveReview)refreshParamter["SelectedObjective"] : null;
                    if (selectedObjective != null)
                    {
                        this.Title = "Edit Objective";
                        ObjectiveDetails.Description = selectedObjective.ObjectiveDescription;
                        ObjectiveDetails.DueDate = selectedObjective.ObjectiveDueDate;
                        ObjectiveDetails.IsAgreed = selectedObjective.IsAgreed;
                        // Id comes from its own ObjId key, not from the selected objective;
                        // without that key Id is null.
                        ObjectiveDetails.Id = refreshParamter.ContainsKey("ObjId") ? (int?)refreshParamter["ObjId"] : null;
                        ObjectiveDetails.CojId = selectedObjective.CojId;
                    }
                }
                else
                {
                    // On the briefing path SelectedObjective must be a CrewObjectiveDetail, whose
                    // fields map across one to one.
                    var selectedObjective = refreshParamter.ContainsKey("SelectedObjective") ? (CrewObjectiveDetail)refreshParamter["SelectedObjective"] : null;
                    if (selectedObjective != null)
                    {
                        this.Title = "Edit Objective";
                        ObjectiveDetails.Description = selectedObjective.Description;
                        ObjectiveDetails.DueDate = selectedObjective.DueDate;
                        ObjectiveDetails.IsAgreed = selectedObjective.IsAgreed;
                        ObjectiveDetails.Id = refreshParamter.ContainsKey("ObjId") ? (int?)refreshParamter["ObjId"] : null;
                        ObjectiveDetails.CojId = selectedObjective.CojId;
                    }
                }

                // Only a new objective, with no CojId yet and no creator, gets the current user
                // and time.
                if (string.IsNullOrWhiteSpace(ObjectiveDetails.CreatedBy) && string.IsNullOrWhiteSpace(ObjectiveDetails.CojId) && CurrentUser != null)
                {
                    ObjectiveDetails.CreatedBy = CurrentUser.UserDisplayName;
                    ObjectiveDetails.CreatedOn = DateTime.Now;
                }

                // The status is reset to the InProgress description on every refresh, even when an
                // existing objective is being edited.
                ObjectiveDetails.StatusDescription = EnumsHelper.GetDescription(ObjectiveReviewStatus.InProgress);

                // Marked after every field above is set, so none of those assignments come after
                // the start mark.
                ObjectiveDetails.SetStartMarkDirty();
            }

            // Yes/No choices for the agreed field.
            this.AgreedList = new List<string>() { "Yes", "No" };
        }

        /// <summary>
        /// Get current login user details
        /// </summary>
        private async Task GetCurrentUserAsync()
        {
            // Cleared first so a failed or cancelled fetch cannot leave the previous user in
            // place.
            CurrentUser = null;
            // Paired with RemoveIsBusy in finally, so the busy state is released on success, on
            // cancellation and on any other exception, which still propagates.
            AddIsBusy();

            try
            {
                CurrentUser = await VMService.DataService.SSSharedAPI.GetUserDetail(GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Gets the design time data.
        /// </summary>
        private void GetDesignTimeData()
        {
            ObjectiveDetails = new CrewObjectiveDetailViewModel(NavigationContext);
            ObjectiveDetails.Description = "Objective reviewed. One should have an ability to adopt key safety behaviors in work and tasks. Next review meeting has been set.\n Need to work more towards this objective.";
            ObjectiveDetails.IsAgreed = false;
            ObjectiveDetails.DueDate = new DateTime(2018, 10, 2);
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns><c>true</c> if this instance can save</returns>
        private bool CanSave()
        {
            // Enabled only when a navigation context exists and reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Objectives the details property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventOccured">The <see cref="PropertyChangedEventArgs"/> instance containing the event occurred.</param>
        private void ObjectiveDetails_PropertyChanged(object sender, PropertyChangedEventArgs eventOccured)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Saves the objective details.
        /// </summary>
        private void Save()
        {
            // Invalid details end the save with no message sent, and the screen stays open.
            if (ObjectiveDetails != null && ObjectiveDetails.Validate())
            {
                if (_isReview == "ReviewObjectives" || _isReview == "AddEditAppraisal")
                {
                    // The review path copies the fields into a new CrewObjectiveReview wrapped in
                    // a view model, with Id and IsTeamStructureApplicable set as extra properties.
                    CrewObjectiveReviewViewModel AddObjectiveReviewDetail = new CrewObjectiveReviewViewModel(new CrewObjectiveReview { ObjectiveDescription = ObjectiveDetails.Description, ObjectiveDueDate = ObjectiveDetails.DueDate, IsAgreed = ObjectiveDetails.IsAgreed, CojId = ObjectiveDetails.CojId, StatusDescription = ObjectiveDetails.StatusDescription, CreatedBy = ObjectiveDetails.CreatedBy, CreatedOn = ObjectiveDetails.CreatedOn }, NavigationContext) { Id = ObjectiveDetails.Id, IsTeamStructureApplicable = IsTeamStructureApplicable };
                    // The token picks the receiver: "ReviewObjectivesSaveReviewObjective" for
                    // ReviewObjectives, "AddEditAppraisalSaveReviewObjective" for
                    // AddEditAppraisal.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(AddObjectiveReviewDetail, _isReview == "ReviewObjectives" ? "ReviewObjectivesSaveReviewObjective" : "AddEditAppraisalSaveReviewObjective");
                }
                else
                {
                    // The briefing path sends the details view model itself instead of building a
                    // new object.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(ObjectiveDetails, "JoiningBriefingSaveObjective");
                }

                // Closes only after the message is sent, and only for valid details.
                this.CloseAfterSave();
            }
        }

        #endregion Private Methods

        #region Cleanup

        public override void Cleanup()
        {
            if (ObjectiveDetails != null)
            {
                // Unsubscribed before Cleanup and nulling, so the handler no longer raises command
                // changes for this view model.
                ObjectiveDetails.PropertyChanged -= ObjectiveDetails_PropertyChanged;
                ObjectiveDetails.Cleanup();
                ObjectiveDetails = null;
            }

            if (this.AgreedList != null)
            {
                this.AgreedList.Clear();
                this.AgreedList = null;
            }

            // Clearing the field makes a later SaveCommand access build a fresh command.
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
