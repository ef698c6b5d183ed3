/*
 * Backs an account setup page that lists one editable row per currency account of a vessel and
 * saves them for a chosen period. Refresh reads the vessel, the transaction month and an optional
 * prepared account list from the navigation parameters. If no list is passed, it fetches the list
 * from the onboard crew service. Either path feeds SetupAccountListDetails, which builds the rows,
 * may lock the period, and ends the initial-load phase that stops the Period setter from marking
 * the page dirty. Save is enabled only while the page is dirty; it validates, stamps each row with
 * the vessel and month, sends the entities and, on success, broadcasts a refresh message and
 * closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.OnboardCrewing;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting
{
    /// <summary>
    /// Navigation view model for the account setup page; see the file overview for the load and
    /// save flow.
    /// </summary>
    public class AccountSetupNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Is Initial load
        /// </summary>
        private bool _initialLoad = false;

        /// <summary>
        /// Vessel Id
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// Transaction Month
        /// </summary>
        private DateTime _transactionMonth;

        /// <summary>
        /// Currency List
        /// </summary>
        private List<VesselAccountSetupResponse> _currencyList;

        /// <summary>
        /// OB Period Header Id
        /// </summary>
        private string _obPeriodHeaderId;

        /// <summary>
        /// Setup Account List
        /// </summary>
        private SpecialisedObservableCollection<VesselAccountSetupResponseViewModel> _setupAccountList;
        public SpecialisedObservableCollection<VesselAccountSetupResponseViewModel> SetupAccountList
        {
            get { return _setupAccountList; }
            set { Set(() => SetupAccountList, ref _setupAccountList, value); }
        }

        /// <summary>
        /// From date
        /// </summary>
        private DateTime? _period;
        public DateTime? Period
        {
            get { return _period; }
            set
            {
                Set(() => Period, ref _period, value);

                // Only user changes should dirty the page, so the check skips it while
                // _initialLoad is set, which covers the Period that SetupAccountListDetails
                // assigns itself. It also skips it when the page is already dirty, so AddIsDirty
                // runs once.
                if (NavigationContext != null && !NavigationContext.IsDirty && !_initialLoad)
                {
                    AddIsDirty();
                }

                // Save's enabled state depends on IsDirty, so it is re-queried after every Period
                // change.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Is Period readonly
        /// </summary>
        private bool _isPeriodReadOnly;
        public bool IsPeriodReadOnly
        {
            get { return _isPeriodReadOnly; }
            set { Set(() => IsPeriodReadOnly, ref _isPeriodReadOnly, value); }
        }

        /// <summary>
        /// Is selectable date end
        /// </summary>
        private DateTime _selectableDateEnd;
        public DateTime SelectableDateEnd
        {
            get { return _selectableDateEnd; }
            set { Set(() => SelectableDateEnd, ref _selectableDateEnd, value); }
        }

        #region Commands

        /// <summary>
        /// Save Command
        /// </summary>
        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public AccountSetupNavigationViewModel()
            : base("Account Setup", "Account Setup")
        {

            // Registers the rule that Period must hold a value; a null Period fails validation
            // with the given message.
            AddPropertyValidation(() => Period, () => Period.HasValue && Period.HasValue ? string.Empty : "Date cannot be blank.");
            if (IsInDesignMode)
            {
                GetDummyData();
            }
        }
        #endregion

        /// <summary>
        /// Refresh when navigate to view
        /// </summary>
        /// <param name="parameter"></param>
        protected override void Refresh(object parameter)
        {
            // Held until SetupAccountListDetails clears it, so setting Period while rows load does
            // not dirty the page.
            _initialLoad = true;
            var parameterDictionary = parameter as Dictionary<string, object>;
            if (parameterDictionary != null)
            {
                _vesselId = parameterDictionary.ContainsKey("VesselId") ? Convert.ToString(parameterDictionary["VesselId"]) : null;
                // A missing FromDate leaves DateTime's default value; GetAccountSetupList builds
                // its date range from this month.
                _transactionMonth = parameterDictionary.ContainsKey("FromDate") ? Convert.ToDateTime(parameterDictionary["FromDate"]) : new DateTime();
                // The as cast yields null when SharedObject is not a List of
                // VesselAccountSetupResponse, which sends the code to the service fetch below.
                _currencyList = parameterDictionary.ContainsKey("SharedObject") ? parameterDictionary["SharedObject"] as List<VesselAccountSetupResponse> : null;
                var currentDate = DateTime.Now;
                var dateStart = new DateTime(currentDate.Year, currentDate.Month, 1);
                var dateEnd = dateStart.AddMonths(1);
                // Last day of the current month, used as the upper limit for picking a date; on
                // the 10th of a 30-day month, dateStart is the 1st, dateEnd is the 1st of the next
                // month, and one day back is the 30th.
                SelectableDateEnd = dateEnd.AddDays(-1);

                if (_currencyList != null && _currencyList.Any())
                {
                    SetupAccountListDetails(_currencyList);
                }
                else
                {
                    // The fetch runs without being awaited, so Refresh returns before the rows
                    // arrive.
                    _ = GetAccountSetupList();
                }
            }

        }

        /// <summary>
        /// Setup account list
        /// </summary>
        /// <param name="currencyList"></param>
        private void SetupAccountListDetails(List<VesselAccountSetupResponse> currencyList)
        {
            SetupAccountList = new SpecialisedObservableCollection<VesselAccountSetupResponseViewModel>(currencyList.Select(x => new VesselAccountSetupResponseViewModel(x, NavigationContext)));
            // Only a mix of rows with and without an opening balance fixes Period to the first of
            // the transaction month and makes it read-only. If every row has one, or none do,
            // Period is left as it was.
            if (SetupAccountList.Any(x => x.OpeningBalance.HasValue) && SetupAccountList.Any(x => !x.OpeningBalance.HasValue))
            {
                Period = new DateTime(_transactionMonth.Year, _transactionMonth.Month, 1);
                IsPeriodReadOnly = true;
            }
            // Each row's property changes re-evaluate the Save command, so edits inside the list
            // also update its enabled state.
            SetupAccountList.ToList().ForEach(x => x.PropertyChanged += RaiseCommandChange);
            // The initial-load phase ends only here, so it stays set if no rows are ever built.
            _initialLoad = false;
        }

        /// <summary>
        /// Raise command changes
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validate data
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            bool isValid = true;

            if (SetupAccountList != null && SetupAccountList.Any())
            {
                // x.Validate() is called before && isValid, so every row runs its own validation
                // even after an earlier row has failed.
                SetupAccountList.ToList().ForEach(x => isValid = x.Validate() && isValid);
            }

            return base.Validate() && isValid;
        }

        /// <summary>
        /// Retrieves a list of account setups for a vessel.
        /// </summary>
        private async Task GetAccountSetupList()
        {
            // The range spans the whole transaction month: a month taken on the 15th gives the 1st
            // as FromDate and, for a 30-day month, the 30th as ToDate.
            var request = new VesselAccountSetupRequest()
            {
                VesselId = _vesselId,
                FromDate = new DateTime(_transactionMonth.Year, _transactionMonth.Month, 1),
                ToDate = new DateTime(_transactionMonth.Year, _transactionMonth.Month, 1).AddMonths(1).AddDays(-1)
            };
            VesselAccountSetupDetails setupDetails = null;
            // Releases any earlier request's token before creating a new one, so a fetch still
            // running for a previous Refresh is replaced by this one.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            AddIsBusy();

            try
            {
                // On cancellation setupDetails stays null, so the current rows and header id are
                // left unchanged.
                setupDetails = await VMService.DataService.VesselOnboardCrewService.GetVesselAccountSetupDetail(request, cancellationToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (setupDetails != null)
            {
                // Kept so that SaveAsync sends the same period header back.
                _obPeriodHeaderId = setupDetails.OBPeriodHeaderId;
                if (setupDetails.AccountHeaderDetails != null && setupDetails.AccountHeaderDetails.Any())
                {
                    SetupAccountListDetails(setupDetails.AccountHeaderDetails);
                }
            }
        }

        /// <summary>
        /// Raise command change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RaiseCommandChange(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Command to save.
        /// </summary>
        private void Save()
        {
            // CanSave only checks dirtiness, so row and Period validation happens here before
            // anything is sent.
            if (Validate())
            {
                _ = SaveAsync();
            }
        }

        /// <summary>
        /// Handles the save operation for account setup.
        /// </summary>
        private async Task SaveAsync()
        {
            // Rows are stamped with the vessel and month before their Entity objects are collected
            // below.
            SetDataForSave();
            VesselAccountSetupDetails setupRequest = new VesselAccountSetupDetails();
            setupRequest.OBPeriodHeaderId = _obPeriodHeaderId;
            if (SetupAccountList != null && SetupAccountList.Any())
            {
                setupRequest.AccountHeaderDetails = SetupAccountList.Select(x => x.Entity).ToList();

            }
            // Nothing is sent when there are no rows.
            if (setupRequest != null && setupRequest.AccountHeaderDetails != null && setupRequest.AccountHeaderDetails.Any())
            {

                UpdateResponse<bool> response = null;
                ReleaseCurrentCancelationToken();
                var cancellationToken = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // A cancelled request leaves response null, so no message appears and the page
                    // stays open.
                    response = await VMService.DataService.VesselOnboardCrewService.SaveOBVesselSetup(setupRequest, cancellationToken);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (response != null && response.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Account setup completed successfully.");
                    // Listeners registered for the "RefreshAccountDetails" token receive true and
                    // can reload account data.
                    Messenger.Default.Send<bool>(true, "RefreshAccountDetails");
                    CloseAfterSave();
                }
            }
        }

        /// <summary>
        /// Sets the data for saving.
        /// </summary>
        private void SetDataForSave()
        {
            if (Period.HasValue && Period.HasValue && SetupAccountList != null && SetupAccountList.Any())
            {
                SetupAccountList.ToList().ForEach(x =>
                {
                    x.VesselId = _vesselId;
                    // Only the year and month of Period are used; the day is reset to the 1st.
                    x.TransactionMonth = new DateTime(Period.Value.Year, Period.Value.Month, 1);
                });
            }
        }

        /// <summary>
        /// Get dummy data
        /// </summary>
        private void GetDummyData()
        {
        }

        /// <summary>
        /// Can save
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // The command is enabled only while the navigation context reports unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        public override void Cleanup()
        {
            if (SetupAccountList != null)
            {
                SetupAccountList.Cleanup();
                SetupAccountList = null;
            }

            // Clearing the field makes the SaveCommand getter build a new command if it is read
            // again.
            _saveCommand = null;
            base.Cleanup();
        }

    }
}
