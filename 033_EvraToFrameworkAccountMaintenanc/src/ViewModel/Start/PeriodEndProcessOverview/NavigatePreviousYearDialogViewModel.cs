/*
 * Runs a dialog that picks a vessel and then opens either a previous-year journal ledger or a
 * previous-year reversal ledger for that vessel's accounting company. Refresh gets the mode as a
 * bool, sets the title and builds the vessel lookup. The lookup's selection callback stores the
 * chosen vessel and re-raises command state. Submit validates, passes the company id and an origin
 * flag to the ledger navigation service, and closes the dialog.
 */
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.PeriodEndProcessOverview
{
    class NavigatePreviousYearDialogViewModel : BaseNavigationViewModel
    {
        #region Fields

        private VesselLookupControlViewModel _vesselLookupControl;
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;

        /// <summary>
        /// Chooses the title in InitialiseLookup and the ledger call in Submit; true means journal,
        /// false means reversal.
        /// </summary>
        private bool _isForJournal;

        private RelayCommand _submitCommand;

        #endregion

        #region Properties

        public VesselLookupControlViewModel VesselLookupControl
        {
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            set { Set(() => SelectedVessel, ref _selectedVessel, value); }
        }

        #endregion

        #region Commands

        public RelayCommand SubmitCommand
        {
            get { return _submitCommand ?? (_submitCommand = new RelayCommand(Submit)); }
        }

        #endregion

        #region Constructor

        public NavigatePreviousYearDialogViewModel() : base(null, null, null)
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The parameter must be a boxed bool: any other non-null value makes the cast throw. A
        /// null parameter skips setup, so no lookup or validation rule exists and Submit cannot
        /// find a selected vessel.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if(parameter != null)
            {
                _isForJournal = (bool)parameter;
                InitialiseLookup();
            }

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            if (_submitCommand != null)
                _submitCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        #endregion

        #region Methods

        private void InitialiseLookup()
        {
            if (_isForJournal)
                Title = "Previous Year Journal";
            else
                Title = "Previous Year Reversal";

            // The third constructor argument and IsVesselsCurrentlyInManagement limit the lookup
            // to vessels in management; each selection is routed back through
            // VesselLookupControlSelectedItemChanged.
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControlSelectedItemChanged, true)
            {
                IsVesselsCurrentlyInManagement = true
            };
            AddValidationRules();
        }

        private void VesselLookupControlSelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            SelectedVessel = selectedVessel ?? null;

            RaiseCommandChanges();
        }

        /// <summary>
        /// Registered only once the lookup exists. The rule reports an error whenever
        /// SelectedVessel is null, so Validate stops Submit until a vessel is chosen.
        /// </summary>
        private void AddValidationRules()
        {
            if (VesselLookupControl != null)
            {
                AddPropertyValidation(() => SelectedVessel, () =>
                {
                    return SelectedVessel == null ? "Company is missing." : null;
                });
            }
        }

        /// <summary>
        /// The dialog closes only after a navigation call has been made. If validation fails, or
        /// the selected item has no Entity, the dialog stays open and nothing happens.
        /// </summary>
        private void Submit()
        {
            if (Validate())
            {
                if (SelectedVessel != null && SelectedVessel.Entity != null)
                {
                    var parameter = new Dictionary<string, dynamic>
                    {
                        { "accountingCompanyId" ,  SelectedVessel.Entity.AccountingCompanyId},
                        { "NavigatedFromPeriodEndProcessOverview",true},
                    };

                    if (_isForJournal)
                        VMService.ModuleNavigationService.Ledger.CreateVesselPreviousYearJournalLedger(parameter);
                    else
                        VMService.ModuleNavigationService.Ledger.CreateVesselPreviousYearReversalLedger(parameter);
                    Close();
                }  
            }
        }

        #endregion

        /// <summary>
        /// Cleans up the lookup before dropping the reference so that its resources are released;
        /// it also clears the selection and the lazily created command.
        /// </summary>
        public override void Cleanup()
        {

            if (_vesselLookupControl != null)
            {
                _vesselLookupControl.Cleanup();
                _vesselLookupControl = null;
            }

            _selectedVessel = null;

            _submitCommand = null;
            base.Cleanup();
        }
    }
}
