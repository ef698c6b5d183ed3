/*
 * Shows a confirmation view for a noon report warning, displaying the shared content from the
 * VoyageListParameter passed to Refresh. It works like the alert view but has no range details or
 * comment: ReturnToReport gives the caller's ActionSaveReason callback false, and Save gives it
 * true, both with a null reason. ReturnToReport always closes the view, while Save closes it only
 * when a parameter with a callback is present.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport.SubViewModel
{
    public class NoonReportWarningViewModel : BaseNavigationViewModel
    {
        #region Fields

        private VoyageListParameter _parameter;
        #endregion

        #region Properties

        private object _content;

        public object Content
        {
            get { return _content; }
            set { Set(() => Content, ref _content, value); }
        }
        private bool _isContentVisible;

        public bool IsContentVisible
        {
            get { return _isContentVisible; }
            set { Set(() => IsContentVisible, ref _isContentVisible, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _returnToReportCommand;
        public RelayCommand ReturnToReportCommand
        {
            get
            {
                return _returnToReportCommand ?? (_returnToReportCommand = new RelayCommand(ReturnToReport));
            }
        }
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save));
            }
        }

        #endregion

        #region Constructor
        public NoonReportWarningViewModel()
            : base("Confirm Entries", "Confirm Entries", null)
        {
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A parameter of another type leaves Content and its visibility as they were but
            // clears _parameter, so Save then does nothing.
            _parameter = parameter as VoyageListParameter;

            if (_parameter != null)
            {
                Content = _parameter.SharedObject;

                // Content is shown only when its ToString text is non-blank.
                if (Content != null && !string.IsNullOrWhiteSpace(Content.ToString()))
                {
                    IsContentVisible = true;
                }
                else
                {
                    IsContentVisible = false;
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_returnToReportCommand != null)
            {
                _returnToReportCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        #region Commands

        private void ReturnToReport()
        {
            // The callback receives no reason and false; the view closes even without a parameter
            // or callback.
            if (_parameter != null && _parameter.ActionSaveReason != null)
            {
                _parameter.ActionSaveReason(null, false);
            }

            CloseAfterSave();
        }

        private void Save()
        {
            if (_parameter != null && _parameter.ActionSaveReason != null)
            {
                // No comment is collected in this view, so the reason passed is always null.
                _parameter.ActionSaveReason(null, true);
                CloseAfterSave();
            }
        }

        #endregion

        public override void Cleanup()
        {
            _parameter = null;
            _returnToReportCommand = null;
            _saveCommand = null;

            // Cleared through the field, so no change notification is raised.
            if (_content != null)
            {
                _content = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
