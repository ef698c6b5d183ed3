/*
 * Drives a screen where pending currency rate changes are reviewed and approved. Refresh loads the
 * pending histories and the approved preview list in parallel. It then pairs each pending row with
 * the first approved entry for the same currency, to show that currency's previous rate and date.
 * The user toggles rows by effective date through ApprovedChangedCommand. ApproveCurrencyCommand
 * then validates the selection, asks for confirmation when any selected row's variance is flagged
 * red, saves the selected entities and reloads. The two loader fields are written by the loaders
 * and read by Refresh, which awaits both loaders before building CurrencyDetails from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.CurrencyMaintenance
{
    public class ApproveCurrencyMainViewModel : BaseNavigationViewModel
    {
        #region Private Members

        private RelayCommand _approveCurrencyCommand;
        private RelayCommand<DateTime> _approvedChangedCommand;
        private RelayCommand _cancelCommand;
        /// <summary>
        /// Filled by ServiceCallUnApproved and read by Refresh. It stays null until a load
        /// succeeds, and a cancelled load leaves whatever value it held before.
        /// </summary>
        private IList<CurrencyHistoryDetailViewModel> _unapprovedCurrencyCollection;
        /// <summary>
        /// Filled by ServiceCallApproved and used by CreateWrapper to look up the last approved
        /// rate per currency. Null means no previous rate is shown for any row.
        /// </summary>
        private IList<CurrencyPreviewViewModel> _approvedCurrencyList;
        private ApproveCurrencyCollectionViewModel _currencyDetails;
        /// <summary>
        /// Set on each Refresh from two security keys; when true, CanApproveCurrency keeps the
        /// approve command disabled.
        /// </summary>
        private bool _isReadOnly;

        #endregion

        #region Commands

        /// <summary>
        ///     The Approve Currency Command
        /// </summary>
        public RelayCommand ApproveCurrencyCommand
        {
            get
            {
                // Created once on first access. Enablement comes from CanApproveCurrency, which is
                // re-evaluated after each toggle because ApproveDateCurrency raises
                // CanExecuteChanged.
                return _approveCurrencyCommand ?? (_approveCurrencyCommand = new RelayCommand(CheckVarianceBeforeApproval, CanApproveCurrency));
            }
        }

        /// <summary>
        ///     The Approved Changed Command
        /// </summary>
        public RelayCommand<DateTime> ApprovedChangedCommand
        {
            get
            {
                // Takes the effective date of the group the user toggled and flips every row
                // sharing that exact date.
                return _approvedChangedCommand ?? (_approvedChangedCommand = new RelayCommand<DateTime>(ApproveDateCurrency));
            }
        }

        /// <summary>
        ///     The Cancel Command
        /// </summary>
        public RelayCommand CancelCommand
        {
            get
            {
                // CanCancel always returns true, so cancel is always enabled.
                return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));
            }
        }

        #endregion

        public ApproveCurrencyCollectionViewModel CurrencyDetails
        {
            get
            {
                return _currencyDetails;
            }
            set
            {
                Set(() => CurrencyDetails, ref _currencyDetails, value);
            }
        }

        #region Public Properties
        public bool IsReadOnly
        {
            get
            {
                return _isReadOnly;
            }
            set
            {
                Set(() => IsReadOnly, ref _isReadOnly, value);
            }
        }

        #endregion



        /// <summary>
        /// Outside design mode nothing is loaded here; rows appear only once Refresh runs.
        /// </summary>
        public ApproveCurrencyMainViewModel() : base("Approve Currency", "Approve Currency", new ResourceIcon("CheckGeometry"))
        {
            // Load dummy view models in the collection in design mode to edit data templates
            if (IsInDesignMode)
            {
                // Fills the grid with sample rows so data templates can be edited in the designer.
                GetCurrencyDetails();
            }
        }

        /// <summary>
        /// Builds fixed sample rows. Several currencies repeat with different rates and previous
        /// dates, so the designer shows grouping by currency and date.
        /// </summary>
        private void GetCurrencyDetails()
        {
            List<ApproveCurrencyDetailViewModel> newCurrencyHistoryDetail = new List<ApproveCurrencyDetailViewModel>();
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "GBP", CrhRate = (float)2.752, CrhDateEffective = new DateTime(2015, 04, 10), CrhUpdatedBy = "Alex Carter" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(1), OldRate = "2.944M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "AED", CrhRate = (float)3.555, CrhDateEffective = new DateTime(2015, 04, 16), CrhUpdatedBy = "Sam Jordan" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(1), OldRate = "3.178M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "BDT", CrhRate = (float)7.356, CrhDateEffective = new DateTime(2015, 04, 18), CrhUpdatedBy = "Sam Jordan" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(1), OldRate = "7.115M"});
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "CAD", CrhRate = (float)2.752, CrhDateEffective = new DateTime(2015, 04, 22), CrhUpdatedBy = "Pat Morgan" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(1), OldRate = "3.0478M"});
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "GBP", CrhRate = (float)2.7822, CrhDateEffective = new DateTime(2015, 04, 10), CrhUpdatedBy = "Alex Carter" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(3), OldRate = "2.456M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "BDT", CrhRate = (float)7.4125, CrhDateEffective = new DateTime(2015, 04, 18), CrhUpdatedBy = "Sam Jordan" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(3), OldRate = "7.944M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "CAD", CrhRate = (float)2.7854, CrhDateEffective = new DateTime(2015, 04, 22), CrhUpdatedBy = "Pat Morgan" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(3), OldRate = "2.9528M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "GBP", CrhRate = (float)2.7989, CrhDateEffective = new DateTime(2015, 04, 10), CrhUpdatedBy = "Alex Carter" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(6), OldRate = "2.778M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "AED", CrhRate = (float)3.5221, CrhDateEffective = new DateTime(2015, 04, 16), CrhUpdatedBy = "Sam Jordan" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(6), OldRate = "3.988M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "CAD", CrhRate = (float)2.8054, CrhDateEffective = new DateTime(2015, 04, 22), CrhUpdatedBy = "Pat Morgan" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(6), OldRate = "2.8548M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "GBP", CrhRate = (float)2.9522, CrhDateEffective = new DateTime(2015, 04, 10), CrhUpdatedBy = "Alex Carter" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(11), OldRate = "2.965M" });
            newCurrencyHistoryDetail.Add(new ApproveCurrencyDetailViewModel(new CurrencyHistoryDetail() { CurId = "AED", CrhRate = (float)3.6572, CrhDateEffective = new DateTime(2015, 04, 16), CrhUpdatedBy = "Sam Jordan" }, NavigationContext) { OldEffectiveDate = DateTime.Now.AddDays(11), OldRate = "3.112M" });

            // Replaces the whole collection in one step, so bindings see a single property change.
            CurrencyDetails = new ApproveCurrencyCollectionViewModel(NavigationContext, newCurrencyHistoryDetail);
        }

        private void ApproveDateCurrency(DateTime date)
        {
            // Dates are matched with Equals, so the time part must also match for a row to be
            // included.
            var currencyDetails = CurrencyDetails.Where(detail => detail.CrhDateEffective.Equals(date)).ToList();
            // Cycles the nullable flag: null or true becomes false, and false becomes true. A row
            // that starts as null (counted as selected) is cleared by the first toggle and set
            // back to true by the second.
            currencyDetails.ForEach(cd => cd.CrhAuthorised = !cd.CrhAuthorised.HasValue ? false : !cd.CrhAuthorised);
            // Without this call the approve button would keep its old enabled state after a
            // toggle.
            ApproveCurrencyCommand.RaiseCanExecuteChanged();
        }

        private bool AreApprovalsValid()
        {

            // A row counts as selected when its flag is null or true; only an explicit false means
            // it is left out.
            ApproveCurrencyDetailViewModel[] checkedCollection = CurrencyDetails.Where(cd => !cd.CrhAuthorised.HasValue || (cd.CrhAuthorised.HasValue && cd.CrhAuthorised.Value)).ToArray();
            if (checkedCollection.Any())
            {
                // Takes the latest effective date among selected rows, despite the variable's
                // name.
                DateTime minEffectiveDate = checkedCollection.Max(cd => cd.CrhDateEffective);


                ApproveCurrencyDetailViewModel[] unCheckedCollection = CurrencyDetails.Where(cd => cd.CrhAuthorised.HasValue && !cd.CrhAuthorised.Value).ToArray();
                if (unCheckedCollection.Any())
                {
                    // Example: the selected rows have dates D1 and D3 and an unselected row has
                    // D2, where D1 < D2 < D3. Because D3 > D2, approval stops, since a later date
                    // would be approved while an earlier one stays pending.
                    DateTime minOfUnChecked = unCheckedCollection.Min(cd => cd.CrhDateEffective);
                    if (minEffectiveDate > minOfUnChecked)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Approvals pending for Effective Date prior to selected Effective Date.");
                        return false;
                    }
                }
               

                // Only checked rows are tested. Blank rates and text that is not a number fail,
                // and so do zero or negative rates.
                if (checkedCollection.Any(cd => string.IsNullOrWhiteSpace(cd.NewRate) || !decimal.TryParse(cd.NewRate, out decimal newRate) || newRate <= decimal.Zero))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Currency Rate cannot be less then or equal to Zero.");
                    return false;
                }

                // Compared as text, so a USD rate typed as "1.00" is rejected even though it
                // parses to one.
                if (checkedCollection.Any(x => x.CurId == "USD" && (string.IsNullOrWhiteSpace(x.NewRate) || x.NewRate != "1")))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Currency Rate of USD Dollar Should be 1.");
                    return false;
                }

                return true;
            }

            // Reached only when no row is selected, because every flag is explicitly false.
            VMService.DialogService.AlertOnUI(MessageType.Error, "Select at least one effective date for approval.");
            return false;

        }


        /// <summary>
        ///     Sends Approved currency details to server /api
        /// </summary>
        private async void ApproveCurrency()
        {
            // Cancels any earlier request tied to the shared token before starting the save.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // Uses the same selection rule as AreApprovalsValid, so exactly the validated rows are
            // sent.
            var approveCurrencyCollectionToSave = (from uc in CurrencyDetails
                                                   where !uc.CrhAuthorised.HasValue || (uc.CrhAuthorised.HasValue && uc.CrhAuthorised.Value)
                                                   select uc.Entity).ToArray();

            // The request takes a List, so the selected array is copied into one.
            List<CurrencyHistoryDetail> collectionToUpdate = new List<CurrencyHistoryDetail>(approveCurrencyCollectionToSave);

            AddIsBusy();
            try
            {
                var result = await VMService.DataService.AccountsServiceCoreAPI.SaveCurrencyHistory(
                    new SaveCurrencyHistoryRequest { CurrencyRateCollection = collectionToUpdate, RefetchAfterSave = false, EditApprovedCurrency = false }, token);

                // The busy flag is cleared right after the await, before any dialog is shown.
                RemoveIsBusy();
                if (result != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Approved successfully.");
                    // Broadcasts a null CurrencyPreviewViewModel to recipients registered for that
                    // message type.
                    Messenger.Default.Send<CurrencyPreviewViewModel>(null);
                }
            }
            catch (OperationCanceledException)
            {
                RemoveIsBusy();
            }
            catch (Exception ex)
            {
                // On a failure the error text is shown and the method returns, so the dirty state
                // is kept and no reload happens.
                RemoveIsBusy();
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
                return;
            }
            

            // Clearing the dirty flag disables the approve command until the user toggles rows
            // again.
            NavigationContext.ClearIsDirty();
            
            // Reloads both lists, so approved rows drop out of the pending grid and show up as the
            // new previous rates.
            Refresh(null);
        }

        /// <summary>
        /// Execute handler of ApproveCurrencyCommand. It validates first and saves only if
        /// validation passes, asking for confirmation when variances are red.
        /// </summary>
        private void CheckVarianceBeforeApproval()
        {
            if (AreApprovalsValid())
            {
                // Counts selected rows whose variance indicator is red; unselected rows are
                // ignored even when red.
                ApproveCurrencyDetailViewModel[] vkpiSelected = CurrencyDetails.Where(x =>
                    (!x.CrhAuthorised.HasValue || (x.CrhAuthorised.HasValue && x.CrhAuthorised.Value) )
                    && x.VarianceExceededLimit == KPI.Red).ToArray();

                if (vkpiSelected.Any())
                {
                    // The message includes the number of red rows and offers Yes and No choices.
                    DialogParameters dialogParameter = new DialogParameters
                    {
                        Content = Messages.ApproveCurrencyVarianceGreaterThanLimitMessage(vkpiSelected.Count()) + "\nAre you sure you want to continue?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = returnValue =>
                        {
                            // The dialog passes back an object; only a value equal to boolean
                            // true, the Yes choice, starts the save.
                            if (object.Equals(returnValue, true))
                            {
                                ApproveCurrency();
                            }
                        }
                    };
                    VMService.DialogService.Confirm(dialogParameter);
                }
                else
                {
                    // With no red variances among the selected rows, the save starts without
                    // asking.
                    ApproveCurrency();
                }
            }
        }

        #region Unapproved Currency Loader

        private async System.Threading.Tasks.Task ServiceCallUnApproved(System.Threading.CancellationToken token)
        {
            try
            {
                // Fetches the currency histories that are still waiting for authorisation.
                List<CurrencyHistoryDetail> unauthorizedCurrencyHistories = await VMService.DataService.AccountsServiceCoreAPI.GetCurrHistoriesToAuthorise(token);

                // Wraps each entity so CreateWrapper can read CurId, CrhDateEffective and Entity
                // from it.
                _unapprovedCurrencyCollection = unauthorizedCurrencyHistories.Select(uc => new CurrencyHistoryDetailViewModel(uc, NavigationContext)).ToList();
            }
            catch (OperationCanceledException)
            {
            }
        }

        #endregion

        #region Approved Currency Loader

        private async System.Threading.Tasks.Task ServiceCallApproved(System.Threading.CancellationToken token)
        {
            try
            {
                // An empty filter string is passed, and the result feeds the previous-rate lookup.
                var currencyHistories = await VMService.DataService.AccountsServiceCoreAPI.GetCurrencyPreviewList(string.Empty, token);

                _approvedCurrencyList = currencyHistories.Select(currencyHistory => new CurrencyPreviewViewModel(currencyHistory, NavigationContext)).ToList();
            }
            catch (OperationCanceledException)
            {
            }
        }
        #endregion

        /// <summary>
        /// Reloads both lists, recomputes read-only access and rebuilds the grid. It is also called
        /// after a successful approval.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            ReleaseCurrentCancelationToken();
            // Both loaders share this token, so a later Refresh or save cancels both together.
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // Runs both loads at the same time. Each loader catches its own cancellation, so
                // only other failures reach the catch below.
                await System.Threading.Tasks.Task.WhenAll(ServiceCallUnApproved(token), ServiceCallApproved(token));
            }
            catch (Exception ex)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, ex.Message);
            }
            finally
            {
                RemoveIsBusy();
            }
            // Read-only when the first security key grants permission and the second does not; any
            // other combination leaves editing allowed.
            IsReadOnly = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "3196F940-503E-4AB1-8BF8-4C0E8D09A10A").Permission &&
                         !VMService.ModuleService.GetSecurityKey("AccountMaintenance", "73C7362B-3448-49D6-9643-F0F701315E9D").Permission;

            // If the pending load never succeeded, the existing grid is left as it is.
            if (_unapprovedCurrencyCollection != null)
            {
                // Rows are sorted by effective date, so earlier dates appear first in line with
                // the date-order check in AreApprovalsValid.
                CurrencyDetails = new ApproveCurrencyCollectionViewModel(
                    NavigationContext,
                    _unapprovedCurrencyCollection.OrderBy(x => x.CrhDateEffective).Select(CreateWrapper));
            }
        }

        /// <summary>
        /// Wraps one pending history for approval and fills in its previous rate and date from the
        /// approved list.
        /// </summary>
        private ApproveCurrencyDetailViewModel CreateWrapper(CurrencyHistoryDetailViewModel historyEntity)
        {
            var result = new ApproveCurrencyDetailViewModel(historyEntity.Entity, NavigationContext);

            // Populate last approved details.
            if (_approvedCurrencyList != null)
            {
                // Takes the first approved entry with the same currency, in the order returned by
                // the service.
                var lastApproved = _approvedCurrencyList.Where(x => x.CurId == historyEntity.CurId).FirstOrDefault();
                // Both the rate and the date must be present; otherwise both previous values are
                // cleared together, so a rate is never shown without its date.
                if ((lastApproved != null) && (lastApproved.Rate != null) && (lastApproved.EffectiveDate != null))
                {
                    result.OldRate = lastApproved.Rate.Value.ToString();
                    result.OldEffectiveDate = lastApproved.EffectiveDate;
                }
                else
                {
                    result.OldRate = null;
                    result.OldEffectiveDate = null;
                }

            }

            return result;
        }


        #region Commands Methods

        /// <summary>
        ///     This method define whether the navigation save command is visible or not.
        /// </summary>
        /// <returns></returns>
        private bool CanApproveCurrency()
        {
            // Requires a navigation context, edit rights and unsaved toggles. Clearing the dirty
            // flag after a save disables approval again.
            return NavigationContext != null && !IsReadOnly && NavigationContext.IsDirty;
        }

        /// <summary>
        ///     This method define whether the navigation cancel command is visible or not.
        /// </summary>
        /// <returns></returns>
        public bool CanCancel()
        {
            return true;
            
        }

        /// <summary>
        ///     This method is used to cancel current opening view.
        /// </summary>
        public void Cancel()
        {
            // Clears the dirty and busy state before closing, so closing isn't held up by pending
            // changes.
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
                NavigationContext.ClearIsBusy();
                NavigationContext.Close();
            }
        }
        #endregion


        /// <summary>
        /// Releases child view models and drops the lazily created commands, then lets the base
        /// class clean up.
        /// </summary>
        public override void Cleanup()
        {
            if (CurrencyDetails != null)
            {
                CurrencyDetails.Cleanup();
                CurrencyDetails = null;
            }

            if (_unapprovedCurrencyCollection != null)
            {
                _unapprovedCurrencyCollection.Clear();
                _unapprovedCurrencyCollection = null;
            }
            if (_approvedCurrencyList != null)
            {
                foreach (var cp in _approvedCurrencyList)
                {
                    // Each approved preview model is cleaned up on its own before the list is
                    // cleared, unlike the pending wrappers, which are only removed from their
                    // list.
                    cp.Cleanup();
                }
                _approvedCurrencyList.Clear();
                _approvedCurrencyList = null;
            }

            // Nulling the command fields means the getters would build new commands if they were
            // accessed again.
            _approveCurrencyCommand = null;
            _approvedChangedCommand = null;
            _cancelCommand = null;
            base.Cleanup();
        }
    }
}
