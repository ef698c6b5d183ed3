using System;
using System.Linq.Expressions;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// Primarily use to track whether expander is expanded or not and which one it is.
    /// Also use to determine if the whole screen is in view mode or not.
    /// </summary>
    public class AddEditExpanderViewModel : BaseViewModel
    {
        #region Fields
        /// <summary>
        /// Action that are use to pass back an event when someone cancel the form
        /// </summary>
        public Action OnCancelled;

        /// <summary>
        /// Invoke to notify external class whenever there's a modification
        /// </summary>
        public Action ExternalChanges;

        /// <summary>
        /// Action that can be use refresh the view from outside.
        /// </summary>
        public Action RefreshExternalView;

        /// <summary>
        /// Private to keep track the expanded state for the expander
        /// </summary>
        private bool _isExpanded;

        /// <summary>
        /// Private to keep track the whether the whole screen is in view mode
        /// </summary>
        private bool _isInViewMode;

        private RelayCommand _cancelCommand;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a boolean value whether the user expanded the expander
        /// </summary>
        public bool IsExpanded
        {
            get { return _isExpanded; }
            set
            {
                // The setter only reacts when the value really changes, so re-setting the same
                // state does not raise CanUserSelect again.
                if(Set(() => IsExpanded, ref _isExpanded, value))
                {
                    OnIsExpandedChanged();
                }
            }
        }

        /// <summary>
        /// Gets whether the user can select another screen. Determine from IsExpanded and if saveObject is dirty
        /// </summary>
        public bool CanUserSelect
        {
            get
            {
                // False while the expander is open with unsaved edits, so the screen cannot be
                // switched away and lose them; a collapsed expander always allows selection.
                return !CheckIsExpandedAndDirty();
            }
        }

        /// <summary>
        /// Gets whether the whole screen is in view mode
        /// </summary>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
        }

        /// <summary>
        /// Command use to Cancel Action
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // Created lazily and cached; Cleanup drops it, so a later access builds a fresh
                // command.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        #endregion

        #region Ctors

        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="context"></param>
        protected AddEditExpanderViewModel(INavigationContext context)
            : base(context)
        { }

        protected AddEditExpanderViewModel(INavigationContext context, bool isInViewMode)
            : this(context)
        {
            _isInViewMode = isInViewMode;
            // This raises change notification for the parameter's name, isInViewMode, and
            // IsInViewMode has no setter, so the mode is fixed once the constructor has run.
            RaisePropertyChanged(() => isInViewMode);
        }

        #endregion
        
        #region Event Handlers

        /// <summary>
        /// Handler when the expander's IsExpanded property is being changed.
        /// </summary>
        private void OnIsExpandedChanged()
        {
            UpdateCanUserSelect();
        }

        #endregion

        #region Methods
        
        /// <summary>
        /// Method to check if expander is expanded and if save object is dirty
        /// </summary>
        /// <returns></returns>
        public bool CheckIsExpandedAndDirty()
        {
            // The dirty check is skipped while collapsed, so subclasses only have to report
            // dirtiness for the open form.
            return IsExpanded && CheckIsSaveObjectDirty();
        }

        /// <summary>
        /// Method to notify that CanUserSelect has changed.
        /// </summary>
        protected void UpdateCanUserSelect()
        {
            RaisePropertyChanged(() => CanUserSelect);
        }

        /// <summary>
        /// Invokes OnCancelled if it is not null
        /// </summary>
        private void RaiseOnCancelled()
        {
            if (OnCancelled != null)
                OnCancelled();
        }

        /// <summary>
        /// Invokes RaiseExternalChanges if it is not null
        /// </summary>
        protected void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
                ExternalChanges();
        }

        /// <summary>
        /// Invokes RaiseRefreshExternalView if it is not null
        /// </summary>
        protected void RaiseRefreshExternalView()
        {
            if (RefreshExternalView != null)
                RefreshExternalView();
        }
        #endregion

        #region Virtual Methods

        protected virtual bool CanCancel()
        {
            return true;
        }

        protected virtual void Cancel()
        {
            // Collapsing comes before the callback, so whatever handles OnCancelled already sees
            // IsExpanded as false and CanUserSelect as updated.
            IsExpanded = false;
            RaiseOnCancelled();
        }

        /// <summary>
        /// Virtual Method to be overriden for rankExpanderViewModel to check whether current selected rank's save obejct is dirty
        /// </summary>
        /// <returns></returns>
        protected virtual bool CheckIsSaveObjectDirty()
        {
            // The default reports nothing dirty, so the base class never blocks selection.
            return false;
        }

        /// <summary>
        /// Method to refresh all command
        /// </summary>
        protected virtual void RaiseCommandChanges()
        {
            // Checks the backing field so that refreshing commands never creates the command just
            // to notify it.
            if(_cancelCommand != null)
                CancelCommand.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// Method called by the containing ViewModel to perform cleanup actions
        /// </summary>
        public override void Cleanup()
        {
            // Collapsing first raises its notifications while the callbacks are still wired; the
            // delegates are cleared afterwards so no outside object is kept alive.
            IsExpanded = false;
            OnCancelled = null;
            ExternalChanges = null;
            RefreshExternalView = null;
            _cancelCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
