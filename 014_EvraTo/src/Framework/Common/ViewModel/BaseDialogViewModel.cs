/*
 * Gives dialog view models lazily built Close, Save and Cancel commands, a title that is passed on
 * to the dialog service, and a Closed event. Save and Cancel both end in Close, which checks
 * CanClose, marks the model closed and raises Closed. When the navigation context passed to the
 * constructor closes, its handler runs Cleanup. Cleanup unhooks that handler and, if no command
 * has closed the dialog yet, calls Close so Closed is still raised before the model is torn down.
 */
using System;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    [Obsolete("This class is deprecated, please use BaseNavigationViewModel instead.")]
    public abstract class BaseDialogViewModel : BaseViewModel, IDialogAware
    {
        /// <summary>
        /// Starts as an empty delegate, so raising it needs no null check when nobody subscribes.
        /// </summary>
        public event EventHandler Closed = delegate { };
        #region ICommand

        /// <summary>
        /// Created on first read of CloseCommand, and its CanExecute asks CanClose.
        /// </summary>
        private RelayCommand _closeCommand;
        public RelayCommand CloseCommand
        { get { return _closeCommand ?? (_closeCommand = new RelayCommand(Close, CanClose)); } }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        { get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel)); } }

        #endregion ICommand

        #region PROPERTIES

        private bool _isClosed;
        public bool IsClosed
        {
            get { return _isClosed; }
        }

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                // Set returns true only on a real change, so the dialog service hears only actual
                // title changes. The constructor writes _title directly and does not notify it.
                if (Set(() => Title, ref _title, value))
                {
                    VMService.DialogService.UpdateDialogTitle(value);
                }
            }
        }

        #endregion PROPERTIES

        protected BaseDialogViewModel()
        {
        }

        protected BaseDialogViewModel(INavigationContext navigationContext)
            : this(navigationContext, "")
        {
        }

        protected BaseDialogViewModel(INavigationContext navigationContext, string title)
            : base(navigationContext)
        {
            _title = title;
            // A model built without a context, or with a null one, is never cleaned up by a
            // context close.
            if (NavigationContext != null)
            {
                NavigationContext.Closed += NavigationContextOnClosed;
            }
        }

        #region PUBLIC METHODS

        /// <summary>
        /// Tests the backing fields rather than the properties, so a command the view never read is
        /// not created just to raise CanExecuteChanged.
        /// </summary>
        public virtual void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
            if (_closeCommand != null)
            {
                CloseCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion PUBLIC METHODS

        #region CLOSE

        public virtual bool CanClose()
        {
            return true;
        }

        protected virtual void Close()
        {
            if (CanClose())
            {
                // IsClosed is set before Closed is raised, so handlers already see the dialog as
                // closed.
                _isClosed = true;
                Closed(this, EventArgs.Empty);
            }
        }

        #endregion CLOSE

        #region CANCEL

        protected virtual bool CanCancel()
        {
            return true;
        }

        protected virtual void Cancel()
        {
            // Cancel and Save both end in Close, so their own guard and CanClose must both be true
            // before Closed fires.
            if (CanCancel())
            {
                Close();
            }
        }

        #endregion CANCEL

        #region SAVE

        protected virtual bool CanSave()
        {
            return true;
        }

        protected virtual void Save()
        {
            if (CanSave())
            {
                Close();
            }
        }

        #endregion SAVE

        private void NavigationContextOnClosed(object sender, EventArgs e)
        {
            Cleanup();
        }

        /// <summary>
        /// Unhooks first so a later context close cannot re-enter Cleanup. Close runs only when no
        /// command has already closed the dialog.
        /// </summary>
        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                NavigationContext.Closed -= NavigationContextOnClosed;
            }
            if (!IsClosed)
            {
                Close();
            }

            _closeCommand = null;

            base.Cleanup();
        }
    }
}
