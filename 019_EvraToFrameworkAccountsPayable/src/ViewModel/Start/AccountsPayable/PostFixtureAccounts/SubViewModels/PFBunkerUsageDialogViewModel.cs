/*
 * Drives the dialog that posts the selected bunker usage invoices on a chosen posting date.
 * Refresh takes the company wrapper, the selected invoices and the posting callback from the
 * caller's parameter dictionary, then seeds PostDate; each change to PostDate revalidates it and
 * refreshes SaveCommand. Save builds a DisbPostInvRequest from the first selected invoice, reloads
 * the company details and works out the open posting window. It then either rejects the date with
 * an error or moves on to the future-date check. The posting itself is handed back to the caller:
 * the dialog closes and SaveExecuted receives the stored request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.PostFixtureAccounts.SubViewModels
{
    public class PFBunkerUsageDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Company wrapper supplied by Refresh; Save and CalculateAllowedPostingDate read its
        /// company type, cut-off date and year-start dates from it. While it is null, Save posts
        /// nothing.
        /// </summary>
        AccountingCompanyPreviewWrapperViewModel _accountsPayableViewModel;
        private List<AvailableForPostingWrapper> _selectedInvoiceList;
        public List<AvailableForPostingWrapper> SelectedInvoiceList
        {
            get { return _selectedInvoiceList; }
            set { _selectedInvoiceList = value; }
        }
        public bool CanBeSaved { get; private set; }
        DateTime? _postDate;
        /// <summary>
        /// Every assignment marks the view model dirty, but only a real change re-evaluates
        /// SaveCommand and reruns the PostDate validation rule.
        /// </summary>
        public DateTime? PostDate { get { return _postDate; } set { AddIsDirty(); if (Set(ref _postDate, value, "PostDate")) { RaiseCommandChanges(); Validate(); } } }
        /// <summary>
        /// Bounds used by the PostDate validation rule; _cutOffDate is taken from the company in
        /// Refresh, and Save also reads _managementYearStart for non-vessel companies.
        /// </summary>
        DateTime? _cutOffDate = null, _managementYearStart = null;
        private SpecialisedObservableCollection<string> _warningMessages;
        public SpecialisedObservableCollection<string> WarningMessages
        {
            get { return _warningMessages; }
            set { Set(() => WarningMessages, ref _warningMessages, value); }
        }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Callback that performs the actual posting; PostInvoices invokes it after closing the
        /// dialog, and CheckForFuturePostDate does nothing while it is null.
        /// </summary>
        public Action<DisbPostInvRequest> SaveExecuted;
        /// <summary>
        /// Receives the invoices that PostInvoices reports as not processed; it is called only when
        /// that list is non-empty.
        /// </summary>
        public Action<List<AvailableForPostingWrapper>> SelectNonProcessedInvoices;
        public PFBunkerUsageDialogViewModel()
      : base("Post Invoice", "Post Invoice", new Common.Model.Icons.ResourceIcon("AccountsPayableGeometry"))
        {
            // In design mode the dialog gets a sample date and warning list for the designer;
            // validation rules are registered only at run time.
            if (IsInDesignMode)
            {
                PostDate = DateTime.Now.Date;
                WarningMessages = new SpecialisedObservableCollection<string>()
                {
                    "The date is earlier than the last PO Accruals posted date for this company",
                    "The date is earlier than the last Crew Travel Accruals posted date for this company",
                    "The date is earlier than the last Crew Wages Accruals posted date for this company",
                    "The date is earlier than the last Disbursements Accruals posted date for this company",
                    "There is the possibility of duplicate Ledger postings"
                };
            }
            else
                AddValidationRules();
        }
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                // The parameter must be a dictionary holding the keys Parameter,
                // SelectedInvoiceList and PostBunkerUsageAction, because a missing key makes the
                // indexer throw. Any other parameter type skips this block but still reaches
                // base.Refresh.
                if (parameter is Dictionary<string, object> par)
                {
                    _accountsPayableViewModel = (AccountingCompanyPreviewWrapperViewModel)par["Parameter"];
                    _cutOffDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate;
                    SelectedInvoiceList = (List<AvailableForPostingWrapper>)par["SelectedInvoiceList"];
                    SaveExecuted = (Action<DisbPostInvRequest>)par["PostBunkerUsageAction"];
                    RaisePropertyChanged(() => InvoiceNumber);
                    // PostDate is set last so that the validation its setter triggers already sees
                    // the new cut-off date; it takes the current time, not just the date.
                    PostDate = DateTime.Now;
                }
                base.Refresh(parameter);
            }
        }
        private void AddValidationRules()
        {
            // A date on or before the cut-off fails, so with a cut-off of 31 March the earliest
            // valid date is 1 April. A date before the management year start also fails, while a
            // date equal to it passes. Returning null means the date is valid.
            AddPropertyValidation(() => PostDate, () =>
              {
                  if (PostDate == null)
                      return Model.Messages.PostDateMissingValidationMessage;
                  else if (_cutOffDate.HasValue && (PostDate.Value.Date <= _cutOffDate.Value.Date))
                      return string.Format(Model.Messages.PostDateGreaterThanCutOffDate, _cutOffDate.Value.ToString(Resource.Helpers.Constants.ApplicationDateFormat));
                  else if (_managementYearStart.HasValue && (PostDate.Value.Date < _managementYearStart.Value.Date))
                      return string.Format(Model.Messages.PostDateGreaterThanManagementStartDate, _managementYearStart.Value.ToString(Resource.Helpers.Constants.ApplicationDateFormat));
                  return null;
              });
        }
        RelayCommand _saveCommand = null;
        DisbPostInvRequest _searchReq;
        public RelayCommand SaveCommand { get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); } }
        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Only a date is required here; the checks against the posting window happen inside
            // Save.
            return PostDate != null ? true : false;
        }
        private async void Save()
        {
            var request = new DisbPostInvRequest();
            // The company and voucher come from the first selected invoice only. An empty list
            // yields default values, while a null list makes Select throw, so Refresh must have
            // run first.
            request.AccountingCompanyId = SelectedInvoiceList.Select(x => x.Entity.AccountingCompanyID).FirstOrDefault();
            request.voucherId = SelectedInvoiceList.Select(x => x.Entity.VoucherNumber).FirstOrDefault();
            request.postingDate = PostDate.Value;
            // The request is kept in a field because posting may continue later, from the
            // future-date confirmation callback.
            _searchReq = request; 
            AddIsBusy();
            if (_accountsPayableViewModel != null)
            {
                var data = _accountsPayableViewModel.GetAccountCompanyAdditionalInfo();
                // Awaited so that AccountingCompanyDetail is loaded before its cut-off date is
                // read below.
                await data;
                DateTime PurchaseLedgerCutOffDate = _accountsPayableViewModel.AccountingCompanyDetail.PurchaseLedgerCutOffDate.Value;
                DateTime poAllowedDate, leastPOSelectableDate;
                // When there is no cut-off, vessel companies fall back to the financial year start
                // and other companies to the management year start. The earliest selectable date
                // is the day after the cut-off, else the fallback date, else today.
                if (_accountsPayableViewModel.AccountingCompanyType == AccountingCompanyType.Vessel.GetKeyValue())
                {
                    poAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.PurchaseLedgerCutOffDate, null, _accountsPayableViewModel.FinancialYearStartDate);
                    leastPOSelectableDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate == null ? (_accountsPayableViewModel.FinancialYearStartDate == null ? DateTime.Now.Date : _accountsPayableViewModel.FinancialYearStartDate.Value) : _accountsPayableViewModel.PurchaseLedgerCutOffDate.Value.Date.AddDays(1);
                }
                else
                {
                    poAllowedDate = CalculateAllowedPostingDate(_accountsPayableViewModel.PurchaseLedgerCutOffDate, _managementYearStart);
                    leastPOSelectableDate = _accountsPayableViewModel.PurchaseLedgerCutOffDate == null ? (_managementYearStart == null ? DateTime.Now.Date : _managementYearStart.Value.Date) : _accountsPayableViewModel.PurchaseLedgerCutOffDate.Value.Date.AddDays(1);
                }
                // Posting goes ahead only when every validation rule passes and the date is no
                // later than the allowed date. Otherwise the error shows the open period, for
                // example 1 April to 10 April for a cut-off of 31 March and a 10-day threshold.
                if ((Validate() && PostDate != null && PostDate <= poAllowedDate))
                {
                    List<AvailableForPostingWrapper> invalidInvoiceList = new List<AvailableForPostingWrapper>();
                    int poInvalidCount = 0;
                    CheckForFuturePostDate(poInvalidCount, invalidInvoiceList, poAllowedDate, leastPOSelectableDate);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Invoices are not processed, as posting date is not in Purchase Ledger CutOff open period.\nOpen period : {0} - {1}", leastPOSelectableDate.ToShortDateString(), poAllowedDate.ToShortDateString()));
                }
            }
            // This runs whether or not the date was accepted, and also when no company wrapper is
            // set.
            RemoveIsBusy();
        }

        private void CheckForFuturePostDate(int poInvalidCount, List<AvailableForPostingWrapper> invalidInvoiceList, DateTime poAllowedDate, DateTime leastPOSelectableDate)
        {
            if (SaveExecuted != null)
            {
                // Only the date part is compared with today, so a time later today does not count
                // as a future date.
                if (PostDate.Value.Date > new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day))
                {
                    DialogParameters dp = new DialogParameters()
                    {
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Content = "Future Post Date selected. Do you want to continue ?",
                        Closed = (response) =>
                        {
                            // Posting happens only on an explicit Yes; a No, or closing without an
                            // answer, posts nothing.
                            if (response.HasValue && response.Value)
                            {
                                PostInvoices(poInvalidCount, invalidInvoiceList, poAllowedDate, leastPOSelectableDate);
                            }
                        }
                    };
                    VMService.DialogService.Confirm(dp);
                }
                else
                {
                    PostInvoices(poInvalidCount, invalidInvoiceList, poAllowedDate, leastPOSelectableDate);
                }
            }
        }

        private void PostInvoices(int poInvalidCount, List<AvailableForPostingWrapper> invalidInvoiceList, DateTime poAllowedDate, DateTime leastPOSelectableDate)
        {
            // The error gives the count and the open period, and posting still continues after it.
            if (poInvalidCount != 0)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format(Model.Messages.PostActionAllowanceLimitMessage, leastPOSelectableDate.ToString(Resource.Helpers.Constants.ApplicationDateFormat),
                poAllowedDate.ToString(Resource.Helpers.Constants.ApplicationDateFormat), poInvalidCount, "Invoice(s)", "Purchase Ledger CutOff"));
            }
            if (invalidInvoiceList != null && invalidInvoiceList.Any())
            {
                SelectNonProcessedInvoices(invalidInvoiceList);
            }
            // The dialog closes before the caller's callback runs with the request that Save
            // built.
            CloseAfterSave();
            SaveExecuted(_searchReq);
        }

        /// <summary>
        /// Returns the last date on which posting is allowed: the cut-off plus the threshold days,
        /// or a year-start fallback, capped at today plus 18 months. With no cut-off, vessel
        /// companies use the financial year start plus the threshold, other companies use the
        /// management year start plus the threshold minus one, and today is used when neither date
        /// exists. Example: a cut-off of 31 March and a threshold of 10 give 10 April, unless today
        /// plus 18 months is earlier.
        /// </summary>
        private DateTime CalculateAllowedPostingDate(DateTime? cutoffDate, DateTime? managementStartDate, DateTime? finYearStartDate = null)
        {
            // The threshold is zero when no company wrapper is set; vessel companies read
            // AccEntityTransactionThresholdDays and all other companies read
            // AccVesselTransactionThresholdDays.
            double transThresholdDays =
                _accountsPayableViewModel != null ? (_accountsPayableViewModel.AccountingCompanyType == AccountingCompanyType.Vessel.GetKeyValue() ?
                VMService.ModuleService.GlobalSettings.AccEntityTransactionThresholdDays :
                VMService.ModuleService.GlobalSettings.AccVesselTransactionThresholdDays) : 0;
            var closePeriod = _accountsPayableViewModel.AccountingCompanyType == AccountingCompanyType.Vessel.GetKeyValue() ? (cutoffDate == null ? (finYearStartDate == null ? DateTime.Now.Date : finYearStartDate.Value.AddDays(transThresholdDays)) : cutoffDate.Value.AddDays(transThresholdDays)) : (cutoffDate == null ? (managementStartDate == null ? DateTime.Now.Date : managementStartDate.Value.AddDays(transThresholdDays - 1)) : cutoffDate.Value.AddDays(transThresholdDays));
            var systemAllowedDate = DateTime.Now.Date.AddMonths(18);
            var allowedDate = systemAllowedDate.Date < closePeriod.Date ? systemAllowedDate : closePeriod;
            return allowedDate;
        }

        /// <summary>
        /// Drops the command, the posting callback and the invoice list, so the closed dialog no
        /// longer holds the caller's objects.
        /// </summary>
        public override void Cleanup()
        {
            if (_warningMessages != null)
                _warningMessages.Cleanup();
            _saveCommand = null;
            SaveExecuted = null;
            _selectedInvoiceList = null; 
            base.Cleanup();

        }
    }
}
