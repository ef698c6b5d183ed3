/*
 * Loads one crew member's earning and deduction transactions for a selected month into an editable
 * collection, and saves the edited entries and their attachments. Refresh reads the navigation
 * parameter and fetches own-account status details to build a currency list. That list feeds the
 * crew profile request, which returns threshold limits; the collection then calls back when its
 * data is loaded so those limits can be set on each deduction. The save command is enabled only
 * for dirty, positive-amount entries. Saving sends dirty entries, uploads dirty attachments,
 * reports the outcome, broadcasts refresh messages and closes the screen. Cleanup detaches the
 * collection handler and drops the loaded lists.
 */
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.CrewEarningDeduction
{
    /// <summary>
    /// The base constructor is given the same text for both of its arguments.
    /// </summary>
    public class EditCrewEarningDeductionNavigationViewModel : BaseNavigationViewModel
    {
        private string _crewId;
        private string _vesselId;
        private OBAccountStatus _accountStatus;
        /// <summary>
        /// Holds the currencies of own-account status rows that match the selected month.
        /// GetAccountDetails fills it, the profile request reads it, and the collection callback
        /// reads it.
        /// </summary>
        private List<DataServices.Shared.Contracts.Common.Lookup> _currencyList;
        private string _accountingCompanyId;
        /// <summary>
        /// Comes from the crew profile response, and the same list instance is assigned to every
        /// deduction.
        /// </summary>
        private List<TransactionThresholdLimit> _thresholdLimits;
        private string _baseCurrencyId;
        private DateTime _monthStartDate;
        private DateTime _monthEndDate;
        private DateTime _selectedMonth;
        private CrewEarningDeductionCollectionViewModel _earningDeductionDetails;
        private bool _inEditMode;
        private OBCrewEarningDeductionDetailsResponseViewModel _selectedItem;
        private RelayCommand _saveCommand;

        public string BaseCurrencyId
        {
            get { return _baseCurrencyId; }
            set { Set(() => BaseCurrencyId, ref _baseCurrencyId, value); }
        }
        public DateTime MonthStartDate
        {
            get { return _monthStartDate; }
            set { Set(() => MonthStartDate, ref _monthStartDate, value); }
        }
        public DateTime MonthEndDate
        {
            get { return _monthEndDate; }
            set { Set(() => MonthEndDate, ref _monthEndDate, value); }
        }
        public DateTime SelectedMonth
        {
            get { return _selectedMonth; }
            set { Set(() => SelectedMonth, ref _selectedMonth, value); }
        }
        public CrewEarningDeductionCollectionViewModel EarningDeductionDetails
        {
            get { return _earningDeductionDetails; }
            set { Set(() => EarningDeductionDetails, ref _earningDeductionDetails, value); }
        }
        public bool InEditMode
        {
            get { return _inEditMode; }
            set { Set(() => InEditMode, ref _inEditMode, value); }
        }
        public OBCrewEarningDeductionDetailsResponseViewModel SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Set returns true only when the value actually changes, so the save command is
                // re-evaluated only then.
                if (Set(() => SelectedItem, ref _selectedItem, value))
                {
                    RaiseCommandChanges();
                }
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is built on first access and reused; CanSave is queried again
                // whenever RaiseCommandChanges runs.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public EditCrewEarningDeductionNavigationViewModel()
            : base("Edit Transaction", "Edit Transaction")
        {
        }
        /// <summary>
        /// Runs only for a CrewOBEarningDeductionParameter; any other parameter leaves the view
        /// model unchanged. The awaits are ordered: account details must finish before the profile
        /// request because that request reads _currencyList. The profile must also finish before
        /// the collection is created, so threshold limits already exist when the collection's
        /// refresh callback fires.
        /// </summary>
        protected override async void Refresh(object parameter)
        {

            if (parameter is CrewOBEarningDeductionParameter model)
            {
                BaseCurrencyId = model.AccountCurrencyId;
                _crewId = model.SelectedItem?.CrewId;
                SelectedMonth = model.SelectedDate;
                _accountingCompanyId = model.AccountingCompanyId;
                // When the parameter has no selected item or entity, SelectedItem keeps whatever
                // value it already had.
                if (model.SelectedItem != null && model.SelectedItem.Entity != null)
                {
                    SelectedItem = new OBCrewEarningDeductionDetailsResponseViewModel(model.SelectedItem.Entity, NavigationContext);
                }
                _vesselId = model.VesselId;
                await GetAccountDetails();

                await GetVesselOnboardCrewProfile();

                EarningDeductionDetails = new CrewEarningDeductionCollectionViewModel(NavigationContext,
                                                                                       _vesselId,
                                                                                       _crewId,
                                                                                       SelectedMonth,
                                                                                       SelectedItem,
                                                                                       _accountStatus,
                                                                                       true,
                                                                                       OnEarningDeductionCollectionRefreshComplete);

                EarningDeductionDetails.Refresh();
                // From here on, any property change in the collection re-evaluates whether Save
                // can execute.
                EarningDeductionDetails.OnPropertyChange += RaiseCommandChanges;
                // The range covers the whole selected month; for example, a February in a leap
                // year gives the 1st to the 29th.
                MonthStartDate = new DateTime(SelectedMonth.Year, SelectedMonth.Month, 1);
                MonthEndDate = new DateTime(SelectedMonth.Year, SelectedMonth.Month, DateTime.DaysInMonth(SelectedMonth.Year, SelectedMonth.Month));
                // When the selected month is the current month, the range stops at today rather
                // than at month end.
                if (MonthEndDate.Month == DateTime.Today.Month && MonthEndDate.Year == DateTime.Today.Year)
                {
                    MonthEndDate = DateTime.Today.Date;
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            // Does nothing until SaveCommand has been read at least once.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanSave()
        {
            // Both conditions are needed: a dirty context whose entries all have zero input
            // amounts keeps Save disabled, and positive amounts without a dirty context do too.
            return EarningDeductionDetails != null && EarningDeductionDetails.GetDataForSave().Any(x => x.TransactionInputAmount > 0) && NavigationContext != null &&
                   NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Starts the asynchronous save; the command's action returns before the save
            // completes.
            var task = SaveCrewDetails();
        }

        private async Task SaveCrewDetails()
        {
            // When any entry fails Validate, nothing is sent and no message is shown.
            if (EarningDeductionDetails != null && !EarningDeductionDetails.GetDataForSave().Any(x => !x.Validate()))
            {
                // The service is always asked with this flag set to false.
                var refetchParameter = false;
                DataServices.Shared.Contracts.UpdateResponse<bool> results = null;
                // Busy is added once here and released once on every path below.
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                // When any dirty entry is marked deleted, all dirty entries, deleted and edited, are
                // sent together, and the result is checked below like any other save.
                if (EarningDeductionDetails.GetDataForSave().Any(y => y.IsDirty && y.IsDeleted == true))
                {
                    try
                    {
                        var selectedItems = EarningDeductionDetails.GetDataForSave().Where(y => y.IsDirty == true).Select(x => x.Entity).ToList();
                        results = await VMService.DataService.VesselOnboardCrewService.UpdateCrewTransactionDetail(selectedItems, refetchParameter, token);
                    }
                    catch (OperationCanceledException)
                    {
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else
                {
                    // The edit-only path runs when no dirty entry is marked deleted; it sends the
                    // same dirty entries.
                    if (EarningDeductionDetails.GetDataForSave().Any(y => y.IsDirty))
                    {
                        try
                        {
                            var selectedItems = EarningDeductionDetails.GetDataForSave().Where(y => y.IsDirty).Select(x => x.Entity).ToList();
                            results = await VMService.DataService.VesselOnboardCrewService.UpdateCrewTransactionDetail(selectedItems, refetchParameter, token);
                        }
                        catch (OperationCanceledException)
                        {
                        }
                        finally
                        {
                            RemoveIsBusy();
                        }
                    }
                    else
                    {
                        // With no dirty entries, no request is made and results stays null.
                        RemoveIsBusy();
                    }
                }
                // Success means the service returned a response, whatever its content, or some
                // attachment is dirty. For example, a change made only to an attachment leaves
                // results null but still uploads and reports success. A cancelled request with no
                // dirty attachments leads to the failure alert.
                if (results != null || EarningDeductionDetails.GetDataForSave().Any(x=> x.AttachmentList != null && x.AttachmentList.Any(y => y.IsDirty)))
                {
                    if (EarningDeductionDetails.GetDataForSave().Any(x => x.AttachmentList != null && x.AttachmentList.Any()))
                    {
                        // The outer check accepts any non-empty attachment list, but only entries
                        // with at least one dirty attachment are uploaded.
                        foreach (var item in EarningDeductionDetails.GetDataForSave().Where(x => x.AttachmentList != null && x.AttachmentList.Any(y => y.IsDirty)).ToList())
                        {
                            // Each upload adds and removes its own busy count, so the indicator
                            // stays balanced even when an upload is cancelled.
                            AddIsBusy();
                            try
                            {
                                await item.AttachmentList.UploadAttachments(_vesselId, item.ObaId, DocumentCategory.CrewDocuments);
                                // For an interlinked entry, only the first attachment's DatId is
                                // replaced with InterlinkDatId. The whole list is then uploaded a
                                // second time under the interlinked id.
                                if (!string.IsNullOrWhiteSpace(item.InterlinkedObaId) && !string.IsNullOrWhiteSpace(item.InterlinkDatId))
                                {
                                    if (item.AttachmentList.FirstOrDefault() != null)
                                    {
                                        item.AttachmentList.FirstOrDefault().DatId = item.InterlinkDatId;
                                    }
                                    await item.AttachmentList.UploadAttachments(_vesselId, item.InterlinkedObaId, DocumentCategory.CrewDocuments);
                                }
                            }
                            catch (OperationCanceledException)
                            {
                            }
                            finally
                            {
                                RemoveIsBusy();
                            }
                        }
                    }
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Transaction saved successfully.");
                    // These three tokens let other listeners reload their account, transaction and
                    // landing page data.
                    Messenger.Default.Send(true, "RefreshAccountDetails");
                    Messenger.Default.Send(true, "RefreshTransactions");
                    Messenger.Default.Send(true, "RefreshLandingPage");
                    // The screen closes only after a successful save; after a failure it stays
                    // open with the user's entries.
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Transaction saved failed.");
                }
            }
        }

        /// <summary>
        /// Requests own-account status rows for the vessel and keeps the currency of each row whose
        /// FromDate date equals SelectedMonth's date. If nothing matches, the result is an empty
        /// list. A null or empty reply, or a cancellation, leaves _currencyList as it was.
        /// </summary>
        private async Task GetAccountDetails()
        {
            List<Contracts.Custom.CrewOnBoard.AccountStatusDetail> data = null;
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                var request = new Contracts.Custom.CrewOnBoard.AccountStatusDetailRequest { VesselId = _vesselId, AccountType = new List<OBAccountType>() { OBAccountType.OwnAccount } };
                data = await VMService.DataService.VesselOnboardCrewService.GetOBAccountStatusDetail(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (data != null && data.Any() && SelectedMonth != null)
            {
                _currencyList = data.Where(z => z.AccountType == OBAccountType.OwnAccount && z.FromDate.Date == SelectedMonth.Date).Select(x => new DataServices.Shared.Contracts.Common.Lookup
                {
                    Description = x.AccountCurrency,
                    Identifier = x.AccountCurrency
                }).ToList();
            }
        }
        /// <summary>
        /// Sends null currencies when the currency list is null or empty. A cancelled call or a
        /// null response leaves _thresholdLimits unchanged.
        /// </summary>
        private async Task GetVesselOnboardCrewProfile()
        {
            var request = new VesselOnBoardCrewRequest
            {
                VesselId = _vesselId,
                AccountingCompanyId = _accountingCompanyId,
                Currencies = _currencyList != null && _currencyList.Any() ? _currencyList.Select(currency => currency.Identifier).ToList() : null,
            };
            Common.Model.Marine.OnboardCrewing.VesselOnBoardCrewResponse response = null;
            try
            {
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                response = await VMService.DataService.CrewOnboardAPI.GetVesselOnboardCrewProfile(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                _thresholdLimits = response.ThresholdLimits;
            }
        }
        /// <summary>
        /// Called by the collection once its refresh completes. Threshold limits are set only when
        /// deductions exist and at least one currency was found.
        /// </summary>
        private void OnEarningDeductionCollectionRefreshComplete()
        {
            if (EarningDeductionDetails != null && EarningDeductionDetails.DeductionList != null && EarningDeductionDetails.DeductionList.Any())
            {
                if (_currencyList != null && _currencyList.Any())
                {
                    EarningDeductionDetails.DeductionList.ForEach(x => x.ThresholdLimits = _thresholdLimits);
                }
            }
        }

        /// <summary>
        /// The handler is detached before the collection is dropped, so a late change in the
        /// collection no longer touches the command. Each entry is cleaned up before the list from
        /// GetDataForSave is cleared.
        /// </summary>
        public override void Cleanup()
        {
            if (_selectedItem != null)
            {
                _selectedItem.Cleanup();
                _selectedItem = null;
            }
            if (_earningDeductionDetails != null)
            {
                _earningDeductionDetails.OnPropertyChange -= RaiseCommandChanges;
                _earningDeductionDetails.GetDataForSave().ForEach(item => item.Cleanup());
                _earningDeductionDetails.GetDataForSave().Clear();
                _earningDeductionDetails.Cleanup();
                _earningDeductionDetails = null;
            }
            if (_thresholdLimits != null)
            {
                _thresholdLimits.Clear();
                _thresholdLimits = null;
            }
            if (_currencyList != null)
            {
                _currencyList.Clear();
                _currencyList = null;
            }
            if (_saveCommand != null)
            {
                // With the command cleared, RaiseCommandChanges does nothing, and a later read of
                // SaveCommand builds a new command.
                _saveCommand = null;
            }
            base.Cleanup();
        }
    }
}
