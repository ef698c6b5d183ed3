/*
 * Shows a yes/no confirmation whose text and extra UI come from the CrewConfirmationDialogParam
 * given to Refresh. The answer goes back through that parameter's Closed callback. Confirm sends
 * true and then calls CloseAfterSave. Close sends false before the base close, so the caller hears
 * back whether the user confirms or dismisses.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Shared
{
    public class CrewConfirmationAlertDialogViewModel : BaseNavigationViewModel
    {
        #region Variables

        /// <summary>
        /// Parameter from the last Refresh, kept so Confirm and Close can reach its Closed
        /// callback; it is null when Refresh received another type, and after Cleanup.
        /// </summary>
        private CrewConfirmationDialogParam _parameter;

        #endregion

        #region Properties

        private object _textContent;
        public object TextContent
        {
            get { return _textContent; }
            set { Set(() => TextContent, ref _textContent, value); }
        }

        private object _uiContent;
        public object UiContent
        {
            get { return _uiContent; }
            set { Set(() => UiContent, ref _uiContent, value); }
        }

        #endregion
        #region Command

        private RelayCommand _confirmCommand;
        public RelayCommand ConfirmCommand
        {
            get { return _confirmCommand ?? (_confirmCommand = new RelayCommand(Confirm)); }
        }

        #endregion
        #region Ctor

        /// <summary>
        /// In design mode the view gets sample text so the preview has content.
        /// </summary>
        public CrewConfirmationAlertDialogViewModel() : base("Confirm", "Confirm", new ResourceIcon(default))
        {
            if (IsInDesignMode)
            {
                TextContent = "Do you want to continue?";
            }
        }

        #endregion

        #region Methods

        protected override void Refresh(object parameter)
        {
            // A parameter of any other type leaves the previous text and UI content as they were.
            _parameter = parameter as CrewConfirmationDialogParam;
            if (_parameter != null)
            {

                TextContent = _parameter.TextContent;
                UiContent = _parameter.UiContent;
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_confirmCommand != null) _confirmCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override void Close()
        {
            // Reports false so a caller waiting on the callback is still answered when the dialog
            // is dismissed without confirming.
            if (_parameter != null && _parameter.Closed != null) _parameter.Closed(false);
            base.Close();
        }

        private void Confirm()
        {
            if (_parameter != null && _parameter.Closed != null) _parameter.Closed(true);
            CloseAfterSave();
        }

        public override void Cleanup()
        {
            _parameter = null;
            _confirmCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
