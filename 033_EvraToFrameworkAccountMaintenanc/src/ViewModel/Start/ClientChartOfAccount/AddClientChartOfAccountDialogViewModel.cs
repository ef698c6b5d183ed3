/*
 * Holds one wrapped client chart entity for an add dialog and enables saving based on the
 * navigation context. Refresh replaces the entity with a blank one bound to that context.
 * RaiseCommandChanges re-evaluates whether save is enabled, and Cleanup releases the wrapper and
 * the cached command.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    using GalaSoft.MvvmLight.Command;
    using EvraTo.Framework.AccountMaintenance.Model;
    using EvraTo.Framework.Common.ViewModel;

    public class AddClientChartOfAccountDialogViewModel : BaseNavigationViewModel
    {
        #region Public properties declaration

        private ProtoClientChartEntityWrapper _clientHeader;
        public ProtoClientChartEntityWrapper ClientHeader
        {
            get { return this._clientHeader; }
            set
            {
                this.Set(() => ClientHeader, ref this._clientHeader, value);
                this.RaisePropertyChanged("ClientHeader");
            }
        }

        #endregion Public properties declaration

        #region Command Implementations

        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the save command.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created on first read and then cached; the can-execute check runs when the
                // command is queried or RaiseCanExecuteChanged fires.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveClientHeader,
                    this.CanSaveClientHeader));
            }
        }

        /// <summary>
        /// Determines whether this instance [can save client header].
        /// </summary>
        /// <returns></returns>
        private bool CanSaveClientHeader()
        {
            // A missing navigation context yields false, so the command stays disabled until a
            // context exists and has pending changes.
            return base.NavigationContext != null && base.NavigationContext.IsDirty;
        }

        /// <summary>
        /// Saves the client header.
        /// </summary>
        private void SaveClientHeader()
        {
        }

        #endregion

        public AddClientChartOfAccountDialogViewModel()
            : base("Add Client Chart", "Add Client Chart")
        {
        }

        protected override void Refresh(object parameter)
        {
            // Each refresh starts from a new blank entity that shares the current navigation
            // context, before the base refresh runs.
            ClientHeader = new ProtoClientChartEntityWrapper(new ProtoClientChartEntity(), base.NavigationContext);
            base.Refresh(parameter);
        }
        public override void RaiseCommandChanges()
        {
            // The command exists only after SaveCommand has been read; before that there is
            // nothing to notify.
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            if (this._clientHeader != null)
            {
                // Nulling the field after cleanup means a second Cleanup call skips the wrapper.
                this._clientHeader.Cleanup();
                this._clientHeader = null;
            }

            this._saveCommand = null;

            base.Cleanup();
        }
    }
}
