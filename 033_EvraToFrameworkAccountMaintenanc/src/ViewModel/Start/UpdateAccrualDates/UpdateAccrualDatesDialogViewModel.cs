/*
 * Drives a dialog that moves the accrual date of one vessel's accounting company for the invoice
 * source types the user ticks. Refresh builds the vessel lookup, the type list and a default date,
 * then registers the validation rules. Choosing a vessel flows through SelectedVessel into
 * VesselChanged, which loads the company's last commit dates into AccountingCompanyDetail. The
 * date rule compares AccrualDate with the latest commit date among the ticked types and requires a
 * month-end date. Save validates, sends the request, reloads the company details and reports the
 * outcome, and Close broadcasts a message while the dialog is still dirty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Accounts;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.UpdateAccrualDates
{
    public class UpdateAccrualDatesDialogViewModel : BaseNavigationViewModel
    {
        private VesselLookupControlViewModel _vesselLookupControl;
        private BaseScrollItem<VesselLookupWrapper> _selectedVessel;
        private AccountingCompanyDetailViewModel _accountingCompanyDetail;
        private SpecialisedObservableCollection<InvoiceAccrualTypesWrapper> _invoiceAccrualTypes;
        /// <summary>
        /// Refresh and OnAccrualDateChanged write this field directly, so those writes skip the
        /// setter's dirty marking and re-entry.
        /// </summary>
        private DateTime? _accrualDate;
        private RelayCommand _invoiceAccrualTypesCheckUncheckedCommand;
        private RelayCommand _saveCommand;

        #region
        public VesselLookupControlViewModel VesselLookupControl
		{
            get { return _vesselLookupControl; }
            set { Set(() => VesselLookupControl, ref _vesselLookupControl, value); }
        }

        public BaseScrollItem<VesselLookupWrapper> SelectedVessel
        {
            get { return _selectedVessel; }
            // VesselChanged runs only on a real change; when it sets SelectedVessel to null again,
            // Set reports no change, so it does not recurse.
            set { if (Set(() => SelectedVessel, ref _selectedVessel, value)) { VesselChanged(value); } }
        }

        public AccountingCompanyDetailViewModel AccountingCompanyDetail
        {
            get { return _accountingCompanyDetail; }
            set { Set(() => AccountingCompanyDetail, ref _accountingCompanyDetail, value); }
        }

        public SpecialisedObservableCollection<InvoiceAccrualTypesWrapper> InvoiceAccrualTypes
        {
            get { return _invoiceAccrualTypes; }
            set { Set(() => InvoiceAccrualTypes, ref _invoiceAccrualTypes, value); }
        }

        public DateTime? AccrualDate
        {
            get { return _accrualDate; }
            set
            {
                // A changed date marks the dialog dirty, re-evaluates Save, and is then snapped to
                // the last day of its month.
                if (Set(ref _accrualDate, value))
                {
                    AddIsDirty();
                    RaiseCommandChanges();
                    OnAccrualDateChanged();
                }                
            }
        }

        /// <summary>
        /// Commands are created on first access; Cleanup nulls the backing fields, so a later
        /// access builds new ones.
        /// </summary>
        public RelayCommand InvoiceAccrualTypesCheckUncheckedCommand => _invoiceAccrualTypesCheckUncheckedCommand?? (_invoiceAccrualTypesCheckUncheckedCommand = new RelayCommand(SetSelectedColumnsNumber));

        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        #endregion
        public UpdateAccrualDatesDialogViewModel()
        : base("Update Accrual Dates", "Update Accrual Dates")
        {
        }

        protected override void Refresh(object parameter)
        {
            VesselLookupControl = new VesselLookupControlViewModel(NavigationContext, VesselLookupControl_SelectedItemChanged, false);
            // Every AccountsSourceTypeAbbreviation value except IMPRESTS and ALL becomes a
            // tickable row, all unticked at first.
            InvoiceAccrualTypes = new SpecialisedObservableCollection<InvoiceAccrualTypesWrapper>(EnumsHelper.GetValues<AccountsSourceTypeAbbreviation>().Select(x => new InvoiceAccrualTypesWrapper() { Types = x }).Where(x => x.Types != AccountsSourceTypeAbbreviation.IMPRESTS && x.Types != AccountsSourceTypeAbbreviation.ALL).ToList());
            // The default is one month back, snapped to that month's end by the next call, without
            // marking the dialog dirty.
            _accrualDate = DateTime.Now.AddMonths(-1);
            OnAccrualDateChanged();
            AddValidationRules();
            base.Refresh(parameter);
        }

        private void VesselLookupControl_SelectedItemChanged(BaseScrollItem<VesselLookupWrapper> selectedItem)
        {
            SelectedVessel = selectedItem;
        }

        private void VesselChanged(BaseScrollItem<VesselLookupWrapper> selectedVessel)
        {
            // Only a vessel with an entity triggers the detail load; that load is not awaited, so
            // the dirty flag and command refresh below run before the details arrive.
            if (selectedVessel != null && selectedVessel.Entity != null)
            {
                GetAccountingCompanyDetails();
            }
            else
            {
                AccountingCompanyDetail = null;
                SelectedVessel = null;
            }
            AddIsDirty();
            RaiseCommandChanges();
        }
        private async void GetAccountingCompanyDetails()
        {
            // With no accounting company id nothing is fetched, and any previously loaded
            // AccountingCompanyDetail stays in place.
            if (SelectedVessel != null && SelectedVessel.Entity != null && !string.IsNullOrEmpty(SelectedVessel.Entity.AccountingCompanyId))
            {
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AccountingCompanyDetail entity = null;
                AddIsBusy();
                try
                {
                    entity = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyAdditionalInfo(SelectedVessel.Entity.AccountingCompanyId, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Only a non-null result replaces the detail, which in turn feeds
                // GetMaxDateFromList in the date rule.
                if (entity != null) { AccountingCompanyDetail = new AccountingCompanyDetailViewModel(entity, NavigationContext); }
            }
        }
        public void SetSelectedColumnsNumber()
        {
            AddIsDirty();
            if (InvoiceAccrualTypes != null)
            {
                // Runs on every tick or untick and recounts the selected rows from scratch.
                InvoiceAccrualTypes.SelectedItemCount = InvoiceAccrualTypes.Where(x => x.IsSelected).Count();
            }
        }

        private bool CanSave()
        {
            // Save is enabled only while the context is dirty; ClearIsDirty after a successful
            // save disables it again.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void Save()
        {
            if (Validate())
            {
                // At least one ticked type is required, because the request carries the ticked
                // types as a list.
                if (InvoiceAccrualTypes !=null && !InvoiceAccrualTypes.Where(x=> x.IsSelected).Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Select invoice type");
                    return;
                }
                AccrualsRequest request = new AccrualsRequest();
                request.AccountingCompanyId = SelectedVessel.Entity.AccountingCompanyId;
                // Each ticked type becomes its key from EnumsHelper.GetKeyValue, joined with
                // commas; two ticked types give "key1,key2".
                request.AccountSourceTypes = string.Join(",", InvoiceAccrualTypes.Where(x => x.IsSelected).Select(x => x.Types).ToList().Select(p => EnumsHelper.GetKeyValue(p)));
                request.AccrualDate = AccrualDate;
                string error = null;
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                 {
                    // The service returns an error text; a null or empty result means success.
                    error = await VMService.DataService.AccountsServiceCoreAPI.UpdateAccrualDatesForCoy(request, token);
                 }
                catch(Exception ex) { error = string.IsNullOrEmpty(ex.Message) ? "Accrual Date(s) could not be updated." : ex.Message; }
                finally { GetAccountingCompanyDetails(); RemoveIsBusy(); }
                if (!string.IsNullOrEmpty(error))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, error);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Accrual Date(s) successfully updated.");
                    ClearIsDirty();
                }
            }

        }

        public override bool CanClose()
        {
            // The dialog cannot close while a lookup or save is running.
            return !IsBusy;
        }

        private void OnAccrualDateChanged()
        {
            if(AccrualDate.HasValue)
            {
                // DaysInMonth gives the month's length, so any day in February of a leap year
                // becomes the 29th. The new DateTime also drops the time of day, which lets the
                // validation rule compare by equality with its midnight month-end dates.
                int days = DateTime.DaysInMonth(AccrualDate.Value.Year, AccrualDate.Value.Month);
                _accrualDate = new DateTime(AccrualDate.Value.Year, AccrualDate.Value.Month, days);
                RaisePropertyChanged(() => AccrualDate);
            }
        }

        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if(InvoiceAccrualTypesCheckUncheckedCommand != null)
            {
                InvoiceAccrualTypesCheckUncheckedCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        private void AddValidationRules()
        {
            ValidationRules.Add(nameof(AccrualDate), () =>
            {
                // The latest commit date among the ticked types, or null when no details are
                // loaded or nothing yields a date.
                var lastAccrualDate = GetMaxDateFromList();
                var lastDayOfCurrentMonth = DateTime.Now;
                lastDayOfCurrentMonth = new DateTime(lastDayOfCurrentMonth.Year, lastDayOfCurrentMonth.Month, DateTime.DaysInMonth(lastDayOfCurrentMonth.Year, lastDayOfCurrentMonth.Month));
                var lastDayOfPreviousMonth = DateTime.Now;
                lastDayOfPreviousMonth = lastDayOfPreviousMonth.AddMonths(-1);
                // AddMonths(-1) before taking DaysInMonth keeps the result valid even on the 31st,
                // since AddMonths clamps the day to the target month.
                lastDayOfPreviousMonth = new DateTime(lastDayOfPreviousMonth.Year, lastDayOfPreviousMonth.Month, DateTime.DaysInMonth(lastDayOfPreviousMonth.Year
                    , lastDayOfPreviousMonth.Month));

                if (!AccrualDate.HasValue)
                {
                    return "Accrual Date is missing.";
                }
                else
                {
                    // Checked in order: the date must be later than the last accrual date when one
                    // exists, then it must equal the month end of the previous or the current
                    // month. A null lastAccrualDate skips the first check entirely.
                    return (lastAccrualDate.HasValue && AccrualDate <= lastAccrualDate.Value) ? "Date must be greater than last accrual date." : (AccrualDate != lastDayOfPreviousMonth && AccrualDate != lastDayOfCurrentMonth) ? $"Accrue date must be last day of previous month or current month and it must be greater than last accrue date." : null;
                }
            });
            // The rule fails when the lookup exists but no vessel is chosen, or when the chosen
            // item lacks an entity or an accounting company id.
            ValidationRules.Add(nameof(SelectedVessel), () => (VesselLookupControl != null && SelectedVessel == null) || (SelectedVessel != null && (SelectedVessel.Entity == null || string.IsNullOrEmpty(SelectedVessel.Entity.AccountingCompanyId))) ? "Accouting company id is missing" : null);
        }

        private DateTime? GetMaxDateFromList()
        {
			var LastAccrualDateList = new List<DateTime?>();
			if (AccountingCompanyDetail == null)
			{
				return null;
			}
			else
			{
                if (InvoiceAccrualTypes != null && InvoiceAccrualTypes.Where(x=> x.IsSelected).Any())
                {
                    // Each ticked type adds its own commit date, and POINV adds two, the last PO
                    // date and the last invoice accrual date.
                    foreach (var selectedType in InvoiceAccrualTypes.Where(x => x.IsSelected).ToList())
                    {
                        if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.TRAVEL)
                        {
                            LastAccrualDateList.Add(AccountingCompanyDetail.CrewTravelCommitDate);
                        }
                        if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.WAGES)
                        {
                            LastAccrualDateList.Add(AccountingCompanyDetail.CrewWagesCommitDate);
                        }
                        if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.DA)
                        {
                            LastAccrualDateList.Add(AccountingCompanyDetail.DisbursementsCommitDate);
                        }
                        if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.POINV)
                        {
                            LastAccrualDateList.Add(AccountingCompanyDetail.LastPOAccrualDate);
                            LastAccrualDateList.Add(AccountingCompanyDetail.LastInvoiceAccrualDate);
                        }
                        if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.SUNDRY)
                        {
                            LastAccrualDateList.Add(AccountingCompanyDetail.SundyCommitDate);
                        }
                        if (selectedType != null && selectedType.Types == AccountsSourceTypeAbbreviation.VESSELCASH)
                        {
                            LastAccrualDateList.Add(AccountingCompanyDetail.VesselCashCommitDate);
                        }
                    }
                }				
				// LINQ Max over DateTime? ignores null entries and returns null when every entry
				// is null.
				return (LastAccrualDateList != null && LastAccrualDateList.Any()) ? LastAccrualDateList.Max() : null;
			}
		}

        public override void Close()
        {
            if (IsDirty)
            {
                // Sends an empty string under the token "Update Accrual Dates" so that listeners
                // registered for that token can react to the unsaved change.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(string.Empty, "Update Accrual Dates");
            }
            base.Close();
        }

        public override void Cleanup()
        {
            // The lookup is cleaned and cleared before the reference is dropped, and the type
            // collection is handled the same way below.
            if (VesselLookupControl != null)
            {
                VesselLookupControl.Cleanup();
                VesselLookupControl.Clear();
                VesselLookupControl = null;
            }
            if (SelectedVessel != null)
            {
                SelectedVessel= null;
            }
            if (AccountingCompanyDetail != null)
            {
                AccountingCompanyDetail = null;
            }
            if(InvoiceAccrualTypes != null)
            {
                InvoiceAccrualTypes.Cleanup();
                InvoiceAccrualTypes.Clear();
                InvoiceAccrualTypes = null;
            }
            _invoiceAccrualTypesCheckUncheckedCommand = null;
            _saveCommand = null;
			base.Cleanup();
        }
    }
}
