/*
 * Rebuilds the allotment listing for the current vessel and keeps it in step with the list of
 * confirmed allotments. Refresh and RefreshPage both reach GetData through RefreshListing. GetData
 * replaces AllotmentList with a new collection whose FetchConfirmAllotment event runs the method
 * of that name, which computes available balances and then either rebuilds ConfirmedList or keeps
 * it and strips matching accounts from the listing. The fields _dontRefreshConfirmAllotment,
 * _isEditAllotment, _editAccountId and _approvalpendingAllotmentList carry state from RefreshPage
 * into that callback, and the callback clears the flag when it ends.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
#endregion

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Allotments
{
    public partial class AllotmentsDetailsTabViewModel : TabItemViewModel
    {
        /// <summary>
        /// Re-evaluates whether export is allowed each time rows are added to or removed from the
        /// listing.
        /// </summary>
        private void AllotmentList_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
        {
            ExportCommand?.RaiseCanExecuteChanged();
        }
        private void AddEntity(OBCrewAllotmentDetailEntityViewModel pendingRecord)
        {
            OnboardCrewAllotmentCollectionViewModel? target = ConfirmedList;
            // Copies the pending row into a new response. VesselId comes from this view model
            // rather than from the row, and the status is forced to ReadyForApproval, so the copy
            // always shows as awaiting approval.
            OBCrewAllotmentDetailEntityViewModel item = new OBCrewAllotmentDetailEntityViewModel((new OBCrewAllotmentDetailResponse
            {
                PayCenterId = pendingRecord.PayCenterId,
                ContractId = pendingRecord.ContractId,
                DeductionPriority = pendingRecord.DeductionPriority,
                BankId = pendingRecord.BankId,
                AccountId = pendingRecord.AccountId,
                AccountNumber = pendingRecord.AccountNumber,
                AccountPriority = pendingRecord.AccountPriority,
                AccountCurrency = pendingRecord.AccountCurrency,
                IsInAPS = pendingRecord.IsInAPS,
                CountryId = pendingRecord.CountryId,
                WageStartDate = pendingRecord.WageStartDate,
                WageEndDate = pendingRecord.WageEndDate,
                SocialSecurityNumber = pendingRecord.SocialSecurityNumber,
                MCRNumber = pendingRecord.MCRNumber,
                HDMFNumber = pendingRecord.HDMFNumber,
                PayCenterName = pendingRecord.PayCenterName,
                DOB = pendingRecord.DOB,
                SwiftCode = pendingRecord.SwiftCode,
                Amount = pendingRecord.Amount,
                BasicWage = pendingRecord.BasicWage,
                BasicWageConverted = pendingRecord.BasicWageConverted,
                BasicWageCurrency = pendingRecord.BasicWageCurrency,
                Currency = pendingRecord.Currency,
                BankBranch = pendingRecord.BankBranch,
                BankBranchCode = pendingRecord.BankBranchCode,
                BankSortCode = pendingRecord.BankSortCode,
                BeneficiaryAccountName = pendingRecord.BeneficiaryAccountName,
                BeneficiaryBank = pendingRecord.BeneficiaryBank,
                CrewFirstName = pendingRecord.CrewFirstName,
                CrewLastName = pendingRecord.CrewLastName,
                CrewMiddleName = pendingRecord.CrewMiddleName,
                CrewId = pendingRecord.CrewId,
                DepartmentName = pendingRecord.DepartmentName,
                DepartmentShortCode = pendingRecord.DepartmentShortCode,
                IsDeleted = pendingRecord.IsDeleted,
                IsFixedAllotment = pendingRecord.IsFixedAllotment,
                Nationality = pendingRecord.Nationality,
                ObaId = pendingRecord.ObaId,
                RankDescription = pendingRecord.RankDescription,
                RankSequenceNumber = pendingRecord.RankSequenceNumber,
                RankShortCode = pendingRecord.RankShortCode,
                RnkId = pendingRecord.RnkId,
                SasId = pendingRecord.SasId,
                SetId = pendingRecord.SetId,
                SignOffDate = pendingRecord.SignOffDate,
                SignOnDate = pendingRecord.SignOnDate,
                VesselId = _vesselId,
                TransactionStatus = OBTransactionStatus.ReadyForApproval
            }), NavigationContext, true);
            // These values sit on the view model rather than on the response, so they are copied
            // after construction. Null balances become 0.
            item.LastAmount = pendingRecord.LastAmount;
            item.OriginalAvailableBalance = pendingRecord.OriginalAvailableBalance ?? 0;
            item.AvailableBalance = pendingRecord.AvailableBalance ?? 0;
            item.SelectionChanged = pendingRecord.SelectionChanged;
            // Wires the copy so that editing its amount recalculates the balances of listing rows
            // that share its SetId.
            item.ConfirmAllotmentAmountChanged = ConfirmAllotmentAmountChange;
            item.IsExcluded = pendingRecord.IsExcluded;
            target.Add(item);
        }
        /// <summary>
        /// Sets AvailableBalance to OriginalAvailableBalance minus the edited amount on every
        /// listing row whose SetId is not blank and equals the allotment's SetId. Nulls count as 0.
        /// For example, an original of 1000 and an amount of 250 give 750. Rows with a blank SetId
        /// are left alone, and ResetAvailableBalance runs even when the allotment or the listing is
        /// null.
        /// </summary>
        public void ConfirmAllotmentAmountChange(OBCrewAllotmentDetailResponseViewModel? allotment)
        {
            if (allotment != null && AllotmentList != null)
            {
                if (AllotmentList.Any(x => !string.IsNullOrWhiteSpace(x.SetId) && x.SetId.Equals(allotment.SetId)))
                    AllotmentList.Where(x => !string.IsNullOrWhiteSpace(x.SetId) && x.SetId.Equals(allotment.SetId))
                        .ToList().ForEach(y => y.AvailableBalance = (y.OriginalAvailableBalance ?? 0) - (allotment.Amount ?? 0));
            }
            ResetAvailableBalance();
        }
        #region Private methods

        /// <summary>
        /// A false argument keeps the current confirmed list, and a true one rebuilds it. Setting
        /// _isEditAllotment lets the callback reselect the row given by _editAccountId after the
        /// reload.
        /// </summary>
        private void RefreshPage(bool obj)
        {
            _isEditAllotment = true;
            _dontRefreshConfirmAllotment = !obj;
            // Takes a snapshot of the rows awaiting approval that were not added by the seafarer.
            // This happens before GetData runs, because GetData cleans up ConfirmedList when the
            // argument is true. FetchConfirmAllotment uses the snapshot to drop those accounts
            // from the new listing.
            if (ConfirmedList != null && ConfirmedList.Any(x => x.TransactionStatus == OBTransactionStatus.ReadyForApproval && x.IsAddedBySeafarer != true))
            {
                _approvalpendingAllotmentList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>();
                _approvalpendingAllotmentList.AddRange(
                    ConfirmedList.Where(x => x.TransactionStatus == OBTransactionStatus.ReadyForApproval && x.IsAddedBySeafarer != true).ToList());
            }
            RefreshListing();
            // Tells listeners elsewhere to reload their statistics once the listing has been
            // rebuilt.
            Messenger.Default.Send(true, "RefreshStats");
        }
        private void Refresh()
        {
            // Clears the dirty state first, so that reloading does not leave unsaved-change
            // tracking on.
            if (NavigationContext != null)
                NavigationContext.ClearIsDirty();
            RefreshListing();
            Messenger.Default.Send(true, "RefreshAccountDetails");
        }
        private void RefreshListing()
        {
            // Without a vessel no data is loaded, but command states are still re-evaluated.
            if (!string.IsNullOrWhiteSpace(_vesselId))
                GetData();
            RaiseCommandChanges();
        }
        private void GetData()
        {
            if (AllotmentList != null)
                AllotmentList.Cleanup();

            // The confirmed list is kept when RefreshPage asked to preserve it, so the confirmed
            // rows survive the reload.
            if (ConfirmedList != null && !_dontRefreshConfirmAllotment)
                ConfirmedList.Cleanup();

            // All three keys are needed. If any is missing, AllotmentList stays the instance that
            // was just cleaned up.
            if (!string.IsNullOrWhiteSpace(_oAHId) && !string.IsNullOrWhiteSpace(_vesselId) && _transactionDate.HasValue)
            {
                AllotmentList = new OnboardCrewAllotmentCollectionViewModel(NavigationContext, _vesselId, _payId, VesselCurrency,
                    _oAHId, _transactionDate, RaiseCommandChanges, null, SelectedAccountDetails, null, _officeCurrencies);
                AllotmentList.FetchConfirmAllotment += FetchConfirmAllotment;
                AllotmentList.CollectionChanged += AllotmentList_CollectionChanged;
                // Forwards SelectionChanged from the rows present at this point to the
                // collection's handler. This happens before Refresh is called.
                AllotmentList.ToList().ForEach(x => x.SelectionChanged += AllotmentList.SelectionChanged);
                AllotmentList.Refresh();
            }
        }

        private void FetchConfirmAllotment()
        {
            if (AllotmentList != null)
            {
                if (AllotmentList.Any())
                {
                    foreach (var group in AllotmentList.GroupBy(x => x.SetId))
                    {
                        if (group != null)
                            group.ToList().ForEach(x =>
                               {
                                   // Each row's balance is rollover plus estimated contractual
                                   // earnings plus earnings plus expenses, minus the absolute
                                   // value of deductions, so the sign of deductions does not
                                   // matter. For example, 100 + 2000 + 300 + 50 - |-400| gives
                                   // 2050.
                                   x.AvailableBalance = (x.RollOverBalance ?? 0) + (x.EstContractualEarnings ?? 0) + (x.Earnings ?? 0) +
                                                        (x.Expenses ?? 0) - Math.Abs(x.Deductions ?? 0);
                                   // For crew who have signed off, the accumulated balance is
                                   // added on top.
                                   if (x.IsCrewOffSign == true)
                                   {
                                       x.AvailableBalance += (x.AccumulativeBalance ?? 0);
                                   }
                                   // Stores the computed balance as the base from which
                                   // ConfirmAllotmentAmountChange later subtracts edited amounts.
                                   x.OriginalAvailableBalance = x.AvailableBalance ?? 0;
                                   x.ConfirmAllotmentAmountChanged = ConfirmAllotmentAmountChange;
                               });
                    }
                }
                // Snapshot of the whole listing, taken before any rows are removed below.
                _pendingAllotmentList = new SpecialisedObservableCollection<OBCrewAllotmentDetailEntityViewModel>(AllotmentList);
                // Only when the confirmed list is being kept, removes every listing row whose
                // account matches a snapshot row. The snapshot is then disposed, so it applies to
                // a single reload.
                if (_approvalpendingAllotmentList != null && _approvalpendingAllotmentList.Any() && _dontRefreshConfirmAllotment)
                {
                    foreach (var detail in _approvalpendingAllotmentList)
                    {
                        if (!string.IsNullOrWhiteSpace(detail.AccountId))
                            AllotmentList.RemoveRange(AllotmentList.Where(x => x.AccountId == detail.AccountId));
                    }
                    _approvalpendingAllotmentList.Cleanup();
                    _approvalpendingAllotmentList = null;
                }
                if (!_dontRefreshConfirmAllotment)
                {
                    // Builds a new confirmed list from the current listing. Its own fetch-complete
                    // event is routed to ConfirmAllotmentFetchedComplete rather than back into
                    // this method.
                    ConfirmedList = new OnboardCrewAllotmentCollectionViewModel(NavigationContext,
                        _vesselId, _payId, VesselCurrency,
                        _oAHId, _transactionDate, RaiseCommandChanges, AllotmentList, SelectedAccountDetails);
                    ConfirmedList.FetchConfirmAllotment += ConfirmAllotmentFetchedComplete;
                    AllotmentList.CollectionChanged += AllotmentList_CollectionChanged;
                    ConfirmedList.GetConfirmAllotment(false);
                }
                else
                {
                    if (ConfirmedList != null && ConfirmedList.Any() && AllotmentList != null && AllotmentList.Any())
                    {
                        // For each confirmed row, removes only the first fixed allotment in the
                        // listing with the same account.
                        foreach (OBCrewAllotmentDetailEntityViewModel confirmAllotment in ConfirmedList.ToList())
                        {
                            AllotmentList.Remove(AllotmentList.Where(x => x.AccountId == confirmAllotment.AccountId && x.IsFixedAllotment == true).FirstOrDefault());
                        }
                    }
                }
                // Re-sorts the remaining rows by rank after removals.
                ReOrderByRank(AllotmentList);
            }
            // Resets the flag so that the next plain refresh rebuilds the confirmed list unless
            // RefreshPage sets it again.
            _dontRefreshConfirmAllotment = false;
            // Reselects the row being edited. The edit state is cleared only when the listing has
            // rows, so an empty reload keeps _editAccountId for a later pass.
            if (AllotmentList != null && AllotmentList.Any() && _isEditAllotment && !string.IsNullOrWhiteSpace(_editAccountId))
            {
                OBCrewAllotmentDetailEntityViewModel? editAllotment = AllotmentList.FirstOrDefault(x => x.AccountId == _editAccountId);
                if (editAllotment != null)
                    editAllotment.IsAllotmentSelected = true;
                _editAccountId = null;
                _isEditAllotment = false;
            }
            RaiseCommandChanges();
        }
        #endregion
    }
}
