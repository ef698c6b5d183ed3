/*
 * Wraps one participating-individual response entity so views can bind to and edit it. Each
 * property setter works only when an entity exists and the value differs: it writes the entity
 * field, raises the change notification, then calls AddConditionalIsDirty. The owner fills in two
 * callbacks. SetReferenceAction supplies what the navigate command runs with the entity's
 * reference type, and ExternalChanges runs after each dirty-state change. SetReferenceAction may
 * be called before or after the command is first read.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.ManagementOfChange
{
    /// <summary>
    /// A participating individual user response, as its views show and edit it.
    /// </summary>
    public class ParticipatingIndividualUserResponseViewModel : BaseEntityWrapper<ParticipatingIndividualUserResponse>
    {
        #region Constructors

        public ParticipatingIndividualUserResponseViewModel(ParticipatingIndividualUserResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ParticipatingIndividualUserResponse.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // With no entity the row reads as not deleted (false).
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // The Equals check skips notification and the dirty call when the value is
                // unchanged; for example, setting true on a row already true does nothing. With a
                // null entity the assignment is silently dropped.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Run when the row's dirty state changes, so the owning screen refreshes its commands.
        /// </summary>
        public Action ExternalChanges { get; set; }

        /// <summary>
        /// <see cref="ParticipatingIndividualUserResponse.MsaId"/>
        /// </summary>
        public string MsaId
        {
            get { return Entity?.MsaId; }
            set
            {
                if (Entity != null && !Equals(Entity.MsaId, value))
                {
                    Entity.MsaId = value;
                    RaisePropertyChanged(() => MsaId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ParticipatingIndividualUserResponse.MclId"/>
        /// </summary>
        public string MclId
        {
            get { return Entity?.MclId; }
            set
            {
                if (Entity != null && !Equals(Entity.MclId, value))
                {
                    Entity.MclId = value;
                    RaisePropertyChanged(() => MclId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ParticipatingIndividualUserResponse.Type"/>
        /// </summary>
        public string Type
        {
            get { return Entity?.Type; }
            set
            {
                if (Entity != null && !Equals(Entity.Type, value))
                {
                    Entity.Type = value;
                    RaisePropertyChanged(() => Type);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ParticipatingIndividualUserResponse.UserId"/>
        /// </summary>
        public string UserId
        {
            get { return Entity?.UserId; }
            set
            {
                if (Entity != null && !Equals(Entity.UserId, value))
                {
                    Entity.UserId = value;
                    RaisePropertyChanged(() => UserId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// Null until SetReferenceAction is called; while null the navigate command cannot execute.
        /// </summary>
        private Action<string> _referenceAction;
        /// <summary>
        /// Built lazily by the NavigateToReferenceCommand getter and cached for the wrapper's
        /// lifetime.
        /// </summary>
        private RelayCommand _navigateToReferenceCommand;
        /// <summary>
        /// Opens the record (<see cref="ParticipatingIndividualUserResponse.ReferenceType"/>) through which the individual takes part.
        /// </summary>
        public RelayCommand NavigateToReferenceCommand
        {
            // Execute passes Entity?.ReferenceType, so the action receives null when there is no
            // entity. CanExecute reads the field each time it is evaluated, so it tracks later
            // SetReferenceAction calls.
            get { return _navigateToReferenceCommand ?? (_navigateToReferenceCommand = new RelayCommand(() => _referenceAction?.Invoke(Entity?.ReferenceType), () => _referenceAction != null)); }
        }

        /// <summary>
        /// Sets what <see cref="NavigateToReferenceCommand"/> runs with the reference type.
        /// </summary>
        public void SetReferenceAction(Action<string> referenceAction)
        {
            _referenceAction = referenceAction;
            // If the command has not been built yet there is nothing to notify; its CanExecute is
            // evaluated against the new action once it is built.
            _navigateToReferenceCommand?.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// The base handling runs first, then the owner's ExternalChanges callback, so the owner
        /// sees the dirty state already updated.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            base.OnIsDirtyChanged();
            ExternalChanges?.Invoke();
        }
        #endregion
    }
}
