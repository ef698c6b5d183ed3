/*
 * Shows a prompt when the selected crew already has an appraisal in some status, offering to add
 * another one or go to the history. Refresh stores the OnboardCrewingStartParameter and builds two
 * message lines from its Status. Each command broadcasts a navigation token through the MVVM Light
 * messenger with the value true, then closes this prompt. The prompt does no navigation itself; it
 * relies on listeners for those tokens.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.PerformanceManagement
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Contracts.Custom.AppraisalManagement;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Model.Marine.AppraisalMaintainer;
    using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
    /// <summary>
    /// Represents the multi appraisal prompt navigation view model class.
    /// </summary>
    public class MultiAppraisalPromptNavigationViewModel : BaseNavigationViewModel
    {
        #region Fields

        /// <summary>
        /// The start parameter
        /// </summary>
        private OnboardCrewingStartParameter _startParam;

        /// <summary>
        /// First message line, built in Refresh around StartParam.Status.
        /// </summary>
        private string _alertMessage;

        /// <summary>
        /// Second message line, fixed text set in Refresh.
        /// </summary>
        private string _alertMessageNext;

        private RelayCommand _proceedCommand;

        private RelayCommand _historyViewCommand;

        #endregion Fields

        #region Properties

        public OnboardCrewingStartParameter StartParam
        {
            get
            {
                return _startParam;
            }

            set
            {
                this.Set(() => this.StartParam, ref _startParam, value);
            }
        }

        public string AlertMessage
        {
            get
            {
                return _alertMessage;
            }

            set
            {
                this.Set(() => this.AlertMessage, ref _alertMessage, value);
            }
        }

        public string AlertMessageNext
        {
            get
            {
                return _alertMessageNext;
            }

            set
            {
                this.Set(() => this.AlertMessageNext, ref _alertMessageNext, value);
            }
        }

        /// <summary>
        /// Gets the proceed command.
        /// </summary>
        /// <value>
        /// The proceed command.
        /// </value>
        public RelayCommand ProceedCommand
        {
            get
            {
                // Created on first read with no CanExecute delegate, so the command is always
                // enabled.
                return this._proceedCommand ?? (this._proceedCommand = new RelayCommand(NavigateAddAppraisal));
            }
        }

        /// <summary>
        /// Gets the history view command.
        /// </summary>
        /// <value>
        /// The history view command.
        /// </value>
        public RelayCommand HistoryViewCommand
        {
            get
            {
                // Also always enabled, for the same reason.
                return this._historyViewCommand ?? (this._historyViewCommand = new RelayCommand(NavigateHistory));
            }
        }
        #endregion Properties

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiAppraisalPromptNavigationViewModel" /> class.
        /// </summary>
        public MultiAppraisalPromptNavigationViewModel()
            : base("Alert", "Alert", null)
        {
        }

        #endregion constructor

        #region Refresh

        /// <summary>
        /// Refresh the page.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        protected override void Refresh(object parameter)
        {
            // The next line reads StartParam.Status. A null or differently typed parameter
            // therefore throws before base.Refresh runs.
            this.StartParam = parameter as OnboardCrewingStartParameter;
            this.AlertMessage = "Selected crew already have one appraisal in " + this.StartParam.Status + ".\n" +
                                "Would you like to add new appraisal?";
            this.AlertMessageNext = "Click \"Yes\" to proceed.You can view added appraisal in ";
            // base.Refresh runs only after both messages are set.
            base.Refresh(parameter);
        }

        #endregion Refresh

        #region Command Private Method

        /// <summary>
        /// Navigates to the add appraisal view.
        /// </summary>
        private void NavigateAddAppraisal()
        {
            // Messenger.Default.Send delivers to current subscribers of the token before
            // returning. The prompt then closes whether or not anything received the message.
            Messenger.Default.Send(true, "NavigateAppraisalAddView");
            base.CloseAfterSave();
        }

        /// <summary>
        /// Navigates to the history view.
        /// </summary>
        private void NavigateHistory()
        {
            // Same pattern as NavigateAddAppraisal, under the history token.
            Messenger.Default.Send(true, "NavigateHistoryView");
            base.CloseAfterSave();
        }

        #endregion Command Private Method

        #region Cleanup

        /// <summary>
        /// Clean the resources if required.
        /// </summary>
        public override void Cleanup()
        {
            // Only base cleanup runs; the commands and start parameter stay referenced until the
            // instance is dropped.
            base.Cleanup();
        }
        #endregion
    }
}
