/*
 * Backs a dialog for adding a client summary account. It holds the account details being edited, a
 * chart account lookup entry and a flag controlling whether parent summary details are shown, and
 * each of these raises change notifications through Set. In design mode the constructor fills in
 * sample values so the designer has something to render. Refresh only defers to the base class,
 * and Cleanup releases both wrappers and the save command.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.ClientChartOfAccount
{
    public class ClientChartAddSummaryAccountDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Wraps a ProtoClientChartEntity with the navigation context; Cleanup calls the wrapper's
        /// own Cleanup and then drops it.
        /// </summary>
        private ProtoClientChartEntityWrapper _accountingDetails;

        public ProtoClientChartEntityWrapper AccountingDetails
        {
            get => _accountingDetails;
            set => Set(() => AccountingDetails, ref _accountingDetails, value);
        }

        private ChartDetailAccountLookupWrapper _chartAccountDetail;
        public ChartDetailAccountLookupWrapper ChartAccountDetail
        {
            get => _chartAccountDetail;
            set => Set(() => ChartAccountDetail, ref _chartAccountDetail, value);
        }

        /// <summary>
        /// Starts as false at runtime; only the design-mode constructor sets it to true.
        /// </summary>
        private bool _isParentSummaryDetailsAvailable = false;

        public bool IsParentSummaryDetailsAvailable
        {
            get => _isParentSummaryDetailsAvailable;
            set => Set(() => IsParentSummaryDetailsAvailable, ref _isParentSummaryDetailsAvailable, value);
        }

        private bool _isRoot;

        private RelayCommand _saveCommand;

        /// <summary>
        /// Created on first access and paired with CanSave, which returns true, so the command
        /// stays enabled.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public ClientChartAddSummaryAccountDialogViewModel()
            : base("Add Client Summary", "Add Client Summary", null)
        {
            // Only in the designer: it creates a sample entity with account code "1234". At
            // runtime both wrappers stay null until they are assigned.
            if (IsInDesignMode)
            {
                IsParentSummaryDetailsAvailable = true;
                AccountingDetails = new ProtoClientChartEntityWrapper(new ProtoClientChartEntity(), NavigationContext);
                AccountingDetails.Entity.AccountCode = "1234";
            }
        }

        private bool CanSave()
        {
            return true;
        }

        private void Save()
        {

        }

        protected override void Refresh(object parameter)
        {
            base.Refresh(parameter);
        }

        /// <summary>
        /// The wrappers are cleaned up through their backing fields, so no change notifications are
        /// raised during teardown; after that the command is dropped and the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (_accountingDetails != null) { _accountingDetails.Cleanup(); _accountingDetails = null; }
            if (_chartAccountDetail != null) { _chartAccountDetail.Cleanup(); _chartAccountDetail = null; }

            _saveCommand = null;

            base.Cleanup();
        }
    }
}
