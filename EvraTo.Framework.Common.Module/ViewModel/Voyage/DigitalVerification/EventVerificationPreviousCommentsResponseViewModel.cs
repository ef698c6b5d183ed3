/*
 * Wraps one earlier verification comment (date, remarks, user, role) for a history list and lets
 * the user copy its remarks back. The four properties read from the entity and, on a real change,
 * write it, notify and call AddConditionalIsDirty. Copying needs the host to assign the two public
 * delegates first. CopyCommentCommand hands Remarks to the copy delegate and then calls the close
 * delegate, and either delegate may be left unset.
 */
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification
{
    /// <summary>
    /// A event verification previous comments response, as its views show and edit it.
    /// </summary>
    public class EventVerificationPreviousCommentsResponseViewModel : BaseEntityWrapper<EventVerificationPreviousCommentsResponse>
    {
        #region Constructors

        /// <summary>
        /// Passes the entity, context and flags to the base with false as the third argument; both
        /// trailing flags default to true.
        /// </summary>
        public EventVerificationPreviousCommentsResponseViewModel(EventVerificationPreviousCommentsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        public EventVerificationPreviousCommentsResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Takes the comment's remarks over into the form that opened the history.
        /// </summary>
        public System.Action<string> _saveCopyCommentAction;

        /// <summary>
        /// Closes the history dialog once the comment is copied.
        /// </summary>
        public System.Action _closeAfterSaveAction;

        /// <summary>
        /// <see cref="EventVerificationPreviousCommentsResponse.LogDate"/>
        /// </summary>
        public System.DateTime? LogDate
        {
            // With no entity the date reads as null and writes are dropped. An unchanged value is
            // not reassigned, so no notification or dirty call follows.
            get { return Entity != null ? Entity.LogDate : default(System.DateTime?); }
            set
            {
                if (Entity != null && !Equals(Entity.LogDate, value))
                {
                    Entity.LogDate = value;
                    RaisePropertyChanged(() => LogDate);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EventVerificationPreviousCommentsResponse.Remarks"/>
        /// </summary>
        public string Remarks
        {
            // Strings compare by value through object.Equals, so setting the same text again does
            // nothing; null and empty count as different values.
            get { return Entity != null ? Entity.Remarks : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Remarks, value))
                {
                    Entity.Remarks = value;
                    RaisePropertyChanged(() => Remarks);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EventVerificationPreviousCommentsResponse.UserName"/>
        /// </summary>
        public string UserName
        {
            get { return Entity != null ? Entity.UserName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.UserName, value))
                {
                    Entity.UserName = value;
                    RaisePropertyChanged(() => UserName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="EventVerificationPreviousCommentsResponse.RoleName"/>
        /// </summary>
        public string RoleName
        {
            get { return Entity != null ? Entity.RoleName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.RoleName, value))
                {
                    Entity.RoleName = value;
                    RaisePropertyChanged(() => RoleName);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        #region Commands

        /// <summary>
        /// Created on first read and then cached, so every binding gets the same command instance.
        /// </summary>
        private GalaSoft.MvvmLight.Command.RelayCommand _copyCommentCommand;
        /// <summary>
        /// Copies the comment's remarks and closes the dialog.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand CopyCommentCommand
        {
            get
            {
                // The command is built without a CanExecute predicate, so it is always enabled,
                // even when Remarks is null or empty.
                return _copyCommentCommand ?? (_copyCommentCommand = new GalaSoft.MvvmLight.Command.RelayCommand(() =>
                {
                    // Remarks is read when the command runs, not when it is created, so edits made
                    // after creation are what gets copied; a null delegate is skipped.
                    _saveCopyCommentAction?.Invoke(Remarks);
                    // Runs after the copy, so the dialog closes only once the remarks have been
                    // handed over; it still runs if no copy delegate was set.
                    _closeAfterSaveAction?.Invoke();
                }));
            }
        }

        #endregion
    }
}
