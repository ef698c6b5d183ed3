/*
 * Shows one crew member's earning and deduction transaction statement for a single month. Refresh
 * reads a CrewOBEarningDeductionParameter and stores its crew, vessel, currency and month. It
 * wraps the chosen entry in a details view model, then builds and refreshes a
 * CrewEarningDeductionCollectionViewModel from those values and listens to its property changes.
 * The attachments command uses the vessel id stored by the last Refresh. Cleanup releases the
 * collection and the selected item.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    public class CrewEarningDeductionViewTransactionNavigationViewModel : BaseNavigationViewModel
    {
        #region "variables"
        private string _crewId;
        private string _vesselId;
        private OBAccountStatus _accountStatus;
        #endregion
        #region "property"
        private string _baseCurrencyId;
        public string BaseCurrencyId
        {
            get
            {
                return _baseCurrencyId;
            }
            set
            {
                Set(() => BaseCurrencyId, ref _baseCurrencyId, value);
            }
        }
        private DateTime? _selectedMonth;
        public DateTime? SelectedMonth
        {
            get
            {
                return _selectedMonth;
            }
            set
            {
                Set(() => SelectedMonth, ref _selectedMonth, value);
            }
        }

        private OBCrewEarningDeductionDetailsResponseViewModel _selectedItem;

        public OBCrewEarningDeductionDetailsResponseViewModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Set returns true only when the value actually changed, so command state is
                // re-evaluated only on a real change of selection.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private CrewEarningDeductionCollectionViewModel _earningDeductionDetails;
        public CrewEarningDeductionCollectionViewModel EarningDeductionDetails
        {
            get
            {
                return _earningDeductionDetails;
            }
            set
            {
                Set(() => EarningDeductionDetails, ref _earningDeductionDetails, value);
            }
        }

        private RelayCommand<string> _navigateAttachmentsCommand;
        public RelayCommand<string> NavigateAttachmentsCommand
        {
            get
            {
                return _navigateAttachmentsCommand
                    ?? (_navigateAttachmentsCommand = new RelayCommand<string>(NavigateToAttachments));
            }
        }
        #endregion
        public CrewEarningDeductionViewTransactionNavigationViewModel()
            : base("Transaction Statement", "Transaction Statement", null)
        { }
        /// <summary>
        /// A parameter of any other type, including null, is ignored and the current state is left
        /// unchanged.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter is CrewOBEarningDeductionParameter)
            {
                var data = parameter as CrewOBEarningDeductionParameter;

                BaseCurrencyId = data.AccountCurrencyId;

                // Null-conditional access leaves _crewId null when the parameter carries no
                // selected item, rather than throwing.
                _crewId = data.SelectedItem?.CrewId;

                SelectedMonth = data.SelectedDate;

                // SelectedItem is replaced only when the selection carries an entity; otherwise
                // the previous value stays and is what the collection receives below.
                if (data.SelectedItem != null && data.SelectedItem.Entity != null)
                {
                    SelectedItem = new OBCrewEarningDeductionDetailsResponseViewModel(data.SelectedItem.Entity, NavigationContext);
                }

                _vesselId = data.VesselId;

                // Crew, month, vessel and selected item must be assigned above before this point,
                // because the collection takes them through its constructor.
                EarningDeductionDetails = new CrewEarningDeductionCollectionViewModel(NavigationContext, _vesselId, _crewId, SelectedMonth, SelectedItem, _accountStatus, false, null);
                EarningDeductionDetails.Refresh();
                // Property changes in the collection re-evaluate this view model's command state.
                EarningDeductionDetails.OnPropertyChange += RaiseCommandChanges;
            }
        }
        /// <summary>
        /// Blank or whitespace ids are ignored, so the attachments view opens only when an id is
        /// given.
        /// </summary>
        private void NavigateToAttachments(string obaId)
        {
            if (!string.IsNullOrWhiteSpace(obaId))
            {
                VMService.ModuleNavigationService.OnboardCrewing.AttachmentsNavigationView(NavigationContext, _vesselId, obaId, null);
            }
        }
        /// <summary>
        /// Child view models are cleaned up before their references are dropped; the lazily created
        /// command is rebuilt if its getter runs again.
        /// </summary>
        public override void Cleanup()
        {
            if (_earningDeductionDetails != null)
            {
                _earningDeductionDetails.Cleanup();
                _earningDeductionDetails = null;
            }

            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }

            _navigateAttachmentsCommand = null;
        }
    }
}
