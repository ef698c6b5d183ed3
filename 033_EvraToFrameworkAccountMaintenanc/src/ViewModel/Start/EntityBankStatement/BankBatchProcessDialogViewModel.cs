/*
 * Runs the bank statement batch processing search dialog for one company. Refresh opens with a
 * ten-day window ending today. BindBatchList builds a search request from the dates, the trimmed
 * batch number and the company id, hands it to the shared BatchList and refreshes it. The FromDate
 * and ToDate setters remove the time of day and keep the window valid: a reversed pair clears the
 * other date with an alert, and a span of ten days or more asks for confirmation before the other
 * date is moved. Search and Clear both rebind the list, and Clear also resets the grid filters and
 * the batch number.
 */
using System;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Model.Finance;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class BankBatchProcessDialogViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Set by the first Refresh that passes a non-empty string and kept after that.
        /// </summary>
        private string _coyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private DateTime _endSelectDate;
        private string _batchNo;
        private BankBatchDetailsCollectionViewModel _batchList;
        private RelayCommand _searchCommand;
        private RelayCommand<VGridView> _clearCommand;
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                if (value.HasValue)
                {
                    // Only the date part is kept, so the comparisons below ignore the time of day.
                    value = new DateTime(value.Value.Year, value.Value.Month, value.Value.Day);
                }
                if (value.HasValue && _toDate.HasValue)
                {
                    // A from date later than the to date is still stored. The to date is then
                    // cleared through its own setter, where null takes the plain branch, and an
                    // alert is shown.
                    if (value.Value > _toDate.Value)
                    {
                        Set(() => FromDate, ref _fromDate, value);
                        ToDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Failed, "To date should be greater than from date.");
                    }
                    else if (value.Value.AddDays(10) <= _toDate.Value)
                    {
                        // An exact ten-day gap also triggers this prompt: from day 1 and to day 11
                        // give 1 + 10 = 11 <= 11. The field stays unchanged until the dialog
                        // closes.
                        VMService.DialogService.Confirm(new EvraTo.Framework.Common.Model.DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 10 days. Changing 'From date' will affect 'To date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = result =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    Set(() => FromDate, ref _fromDate, value);
                                    // The field is written directly so the ToDate setter's checks
                                    // don't run. A from date of day 5 moves the to date to day 15,
                                    // exactly ten days later.
                                    _toDate = value.Value.AddDays(10);
                                    RaisePropertyChanged(() => ToDate);
                                }
                                else
                                {
                                    // The change is raised again, so the bound picker shows
                                    // the old date.
                                    RaisePropertyChanged(() => FromDate);
                                }
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else
                    {
                        Set(() => FromDate, ref _fromDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    // A null value, or a value set while the to date is empty, is stored without
                    // checks.
                    Set(() => FromDate, ref _fromDate, value);
                    RaiseCommandChanges();
                }
            }
        }
        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                if (value.HasValue)
                {
                    value = new DateTime(value.Value.Year, value.Value.Month, value.Value.Day);
                }
                // Mirrors FromDate. A to date before the from date clears the from date with an
                // alert, and a gap of ten days or more asks before moving the from date.
                if (value.HasValue && _fromDate.HasValue)
                {
                    if (value.Value < _fromDate.Value)
                    {
                        Set(() => ToDate, ref _toDate, value);
                        FromDate = null;
                        RaiseCommandChanges();
                        VMService.DialogService.AlertOnUI(MessageType.Failed, "From date should be less than to date.");
                    }
                    else if (_fromDate.Value.AddDays(10) <= value.Value)
                    {
                        VMService.DialogService.Confirm(new EvraTo.Framework.Common.Model.DialogParameters()
                        {
                            Content = "Batch requests can be searched within range of 10 days. Changing 'To date' will affect 'From date'. Are you sure you want to continue?",
                            OkButtonContent = "Yes",
                            CancelButtonContent = "No",
                            Closed = result =>
                            {
                                if (result.HasValue && result.Value)
                                {
                                    Set(() => ToDate, ref _toDate, value);
                                    // Written to the field directly, so a to date of day 20 moves
                                    // the from date to day 10.
                                    _fromDate = value.Value.AddDays(-10);
                                    RaisePropertyChanged(() => FromDate);
                                }
                                else
                                {
                                    RaisePropertyChanged(() => ToDate);
                                }
                                RaiseCommandChanges();
                            }
                        });
                    }
                    else
                    {
                        Set(() => ToDate, ref _toDate, value);
                        RaiseCommandChanges();
                    }
                }
                else
                {
                    Set(() => ToDate, ref _toDate, value);
                    RaiseCommandChanges();
                }

            }
        }

        public DateTime EndSelectDate
        {
            get
            {
                return _endSelectDate;
            }
            set
            {
                Set(() => EndSelectDate, ref _endSelectDate, value);
            }
        }

        public string BatchNo
        {
            get
            {
                return _batchNo;
            }
            set
            {
                Set(() => BatchNo, ref _batchNo, value);
                RaiseCommandChanges();
            }
        }

        public BankBatchDetailsCollectionViewModel BatchList
        {
            get
            {
                return _batchList;
            }
            set
            {
                Set(() => BatchList, ref _batchList, value);
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                return this._searchCommand ?? (this._searchCommand = new RelayCommand(Search));
            }
        }

        public RelayCommand<VGridView> ClearCommand
        {
            get
            {
                return this._clearCommand ?? (this._clearCommand = new RelayCommand<VGridView>(Clear));
            }
        }
        public BankBatchProcessDialogViewModel() :base("Bank Statement Batch Processing", "Bank Statement Batch Processing")
        {
            // The collection is created once here, and Refresh, Search and Clear all reuse it.
            BatchList = new BankBatchDetailsCollectionViewModel(NavigationContext);
        }

        protected override void Refresh(object parameter)
        {
            // The fields are set directly, which skips the setters' range checks and prompts. The
            // from value keeps the current time of day, and BindBatchList removes it when it
            // builds the request.
            _fromDate = DateTime.Now.AddDays(-10);
            _toDate = DateTime.Today;
            EndSelectDate = DateTime.Now;
            var coyId = parameter as string;
            // Only the first company id is kept. Clear calls Refresh with the list object, which
            // casts to a null string, so the stored id stays.
            if(string.IsNullOrEmpty(_coyId))
                _coyId = coyId;
            Title = "Bank Statement Batch Processing - " + _coyId;
            // These are raised by hand because the fields above were set without going through the
            // setters.
            RaisePropertyChanged(() => FromDate);
            RaisePropertyChanged(() => ToDate);
            BindBatchList();
            base.Refresh(parameter);
        }
        public override void RaiseCommandChanges()
        {
            if (SearchCommand != null)
                SearchCommand.RaiseCanExecuteChanged();
            if (ClearCommand != null)
                ClearCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        private void Search()
        {
            var bnkBatchProDetails = new BkBatchProDetails();

            // A search needs both dates or a batch number; a from date on its own brings the
            // alert.
            if ((FromDate.HasValue && ToDate.HasValue) || !string.IsNullOrEmpty(BatchNo))
            {
                BindBatchList();
                RaisePropertyChanged(() => BatchList);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Please provide either 'Batch No' or 'From Date' and 'To Date' to search records.");
            }
        }
        private void BindBatchList()
        {
            
            // The request reads the backing fields and removes the time again. It trims the batch
            // number, sends null for an empty one, and starts each search with a new PagedRequest.
            BkBatchProReq request = new BkBatchProReq
            {
                BkBatchProSearchReq = new BkBatchProSearchReq
                {
                    FromDate = _fromDate.HasValue ? new DateTime(_fromDate.Value.Year, _fromDate.Value.Month, _fromDate.Value.Day) : (DateTime?)null,
                    ToDate = _toDate.HasValue ? new DateTime(_toDate.Value.Year, _toDate.Value.Month, _toDate.Value.Day) : (DateTime?)null,
                    BatchNo = !string.IsNullOrEmpty(BatchNo) ? BatchNo.Trim() : null,
                    CoyId = _coyId,
                },
                PagedRequest = new EvraTo.DataServices.Shared.Contracts.PagedRequest()
            };
            // Existing rows are removed before the new request is set and the list is refreshed.
            if(BatchList != null && BatchList.Any())
                BatchList.Clear();
            BatchList.SetBatchProcessingRequest(request);
            BatchList.Refresh();
        }

        private void Clear(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while every column's filters are cleared and resumed
                // afterwards, so the grid sees the change as one batch.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var column in dataGrid.Columns)
                    column.ClearFilters();
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
            BatchNo = null;
            // Setting BatchNo to null raises command changes. Refresh then restores the default
            // ten-day window and rebinds the list for the same company.
            Refresh(BatchList);
        }
        public override void Cleanup()
        {
            // The items are cleared before the collection reference is dropped.
            if(_batchList != null)
            { 
                _batchList.Clear();
                _batchList = null;
            }
            if(_batchNo != null)
            { 
                _batchNo = null;
            }
             _fromDate = null;
            _toDate = null;
            _searchCommand = null;
            _clearCommand = null;
            base.Cleanup();
        }
    }
}
