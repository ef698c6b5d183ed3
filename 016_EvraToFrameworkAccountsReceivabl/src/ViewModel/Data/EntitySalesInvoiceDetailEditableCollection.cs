/*
 * Keeps the editable grid of sales invoice detail lines, each wrapped in an
 * EntitySalesInvoiceDetailLinesWrapperViewModel, along with the invoice header totals and
 * balances. RefreshItems first loads the INVDETAIL table attributes, then wraps the line entities
 * handed in through the constructor parameter. GetCurrencyRate caches currency history rates and
 * sets _dateTime, which is then passed to lines made later by Create or duplication; it converts
 * the header total into base, USD, EUR and local amounts. RaiseCommandChanges sums the lines,
 * recomputes the balances against the header totals and refreshes the commands' enabled state.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Contracts.Custom.Accounts;
using System.Globalization;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class EntitySalesInvoiceDetailEditableCollection : BaseEditableCollection<EntitySalesInvoiceDetailLinesWrapperViewModel>
    {
        #region private variables
        /// <summary>
        /// Callback from the constructor parameter; it is run after lines are deleted and passed on
        /// to every new or duplicated line.
        /// </summary>
        private Action _showServiceDateMandatoryRequired;
        private string _coyId,
                       _chartHeaderId;
        /// <summary>
        /// Line entities received from the caller; RefreshItems turns them into wrapper rows, and
        /// only if the attribute list has loaded.
        /// </summary>
        private List<EntitySalesInvoiceDetailLine> _salesInvoiceDetailList;
        private string _localCurrency;
        /// <summary>
        /// Rate lookup date, set only when GetCurrencyRate fetches rates; until then it stays
        /// default(DateTime) in every line parameter that uses it.
        /// </summary>
        private DateTime _dateTime;
        private EntitySalesInvoiceDetailLinesWrapperViewModel _detailsViewModel; 
        /// <summary>
        /// Rate cache shared with new and duplicated lines; GetCurrencyRate only fetches currencies
        /// not already in it.
        /// </summary>
        private List<CurrencyHistoryEntity> _currHistoryList;
        private DateTime? _transDate;
        private string _headerCurrency;
        private string _baseCurrency;
        private decimal? _totalCur;
        private decimal? _totalBase;
        private decimal? _totalUsd;
        private decimal? _totalEuro;
        private decimal? _totalLocal;
        private decimal? _totalOrgAmt;
        private decimal? _totalFuncAmt;
        private decimal? _baseBalance;
        private decimal? _currencyBalance;
        private string _companyId;
        private DateTime? _transactionDate;
        private string _custCoyID, _custCmpID;
        private bool _isCustTypeVessel;
        /// <summary>
        /// List object taken as-is from the constructor parameter and passed to new lines; Cleanup
        /// empties it rather than dropping it.
        /// </summary>
        private List<DefferedMappedAccount> _deferredIncomeAccount;
        private RelayCommand _lineDuplicationCommand;
        private RelayCommand _alternateRateCommand;
        private RelayCommand<EntitySalesInvoiceDetailLinesWrapperViewModel> _revertAlternativeRate;
        #endregion
        #region public properties
        public EntitySalesInvoiceDetailLinesWrapperViewModel DetailsViewModel
        {
            get { return _detailsViewModel; }
            set { Set(() => this.DetailsViewModel, ref _detailsViewModel, value); }
        }
        public List<CurrencyHistoryEntity> CurrHistoryList
        {
            get { return _currHistoryList; }
            set { Set(() => this.CurrHistoryList, ref _currHistoryList, value); }
        }
        public DateTime? TransDate
        {
            get { return _transDate; }
            set { Set(() => this.TransDate, ref _transDate, value); }
        }
        public string HeaderCurrency
        {
            get { return _headerCurrency; }
            set { Set(() => this.HeaderCurrency, ref _headerCurrency, value); }
        }
        public string BaseCurrency
        {
            get { return _baseCurrency; }
            set { Set(() => this.BaseCurrency, ref _baseCurrency, value); }
        }
        /// <summary>
        /// Changing either header total recomputes the balances through RaiseCommandChanges.
        /// </summary>
        public decimal? TotalCur
        {
            get { return _totalCur; }
            set { Set(() => this.TotalCur, ref _totalCur, value); RaiseCommandChanges(); }
        }
        public decimal? TotalBase
        {
            get { return _totalBase; }
            set { Set(() => this.TotalBase, ref _totalBase, value); RaiseCommandChanges(); }
        }
        public decimal? TotalUsd
        {
            get { return _totalUsd; }
            set { Set(() => this.TotalUsd, ref _totalUsd, value); }
        }
        public decimal? TotalEuro
        {
            get { return _totalEuro; }
            set { Set(() => this.TotalEuro, ref _totalEuro, value); }
        }
        public decimal? TotalLocal
        {
            get { return _totalLocal; }
            set { Set(() => this.TotalLocal, ref _totalLocal, value); }
        }
        public decimal? TotalOrgAmt
        {
            get { return _totalOrgAmt; }
            set { Set(() => this.TotalOrgAmt, ref _totalOrgAmt, value); }
        }
        public decimal? TotalFuncAmt
        {
            get { return _totalFuncAmt; }
            set { Set(() => this.TotalFuncAmt, ref _totalFuncAmt, value); }
        }
        public decimal? BaseBalance
        {
            get { return _baseBalance; }
            set { Set(() => this.BaseBalance, ref _baseBalance, value); }
        }
        public decimal? CurrencyBalance
        {
            get { return _currencyBalance; }
            set { Set(() => this.CurrencyBalance, ref _currencyBalance, value); }
        }
        public string CustCoyID
        {
            get { return _custCoyID; }
            set { Set(() => this.CustCoyID, ref _custCoyID, value); }
        }
        public string CustCmpID
        {
            get { return _custCmpID; }
            set { Set(() => this.CustCmpID, ref _custCmpID, value); }
        }
        public bool IsCustTypeVessel
        {
            get { return _isCustTypeVessel; }
            set { Set(() => this.IsCustTypeVessel, ref _isCustTypeVessel, value); }
        }
        /// <summary>
        /// Commands are built lazily on first read, so reading the property after Cleanup builds a
        /// fresh instance.
        /// </summary>
        public RelayCommand LineDuplicationCommand
        {
            get
            {
                return _lineDuplicationCommand ?? (_lineDuplicationCommand = new RelayCommand(ExecuteLineDuplication, CanDuplicateLine));
            }
        }
        public RelayCommand AlternateRateCommand
        {
            get
            {
                return _alternateRateCommand ?? (_alternateRateCommand = new RelayCommand(ApplyAlternateRateAction, CanAlternateRateApply));
            }
        }
        public RelayCommand<EntitySalesInvoiceDetailLinesWrapperViewModel> RevertAlternativeRate
        {
            get
            {
                return _revertAlternativeRate ?? (_revertAlternativeRate = new RelayCommand<EntitySalesInvoiceDetailLinesWrapperViewModel>(RevertRate, CanRevertRate));
            }
        }
        /// <summary>
        /// Table attributes for INVDETAIL, loaded once by BindData and passed to every wrapped
        /// line.
        /// </summary>
        public List<TableAttribute> InvoiceDetailAttributesList = null;
        #endregion public properties
        #region constructors
        /// <summary>
        /// Only copies context from the parameter; no rates or lines are loaded until
        /// GetCurrencyRate and RefreshItems run.
        /// </summary>
        public EntitySalesInvoiceDetailEditableCollection(EntitySalesInvoiceCollectionParameter requestParameter) : base(requestParameter.Context)
        {
            _coyId = requestParameter.CoyID;
            _chartHeaderId = requestParameter.ChartHeaderId;
            BaseCurrency = requestParameter.BaseCurr;
            _companyId = requestParameter.CompanyID;
            _transactionDate = requestParameter.InvoiceDate;
            _localCurrency = requestParameter.LocalCurr;
            _salesInvoiceDetailList = requestParameter.SalesInvoiceDetailList;
            _deferredIncomeAccount = requestParameter.DeferredIncomeAccount;
            this._showServiceDateMandatoryRequired = requestParameter.ShowServiceDateMandatoryRequired;
        }
        /// <summary>
        /// Builds a new entity so that a duplicate shares no object with its source line; a null
        /// source gives a blank line. IndRecNo is copied too, but the caller overwrites it.
        /// </summary>
        private EntitySalesInvoiceDetailLine SetInvoiceDetails(EntitySalesInvoiceDetailLine invoiceDetailLine)
        {
            EntitySalesInvoiceDetailLine detail = new EntitySalesInvoiceDetailLine();
            if (invoiceDetailLine != null)
            {
                detail.AccId = invoiceDetailLine.AccId;
                detail.CurrId = invoiceDetailLine.CurrId;
                detail.IndRef = invoiceDetailLine.IndRef;
                detail.IndText1 = invoiceDetailLine.IndText1;
                detail.TransactionDate = invoiceDetailLine.TransactionDate;
                detail.IndAmountCurr = invoiceDetailLine.IndAmountCurr;
                detail.IndAmountBase = invoiceDetailLine.IndAmountBase;
                detail.IndAmountLocal = invoiceDetailLine.IndAmountLocal;
                detail.IndVessel = invoiceDetailLine.IndVessel;
                detail.IndAuxVessel = invoiceDetailLine.IndAuxVessel;
                detail.IndAuxStatus = invoiceDetailLine.IndAuxStatus;
                detail.IndAuxGen1 = invoiceDetailLine.IndAuxGen1;
                detail.IndAuxGen2 = invoiceDetailLine.IndAuxGen2;
                detail.IndAuxGen3 = invoiceDetailLine.IndAuxGen3;
                detail.IndNationality = invoiceDetailLine.IndNationality;
                detail.IndSeasonal = invoiceDetailLine.IndSeasonal;
                detail.IndRank = invoiceDetailLine.IndRank;
                detail.AuoShortCode = invoiceDetailLine.AuoShortCode;
                detail.IndHfmc1 = invoiceDetailLine.IndHfmc1;
                detail.IndHfmc3 = invoiceDetailLine.IndHfmc3;
                detail.IndRecNo = invoiceDetailLine.IndRecNo;
                detail.IndPoaccType = invoiceDetailLine.IndPoaccType;
                detail.IndId = invoiceDetailLine.IndId;
                detail.IndAmountUsd = invoiceDetailLine.IndAmountUsd;
                detail.IndAmountEuro = invoiceDetailLine.IndAmountEuro;
            }
            return detail;
        }
        /// <summary>
        /// Duplication needs a selection and no row being edited; CanDelete uses the same rule.
        /// </summary>
        private bool CanDuplicateLine()
        {
            return SelectedItems != null && SelectedItems.Any() && !IsInEditMode;
        }
        /// <summary>
        /// Appends one copy of each selected line, numbered after the highest existing IndRecNo;
        /// selected lines are not checked against Items.
        /// </summary>
        private void ExecuteLineDuplication()
        {           
            if (Items != null && Items.Any())
            {
                List<EntitySalesInvoiceDetailLinesWrapperViewModel> detailList = new List<EntitySalesInvoiceDetailLinesWrapperViewModel>();
                // Example: record numbers 1, 2 and 5 with two lines selected give the copies 6 and
                // 7.
                int recNo = Items.Max(i => i.IndRecNo);

                foreach (var item in SelectedItems)
                {
                    // Auxiliary state is copied from the source wrapper, because the wrapper
                    // constructor only receives the entity fields.
                    var durLine = new EntitySalesInvoiceDetailLinesWrapperViewModel(new EntitySalesInvoiceCollectionParameter { Entity=SetInvoiceDetails(item.Entity), CoyID = _coyId, InvoiceDetailAttributesList = item._invoiceDetailAttributesList, ChartHeaderId = _chartHeaderId, IsCustTypeVessel = IsCustTypeVessel, BaseCurr = BaseCurrency, TransDate = _dateTime, LocalCurr = _localCurrency, CompanyID = CustCmpID, CustomerAccountID = CustCoyID, CurrHistoryList = CurrHistoryList, Context = NavigationContext,DeferredIncomeAccount=this._deferredIncomeAccount, ShowServiceDateMandatoryRequired = this._showServiceDateMandatoryRequired })
                    {
                        AuxiliaryCount              = item.AuxiliaryCount,
                        IsAuxiliaryVisible          = item.IsAuxiliaryVisible,
                        IsAuxMissing                = item.IsAuxMissing,
                        AuxiliaryLookups            = item.AuxiliaryLookups,
                        AvailableAuxiliary          = item.AvailableAuxiliary
                    };

                    durLine.IndRecNo = ++recNo;
                    // Re-runs the auxiliary check on the copy with its copied lookups, before the
                    // copy is added.
                    durLine.CheckForAuxMissing();
                    detailList.Add(durLine);
                }

                // All copies are added in one call; RaiseCommandChanges then re-sums the amounts,
                // now including them.
                AddRange(detailList);

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Function to determine wheather the ALternate rate with selected items can be applied or not
        /// </summary>
        /// <returns></returns>
        private bool CanAlternateRateApply()
        {
            // A null selection means the command is disabled, not an error.
            return (SelectedItems ==null)?false:SelectedItems.Any() && !IsInEditMode;
        }

        /// <summary>
        /// Function is used to apply the Alternate rate on all the selected line items
        /// </summary>
        private async void ApplyAlternateRateAction()
        {
            List<AmountConversionDetail> curRateRequest = new List<AmountConversionDetail>();
            // If every selected line is in the base currency, the else branch shows an error
            // instead.
            if (SelectedItems!=null && SelectedItems.Where(x => x.CurrId != this.BaseCurrency).Any())
            {
                List<EvraTo.Framework.AccountsReceivable.Model.AlternativeRates> altRates = new List<EvraTo.Framework.AccountsReceivable.Model.AlternativeRates>();

                foreach (var item in SelectedItems)
                {
                    // The first selected line of each currency decides its transaction date and
                    // existing alternate rate. Example: lines in EUR, EUR and GBP with base USD
                    // give two entries and four rate requests.
                    if (!altRates.Where(x => x.CurrencyName == item.CurrId).Any() && item.CurrId != this.BaseCurrency)
                    {
                        // When the line has no alternate rate yet, ConversionRateString is left
                        // unset; otherwise the current alternate rate is carried in as text.
                        if (item.AlternateRate == null)
                            altRates.Add(new EvraTo.Framework.AccountsReceivable.Model.AlternativeRates() { TransactionDate = item.TransactionDate, CurrencyName = item.CurrId });
                        else
                            altRates.Add(new EvraTo.Framework.AccountsReceivable.Model.AlternativeRates() { TransactionDate = item.TransactionDate, CurrencyName = item.CurrId, ConversionRateString = item.AlternateRate.ToString() });

                        // Two requests per currency, one dated on the transaction and one today,
                        // fill TransactionDateRate and CurrentRate below; the first uses
                        // TransactionDate.Value.
                        curRateRequest.Add(new AmountConversionDetail() { FromCurrency = item.CurrId, ConversionDate = item.TransactionDate.Value });
                        curRateRequest.Add(new AmountConversionDetail() { FromCurrency = item.CurrId, ConversionDate = DateTime.Today });
                    }
                }

                // main functionality for Alt=Rate starts here
                
                AddIsBusy();
                // A new token per run; cancellation is swallowed below and the rates fetched so
                // far are used.
                var currentCancellationToken = CreateCurrentCancelationToken();
                try
                {
                    // Grouping by date lets one service call fetch all currencies that share a
                    // date; in the example, one call for the transaction date and one for today
                    // when they differ.
                    var groupByConversionDate = curRateRequest.Distinct().GroupBy(x => x.ConversionDate).ToList();
                    foreach (var item in groupByConversionDate)
                    {
                        // The group key's Date part is sent, so times on the transaction date are
                        // dropped.
                        var result = await VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(item.ToList().Select(j=>j.FromCurrency).ToList(), item.Key.Date, currentCancellationToken);
                        if (result != null)
                        {
                            // FirstOrDefault returns null when the service sends no rate for a
                            // currency, and that currency's rate is then taken as 0. Each returned
                            // rate is written onto the matching request entry.
                            item.ToList().ForEach(x => x.ConversionRate = Convert.ToDecimal(result.Where(dbRates => dbRates.CurId == x.FromCurrency).FirstOrDefault()?.CrhRate));
                        }
                    }
                }
                catch (OperationCanceledException) { }
                // Busy state is cleared after the try block, so a cancelled fetch still clears it.
                RemoveIsBusy();

                // Matches on calendar date only, so today's request is found even though
                // DateTime.Today keeps no time.
                altRates.ForEach(x => { x.CurrentRate = Convert.ToDecimal(curRateRequest.Where(dbRates => dbRates.FromCurrency == x.CurrencyName && dbRates.ConversionDate.Date == DateTime.Today.Date).FirstOrDefault().ConversionRate); });
                // When a line's transaction date is today, both lookups find the same request, so
                // both rates come from the first matching entry.
                altRates.ForEach(x => { x.TransactionDateRate = Convert.ToDecimal(curRateRequest.Where(dbRates => dbRates.FromCurrency == x.CurrencyName && dbRates.ConversionDate.Date == x.TransactionDate.Value.Date).FirstOrDefault().ConversionRate); });

                // main functionality for Alt=Rate ends here

                VMService.ModuleNavigationService.AccountsReceivable.EntityAlternativeRatesView(NavigationContext, SelectedItems.ToList(), altRates, RaiseCommandChanges);

            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, EvraTo.Framework.AccountsReceivable.Model.Messages.CanNotApplyAlternativeRatesMessage);
            }
        }

        /// <summary>
        /// Function is used to determine whether the Alternate rate can be reverted from the item or not 
        /// </summary>
        /// <param name="entityWithRevertedRate"></param>
        /// <returns></returns>
        private bool CanRevertRate(EntitySalesInvoiceDetailLinesWrapperViewModel entityWithRevertedRate)
        {
            return (SelectedItems == null) ? false : SelectedItems.Any() && !IsInEditMode;
        }

        /// <summary>
        /// Function is used to revert the updated rate
        /// </summary>
        /// <param name="item"></param>
        private void RevertRate(EntitySalesInvoiceDetailLinesWrapperViewModel item)
        {
            // A null argument means no line was passed with the command, and only an error is
            // shown.
            if (item ==null)
                VMService.DialogService.AlertOnUI(MessageType.Error, EvraTo.Framework.AccountsReceivable.Model.Messages.CanNotRevertAlternativeRateMessage);
            else
            {
                DialogParameters dialogParameters = new DialogParameters
                {
                    Content = EvraTo.Framework.AccountsReceivable.Model.Messages.RevertAlternativeMessage,
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = (value) =>
                    {
                        // Yes gives true; No or closing the dialog leaves the line unchanged.
                        if (value == true)
                        {
                            // Nothing changes unless the line has an alternate rate and both its
                            // currency and base amounts.
                            if (item.AlternateRate != null && item.IndAmountCurr != null && item.IndAmountBase != null)
                            {
                                item.AlternateRate = null;
                                // Writing the current amount back routes it through the property
                                // setter again, now with no alternate rate set.
                                item.IndAmountCurr = item.IndAmountCurr;
                                RaiseCommandChanges();
                            }
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
        }
        #endregion
        #region methods
        /// <summary>
        /// Fetches the INVDETAIL attributes only while the list is null or empty, so later
        /// refreshes reuse the loaded list.
        /// </summary>
        private async Task BindData()
        {
            if (this.InvoiceDetailAttributesList == null || (this.InvoiceDetailAttributesList != null && !this.InvoiceDetailAttributesList.Any()))
            {
                try
                {
                    // The previous token is released before a current one is taken, so this fetch
                    // runs under a fresh token.
                    ReleaseCurrentCancelationToken();
                    var currentCancellationToken = GetCurrentCancellationToken();
                    InvoiceDetailAttributesList = await VMService.DataService.SSSharedAPI.GetTableAttributesByName("INVDETAIL", currentCancellationToken); ;
                }
                catch (OperationCanceledException) { }
            }
        }
        /// <summary>
        /// Completes the rate cache for USD, EUR and the header, base and local currencies, then
        /// recomputes the header totals, the detail being edited and each row.
        /// </summary>
        public async Task GetCurrencyRate()
        {
            if (CurrHistoryList == null)
            {
                CurrHistoryList = new List<CurrencyHistoryEntity>();
            }
            List<string> currencyIds = new List<string>();

            // USD and EUR are always requested, since CalculateAmounts converts the header total
            // into both.
            currencyIds.Add(EnumsHelper.GetKeyValue(CurrencyConstants.USD));
            currencyIds.Add(EnumsHelper.GetKeyValue(CurrencyConstants.EURO));
            if (!string.IsNullOrEmpty(this.HeaderCurrency))
            {
                currencyIds.Add(this.HeaderCurrency);
            }

            if (!string.IsNullOrEmpty(this.BaseCurrency))
            {
                currencyIds.Add(this.BaseCurrency);
            }
            if (!string.IsNullOrEmpty(this._localCurrency))
            {
                currencyIds.Add(this._localCurrency);
            }
            // Duplicates are removed first; for example, a header and base currency that are both
            // USD would otherwise be sent twice along with the fixed USD entry.
            currencyIds = currencyIds.Distinct().ToList();
            // Currencies already cached are dropped, so a call with everything cached makes no
            // service request.
            currencyIds.RemoveAll(x => CurrHistoryList.Any(y => y.CurId == x));

            if (currencyIds.Any())
            {
                try
                {
                    ReleaseCurrentCancelationToken();
                    var cancellationToken = this.CreateCurrentCancelationToken();
                    _dateTime = DateTime.Now;
                    if (this.TransDate != null)
                    {
                        // The header transaction date, when set, overrides the current time as the
                        // effective rate date.
                        _dateTime = (DateTime)this.TransDate;
                    }
                    var result = await this.VMService.DataService.AccountsServiceCoreAPI.GetEffectiveCurrHistoryByDate(currencyIds, _dateTime, cancellationToken);
                    if (result != null)
                    {
                        // Adds to the field directly; the property was made non-null at the top of
                        // the method.
                        _currHistoryList.AddRange(result.ToList().Select(x => new CurrencyHistoryEntity() { CurId = x.CurId, CrhRate = x.CrhRate, CrhDateEffective = x.CrhDateEffective, CrhId = x.CurId }));
                    }
                }
                catch (OperationCanceledException) { }
            }

            // Recalculation runs even when nothing was fetched or the fetch was cancelled, using
            // whatever rates are cached.
            this.CalculateAmounts(CurrHistoryList);
            if (this.DetailsViewModel != null)
            {
                this.DetailsViewModel.CalculateAmounts(CurrHistoryList);
                this.RaiseCommandChanges();
            }

            // Items is read without a null check here.
            if (Items.Any())
            {
                foreach (var item in Items)
                {
                    item.CalculateAmounts(CurrHistoryList);
                }
                this.RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Converts TotalCur from the header currency into base, USD, EUR and local totals, each as
        /// TotalCur times the target rate divided by the header rate, rounded to two places.
        /// </summary>
        public void CalculateAmounts(List<CurrencyHistoryEntity> CurrHisList)
        {
            if (CurrHisList != null && CurrHisList.Any())
            {
                // USD and EUR rates come from the CurrHistoryList property rather than the
                // argument; when GetCurrencyRate calls this, both are the same list.
                var USDHis = CurrHistoryList.Where(x => x.CurId == EnumsHelper.GetKeyValue(CurrencyConstants.USD)).FirstOrDefault();
                var EuroHis = CurrHistoryList.Where(x => x.CurId == EnumsHelper.GetKeyValue(CurrencyConstants.EURO)).FirstOrDefault();
                var headerHis = CurrHisList.Where(x => x.CurId == _headerCurrency).FirstOrDefault();
                var baseHis = CurrHisList.Where(x => x.CurId == _baseCurrency).FirstOrDefault();
                var localHis = CurrHisList.Where(x => x.CurId == _localCurrency).FirstOrDefault();

                // Rounding TotalCur and TotalBase goes through their setters, so the balances are
                // recomputed at this point as well.
                this.TotalCur = this.TotalCur == null ? (decimal?)null : Math.Round(((decimal)this.TotalCur), 2);
                this.TotalBase = this.TotalBase == null ? (decimal?)null : Math.Round(((decimal)this.TotalBase), 2);

                // Without a header rate none of the converted totals change, because every
                // conversion divides by it.
                if (headerHis != null && headerHis.CrhRate != null)
                {
                    if (baseHis != null && baseHis.CrhRate != null)
                    {
                        // Example: TotalCur 100, base rate 1.1 and header rate 0.9 give 110 / 0.9
                        // = 122.222…, which is rounded to 122.22 below.
                        decimal? val = (this.TotalCur * (decimal.Parse(baseHis.CrhRate.ToString(), NumberStyles.Float)));
                        decimal val1 = decimal.Parse(headerHis.CrhRate.ToString(), NumberStyles.Float);
                        this.TotalBase = (val / val1);
                    }
                    // If the base rate is missing, the earlier rounded TotalBase is kept, and a
                    // null total becomes 0.
                    this.TotalBase = TotalBase == null ? 0 : Math.Round(((decimal)this.TotalBase), 2);

                    if (USDHis != null && USDHis.CrhRate != null)
                    {
                        decimal? val = (this.TotalCur * (decimal.Parse(USDHis.CrhRate.ToString(), NumberStyles.Float)));
                        decimal val1 = decimal.Parse(headerHis.CrhRate.ToString(), NumberStyles.Float);
                        this.TotalUsd = (val / val1);
                    }
                    // A missing USD rate keeps the old USD total, or 0 if there was none; EUR and
                    // local below follow the same rule.
                    this.TotalUsd = TotalUsd == null ? 0 : Math.Round(((decimal)this.TotalUsd), 2);

                    if (EuroHis != null && EuroHis.CrhRate != null)
                    {
                        decimal? val = (this.TotalCur * (decimal.Parse(EuroHis.CrhRate.ToString(), NumberStyles.Float)));
                        decimal val1 = decimal.Parse(headerHis.CrhRate.ToString(), NumberStyles.Float);
                        this.TotalEuro = (val / val1);
                    }
                    this.TotalEuro = TotalEuro == null ? 0 : Math.Round(((decimal)this.TotalEuro), 2);

                    if (localHis != null && localHis.CrhRate != null)
                    {
                        decimal? val = (this.TotalCur * (decimal.Parse(localHis.CrhRate.ToString(), NumberStyles.Float)));
                        decimal val1 = decimal.Parse(headerHis.CrhRate.ToString(), NumberStyles.Float);
                        this.TotalLocal = (val / val1);
                    }
                    this.TotalLocal = TotalLocal == null ? 0 : Math.Round(((decimal)this.TotalLocal), 2);

                }
            }
        }
        /// <summary>
        /// Wraps the source lines only after the attributes have loaded; when either list is empty,
        /// no rows are added.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            await BindData();

            if (_salesInvoiceDetailList != null && _salesInvoiceDetailList.Any() && InvoiceDetailAttributesList != null && InvoiceDetailAttributesList.Any())
            {
                // Lines loaded here get the header currency and invoice date, plus the current
                // _dateTime.
                IEnumerable<EntitySalesInvoiceDetailLinesWrapperViewModel> detailList = _salesInvoiceDetailList.Select(x => new EntitySalesInvoiceDetailLinesWrapperViewModel(new EntitySalesInvoiceCollectionParameter { Context = this.NavigationContext, ChartHeaderId = _chartHeaderId, IsCustTypeVessel = IsCustTypeVessel, HeaderCurr = _headerCurrency, TransDate = _dateTime, LocalCurr = _localCurrency, BaseCurr = _baseCurrency, CoyID = _coyId, InvoiceDetailAttributesList = InvoiceDetailAttributesList, CompanyID = CustCmpID, InvoiceDate = _transactionDate, Entity = x }));
                AddRange(detailList);
            }
        }
        /// <summary>
        /// Prepares a new line in the header currency dated on the invoice, numbered one past the
        /// highest IndRecNo (1 when empty), and keeps it in DetailsViewModel.
        /// </summary>
        public override object Create()
        {
            int max = (this.Items != null && this.Items.Any()) ? this.Items.Max(x => x.IndRecNo) : 0;
            int val = max + 1;
            this.DetailsViewModel = new EntitySalesInvoiceDetailLinesWrapperViewModel(new EntitySalesInvoiceCollectionParameter { Entity = new EntitySalesInvoiceDetailLine { TransactionDate = this._transactionDate, CurrId = this.HeaderCurrency, IndRecNo = val }, 
                                                                                                                                    InvoiceDetailAttributesList = this.InvoiceDetailAttributesList, CoyID = _coyId, TransDate = this._dateTime, ChartHeaderId = _chartHeaderId, IsCustTypeVessel = IsCustTypeVessel, LocalCurr = _localCurrency, BaseCurr = this.BaseCurrency, CompanyID = CustCmpID, CustomerAccountID = CustCoyID, CurrHistoryList = CurrHistoryList, Context = this.NavigationContext, DeferredIncomeAccount = _deferredIncomeAccount, ShowServiceDateMandatoryRequired = this._showServiceDateMandatoryRequired });

            return DetailsViewModel;
        }
        protected override bool ValidateItem(EntitySalesInvoiceDetailLinesWrapperViewModel item, IDictionary<string, object> oldValues)
        {
            // A null item fails validation; otherwise the wrapper's own Validate decides.
            return item != null ? (item as BaseViewModel).Validate() : false;
        }
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
        }
        protected override void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnPropertyChanged(e);
        }
        /// <summary>
        /// Re-sums the line amounts, recomputes both balances, then refreshes the commands' enabled
        /// state.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            // With no rows, the line totals keep their previous values and are not reset to zero.
            if (Items != null && Items.Any())
            {
                // Null line amounts are skipped by Sum. Example: lines of 40, null and 60.005 give
                // 100.005, which rounds to 100.
                TotalOrgAmt = Math.Round((Items.Select(x => x.IndAmountCurr).Sum() ?? 0), 2);
                TotalFuncAmt = Math.Round((Items.Select(x => x.IndAmountBase).Sum() ?? 0), 2);
            }
            // Header base total minus the base sum of the lines; for example, 122.22 - 100 =
            // 22.22. A null operand gives null, which is stored as 0.
            this.BaseBalance = this.TotalBase - this.TotalFuncAmt;
            this.BaseBalance = this.BaseBalance == null ? 0 : Math.Round(((decimal)this.BaseBalance), 2);

            // The same rule in the header currency: TotalCur minus the sum of the lines' currency
            // amounts.
            this.CurrencyBalance = this.TotalCur - this.TotalOrgAmt;
            this.CurrencyBalance = this.CurrencyBalance == null ? 0 : Math.Round(((decimal)this.CurrencyBalance), 2);


            if (LineDuplicationCommand != null)
            {
                LineDuplicationCommand.RaiseCanExecuteChanged();
            }

            if (AlternateRateCommand != null)
            {
                AlternateRateCommand.RaiseCanExecuteChanged();
            }

            if (RevertAlternativeRate != null)
            {
                RevertAlternativeRate.RaiseCanExecuteChanged();
            }

            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// Removes all selected rows, marks the collection dirty and runs the service date callback
        /// so the owner can react to the removal.
        /// </summary>
        protected override void ExecuteDelete()
        {
            if (this.Items != null && this.Items.Any())
            {
                // With an empty selection nothing is removed or marked dirty.
                if (SelectedItemCount > 0)
                {
                    this.RemoveRange(SelectedItems);
                    AddIsDirty();
                    if (this._showServiceDateMandatoryRequired != null)
                    {
                        this._showServiceDateMandatoryRequired();
                    }
                }

            }

            
        }
        /// <summary>
        /// Deleting follows the same rule as duplication: a selection and no row in edit mode.
        /// </summary>
        protected override bool CanDelete()
        {
            return SelectedItems != null && SelectedItems.Any() && !IsInEditMode;
        }
        /// <summary>
        /// All four commands depend on the selection, so each is re-evaluated whenever it changes.
        /// </summary>
        protected override void OnSelectedItemsChanged(System.Collections.IEnumerable items)
        {
            if (LineDuplicationCommand != null)
            {
                LineDuplicationCommand.RaiseCanExecuteChanged();
            }

            if (AlternateRateCommand != null)
            {
                AlternateRateCommand.RaiseCanExecuteChanged();
            }

            if (RevertAlternativeRate != null)
            {
                RevertAlternativeRate.RaiseCanExecuteChanged();
            }

            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }

            base.OnSelectedItemsChanged(items);
        }
        /// <summary>
        /// Drops the commands, caches and callback before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            _lineDuplicationCommand = null;
            _alternateRateCommand = null;
            _revertAlternativeRate = null;

            if (_currHistoryList != null)
            {
                _currHistoryList = null;
            }
            if (_salesInvoiceDetailList != null)
            {
                _salesInvoiceDetailList = null;
            }
            if (InvoiceDetailAttributesList != null)
            {
                InvoiceDetailAttributesList = null;
            }
            if(_deferredIncomeAccount != null)
            {
                // Clear empties the list object received from the constructor, so any other holder
                // of that reference also sees it empty.
                _deferredIncomeAccount.Clear();
            }
            if (this._showServiceDateMandatoryRequired != null)
            {
                this._showServiceDateMandatoryRequired = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
