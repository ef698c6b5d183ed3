/*
 * Models the vetting questions of a company and wraps each VettingApproverDetails record for the
 * approver screen. The wrapper's constructor uses the given user and mapping flags to decide
 * whether the title is the current user's responsibility and at which approver level. GetNotes
 * later uses that level to choose which notes to load. The add-notes command builds a
 * VettingApproverNotesRequest from the entity and saves it through the maintainer data service. It
 * then calls the refresh callback supplied by the owner with the title id and shows a result
 * alert. Cleanup releases the commands, the callback and the user.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer.Request;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using static EvraTo.Framework.CompanyMaintainer.ViewModel.Data.Enumerations;
using EvraTo.Framework.CompanyMaintainer.ViewModel.CompanyValidation;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    /// <summary>
    /// Only TitleStatusId, TitleStatusDescription, PastApproverNotes and Notes notify bindings on
    /// change. The other properties are plain and should be filled before display.
    /// </summary>
    public class CompanyMaintainerVettingQuestionsEntity : BaseViewModel
    {
        #region Vetting Status Details

        public string Id { get; set; }
        public string Category { get; set; }
        public string VettingTitle { get; set; }
        public string Status { get; set; }
        public string DocumentId { get; set; }
        public string VettingUser { get; set; }
        public DateTime? VettingDate { get; set; }

        private string _titleStatusId;

        public string TitleStatusId
        {
            get { return _titleStatusId; }
            set { Set(() => TitleStatusId, ref _titleStatusId, value); }
        }

        private string _titleStatusDescription;

        public string TitleStatusDescription
        {
            get { return _titleStatusDescription; }
            set { Set(() => TitleStatusDescription, ref _titleStatusDescription, value); }
        }

        public string Responsibility { get; set; }
        public string User { get; set; }
        public string Approver { get; set; }
        public string ApproverId { get; set; }
        public int PastApproverDocsCount { get; set; }

        private string _pastApproverNotes;

        public string PastApproverNotes
        {
            get { return _pastApproverNotes; }
            set { Set(() => PastApproverNotes, ref _pastApproverNotes, value); }
        }

        public DateTime? DueDate { get; set; }
        /// <summary>
        /// Null Frequency or Window means no value was given, which is distinct from zero.
        /// </summary>
        public decimal? Frequency { get; set; }
        public decimal? Window { get; set; }
        public bool PastApprovalDetailsExists { get; set; }

        private string _notes;

        public string Notes
        {
            get { return _notes; }
            set { Set(() => Notes, ref _notes, value); }
        }

        public string CompanyId { get; set; }
        public bool? OneTimeCheck { get; set; }
        #endregion
    }

    /// <summary>
    /// PastApprovalDetails and SignOffDetails are plain data holders with no change notification;
    /// ApproverLevel defaults to 0 when not set.
    /// </summary>
    public class PastApprovalDetails
    {
        public string Responsibility { get; set; }
        public string Status { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string AcceptedBy { get; set; }
        public int ApproverLevel { get; set; }
    }

    public class SignOffDetails
    {
        public string Responsibility { get; set; }
        public DateTime? SignOffDate { get; set; }
    }

    public class CompanyMaintainerVettingQuestionsEntityWrapper : BaseEntityWrapper<VettingApproverDetails>
    {
        #region Properties

        /// <summary>
        /// _user is assigned only by the full constructor. Both the responsibility check and
        /// SaveNoteAsync read it.
        /// </summary>
        private User _user;
        private bool _isMyResponsbility;
        private bool _isInMyCurrentResponsibility;
        /// <summary>
        /// LevelActionPerformed stays 0 unless one of the responsibility branches matches. GetNotes
        /// passes it to the service as the approver level.
        /// </summary>
        private int _levelActionPerformed;

        public bool IsMyResponsbility
        {
            get { return _isMyResponsbility; }
            set { Set(() => IsMyResponsbility, ref _isMyResponsbility, value); }
        }

        public bool IsInMyCurrentResponsibility
        {
            get { return _isInMyCurrentResponsibility; }
            set { Set(() => IsInMyCurrentResponsibility, ref _isInMyCurrentResponsibility, value); }
        }

        public int LevelActionPerformed
        {
            get { return _levelActionPerformed; }
            set { Set(() => LevelActionPerformed, ref _levelActionPerformed, value); }
        }

        private bool _vettingStatusApproved;

        public bool VettingStatusApproved
        {
            get { return _vettingStatusApproved; }
            set { Set(() => VettingStatusApproved, ref _vettingStatusApproved, value); }
        }

        private bool _vettingStatusDisapproved;

        public bool VettingStatusDisapproved
        {
            get { return _vettingStatusDisapproved; }
            set { Set(() => VettingStatusDisapproved, ref _vettingStatusDisapproved, value); }
        }

        /// <summary>
        /// Completed shows as Certified and MyResponsibility as Requested; the other three statuses
        /// keep their own names. A null entity, a blank code or an unlisted status falls through to
        /// InProgress. The company summary wrapper falls back to Requested instead.
        /// </summary>
        public VettingStatusKPI TitleStatusKPI
        {
            get
            {
                if (Entity != null && string.IsNullOrWhiteSpace(Entity.VettingTitleStatusShortCode) == false)
                {
                    var vettingQuestionStatus = EnumsHelper.GetEnumById<VettingQuestionsStatusEnum>(Entity.VettingTitleStatusShortCode);
                    switch (vettingQuestionStatus)
                    {
                        case VettingQuestionsStatusEnum.Pending:
                            return VettingStatusKPI.Pending;

                        case VettingQuestionsStatusEnum.InProgress:
                            return VettingStatusKPI.InProgress;

                        case VettingQuestionsStatusEnum.Failed:
                            return VettingStatusKPI.Failed;

                        case VettingQuestionsStatusEnum.Completed:
                            return VettingStatusKPI.Certified;

                        case VettingQuestionsStatusEnum.MyResponsibility:
                            return VettingStatusKPI.Requested;
                    }
                }
                return VettingStatusKPI.InProgress;
            }
        }

        private string _pastApproverNotesInline;

        public string PastApproverNotesInline
        {
            get { return _pastApproverNotesInline; }
            set { Set(() => PastApproverNotesInline, ref _pastApproverNotesInline, value); }
        }

        #endregion

        #region Property Change Event Methods

        /// <summary>
        /// A public field rather than a property. After a successful save it is called with the
        /// VettingTitleId, and Cleanup clears it.
        /// </summary>
        public Action<string> RefreshListOnAddEditNotes;

        #endregion

        #region Commands

        private RelayCommand _addNotesCommand = null;
        private RelayCommand _getNotesCommand = null;

        public RelayCommand AddNotesCommand
        {
            get
            {
                // Created on first access and then reused. After Cleanup clears the field, the
                // next access builds a fresh command.
                return _addNotesCommand ?? (_addNotesCommand = new RelayCommand(AddNotes));
            }
        }

        public RelayCommand GetNotesCommand
        {
            get
            {
                return _getNotesCommand ?? (_getNotesCommand = new RelayCommand(GetNotes));
            }
        }
        #endregion

        #region Constructor

        public CompanyMaintainerVettingQuestionsEntityWrapper(VettingApproverDetails entity, User user, bool isCategoryMapped, bool isSignOffRoleAssigned, bool isFromSignOffPage, Action<string> refreshList, INavigationContext context)
            : base(entity, context, true)
        {
            _user = user;
            // _user must be assigned before this line, because IsTitleForMyResponsibility reads
            // it. On the sign-off path the other check runs instead, which never sets
            // IsInMyCurrentResponsibility or LevelActionPerformed. Those stay false and 0.
            _isMyResponsbility = isFromSignOffPage ? IsTitleForMyResponsibilitySignOff(isCategoryMapped, isSignOffRoleAssigned) : IsTitleForMyResponsibility(isCategoryMapped);

            RefreshListOnAddEditNotes = refreshList;
            // Only Windows line breaks are flattened. For example, "Line one\r\nLine two" becomes
            // "Line one Line two", while a lone "\n" is kept. A blank description becomes an empty
            // string.
            PastApproverNotesInline = string.IsNullOrWhiteSpace(Entity.PastApproverNoteDescription) == false ? Entity.PastApproverNoteDescription.Replace("\r\n", " ") : string.Empty;
        }

        public CompanyMaintainerVettingQuestionsEntityWrapper()
        {
        }

        #endregion

        #region Methods For Arrow Button

        /// <summary>
        /// The branches are tried in order, so being the past approver wins over being the current
        /// approver. For example, a user who is the past approver at level 2 and the current
        /// approver at level 3 gets LevelActionPerformed 2.
        /// </summary>
        private bool IsTitleForMyResponsibility(bool isCategoryMapped)
        {
            bool isValid = false;
            // If the entity, user or roles are missing, or the category is not mapped, the result
            // is false and the level is left untouched.
            if (Entity != null && _user != null && _user.Roles != null && isCategoryMapped == true)
            {
                // The past approver counts only when the user id matches and the user also holds
                // the past approver's role.
                if (string.IsNullOrWhiteSpace(Entity.PastApproverUserId) == false && Entity.PastApproverUserId == _user.UserId && _user.Roles.Select(x => x.RoleId).ToList().Contains(Entity.PastApproverRoleId))
                {
                    isValid = true;
                    // A missing level is treated as level 1, and the same default is used in both
                    // branches below.
                    LevelActionPerformed = Entity.PastApproverLevel.HasValue ? Entity.PastApproverLevel.Value : 1;
                }
                else if (string.IsNullOrWhiteSpace(Entity.CurrentApproverUserId) == false && _user.Roles.Select(x => x.RoleId).ToList().Contains(Entity.CurrentApproverRoleId) && Entity.CurrentApproverUserId == _user.UserId)
                {
                    isValid = true;
                    LevelActionPerformed = Entity.CurrentLevel.HasValue ? Entity.CurrentLevel.Value : 1;
                }
                else if (string.IsNullOrWhiteSpace(Entity.CurrentApproverUserId) == true && _user.Roles.Select(x => x.RoleId).ToList().Contains(Entity.CurrentApproverRoleId))
                {
                    // This branch is reached when no specific current approver user is assigned.
                    // Holding the current approver's role is then enough, so any user with that
                    // role takes the title.
                    isValid = true;
                    LevelActionPerformed = Entity.CurrentLevel.HasValue ? Entity.CurrentLevel.Value : 1;
                }
                else
                {
                    isValid = false;
                }
            }
            // This writes the backing field directly, so no notification is raised. That is enough
            // here because it runs inside the constructor, before anything is bound.
            _isInMyCurrentResponsibility = isValid;
            return isValid;
        }

        /// <summary>
        /// The sign-off path ignores the entity and the user entirely. It returns true only when
        /// both flags are true.
        /// </summary>
        private bool IsTitleForMyResponsibilitySignOff(bool isCategoryMapped, bool isSignOffUserRoleMapped)
        {
            bool isValid = false;
            isValid = (isCategoryMapped && isSignOffUserRoleMapped);

            return isValid;
        }

        /// <summary>
        /// Fire-and-forget from the command. SaveNoteAsync catches its own exceptions and shows
        /// alerts, so nothing escapes this handler.
        /// </summary>
        private async void AddNotes()
        {
            await SaveNoteAsync();
        }

        /// <summary>
        /// Get note from the database
        /// </summary>
        private async void GetNotes()
        {
            // With a null entity nothing happens. Otherwise only the first returned note's
            // description is copied into Entity.Notes. An empty or null result leaves Notes
            // unchanged, and any exception is swallowed without an alert.
            if (Entity != null)
            {
                AddIsBusy();
                try
                {
                    var note = await VMService.DataService.ShipsureMaintainerService.GetVettingTitleApproverNotes(Entity.VettingTitleId, LevelActionPerformed);
                    if (note != null && note.Any() == true)
                    {
                        Entity.Notes = note.FirstOrDefault().NoteDescription;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // The busy flag is released on every path, including a swallowed exception.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Errors show a failure alert, and the busy flag is always released. _user must be set, or the
        /// user id read below throws and the save fails with an alert.
        /// </summary>
        private async Task SaveNoteAsync()
        {
            AddIsBusy();
            try
            {
                VettingApproverNotesRequest noteRequest = new VettingApproverNotesRequest();
                if (Entity != null)
                {
                    // When the user is the past approver, the past role is sent and no note
                    // identifier is set. Otherwise the current role and the current approver's
                    // note id are sent.
                    if (Entity.PastApproverUserId == _user.UserId)
                    {
                        noteRequest.UserRoleId = Entity.PastApproverRoleId;
                    }
                    else
                    {
                        noteRequest.UserRoleId = Entity.CurrentApproverRoleId;
                        noteRequest.NoteIdentifier = Entity.CurrentApproverNoteId;
                    }
                    // The note text always comes from CurrentApproverNoteDescription, whichever
                    // branch chose the role.
                    noteRequest.NotesDescrption = Entity.CurrentApproverNoteDescription;
                    noteRequest.VettingTitleId = Entity.VettingTitleId;
                    noteRequest.CmpId = Entity.CompanyId;
                    noteRequest.VtlId = Entity.VtlId;
                    var result = await VMService.DataService.ShipsureMaintainerService.AddEditVettingApproverNotes(noteRequest);
                    // A null result or OperationSuccess false both count as failure. The service's
                    // own Result text is shown when it is non-empty, and a fixed message
                    // otherwise.
                    if (result == null || (result != null && result.OperationSuccess == false))
                    {
                        string message = result != null && string.IsNullOrEmpty(result.Result) == false ? result.Result : "Failed to save notes.";
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Critical, message);
                    }
                    else if (result != null && result.OperationSuccess == true)
                    {
                        // The refresh callback is optional and runs before the success alert, so
                        // the list can reload the edited title first.
                        if (RefreshListOnAddEditNotes != null)
                        {
                            RefreshListOnAddEditNotes(Entity.VettingTitleId);
                        }
                        VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Notes saved successfully.");
                    }
                }
            }
            catch (Exception)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Critical, "Failed to save notes.");
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Drops the commands, the callback and the user before base cleanup. Commands accessed
        /// after this are created anew, but saves would then have no user.
        /// </summary>
        public override void Cleanup()
        {
            _addNotesCommand = null;
            _getNotesCommand = null;
            RefreshListOnAddEditNotes = null;
            _user = null;
            base.Cleanup();
        }

        #endregion
    }
}
