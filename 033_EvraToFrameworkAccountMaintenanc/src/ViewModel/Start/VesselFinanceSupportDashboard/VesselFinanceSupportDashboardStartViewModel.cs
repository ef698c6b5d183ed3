/*
 * Runs a dashboard that shows, for each accounting module, how many records are locked in process,
 * with one tab listing the locked items. Initialise builds a tab collection that holds a single
 * request tab and gives it RefreshLockInProcessCount, so the tab can reload the counts.
 * RefreshRequest runs on every Refresh and from RefreshCommand: it points the tab at general
 * ledger journals, reloads the counts and then refreshes the tabs. GetLockedItemDetail selects the
 * tab and switches it to the chosen module. _currentSelectedModule is shared state that drives
 * IsVoucherVisible.
 */
using System;
using System.Collections;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceSupportDashboard;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselFinanceSupportDashboard;

public class VesselFinanceSupportDashboardStartViewModel : BaseNavigationViewModel
{
    private INavigationChildCollection _hyperlinkTabs;
    public INavigationChildCollection HyperlinkTabs { get { return _hyperlinkTabs; } private set { Set(() => HyperlinkTabs, ref _hyperlinkTabs, value); } }
    private LockInProcessModuleCountViewModel _lockInProcessCounts;
    /// <summary>
    /// Holds the module last shown in the tab; only IsVoucherVisible reads it.
    /// </summary>
    private LockProcessModule _currentSelectedModule;

    public LockInProcessModuleCountViewModel LockInProcessCounts
    {
        get => _lockInProcessCounts; 
        set =>Set(() => LockInProcessCounts, ref _lockInProcessCounts, value);
    }

    public bool IsVoucherVisible
    {
        // For example, it is false for SavedOtherInvoiceAccrual and true for GeneralLedgerJournal.
        get =>(_currentSelectedModule != LockProcessModule.SavedPoOrderAndInvoiceAccrual && _currentSelectedModule != LockProcessModule.SavedOtherInvoiceAccrual);
    }

    /// <summary>
    ///     Constructor.
    /// </summary>
    public VesselFinanceSupportDashboardStartViewModel() : base("Vessel Finance Support Dashboard", "Vessel Finance Support Dashboard", new ResourceIcon("EntSupportDashboardGeometry"))
    {
    }

    protected override void Initialise()
    {
        // The collection holds exactly one tab, at index 0, and RefreshRequest and
        // GetLockedItemDetail reach it by that index through an IList cast.
        HyperlinkTabs = new TabCollectionViewModel(NavigationContext, new LockInProcessDataRequestTabViewModel(NavigationContext, RefreshLockInProcessCount, false, true)
        {
        });
        base.Initialise();
    }

    protected override void Refresh(object parameter)
    {
        // RefreshRequest is async void, so base.Refresh runs as soon as RefreshRequest reaches its
        // first await and does not wait for the counts.
        RefreshRequest();
     
        base.Refresh(parameter);
    }

    private RelayCommand _refreshCommand;
    public RelayCommand RefreshCommand => _refreshCommand ??= new RelayCommand(RefreshRequest);

    private RelayCommand<LockProcessModule> _getLockedItemDetailCommand;
    public RelayCommand<LockProcessModule> GetLockedItemDetailCommand => _getLockedItemDetailCommand ?? (_getLockedItemDetailCommand = new RelayCommand<LockProcessModule>(GetLockedItemDetail));


    private async void RefreshRequest()
    {
        (((IList)HyperlinkTabs)[0] as LockInProcessDataRequestTabViewModel).ProcessModule = LockProcessModule.GeneralLedgerJournal;
        _currentSelectedModule = LockProcessModule.GeneralLedgerJournal;
        // IsVoucherVisible is computed, so its change has to be raised by hand after the module
        // field changes.
        RaisePropertyChanged(() => IsVoucherVisible);
        // The counts finish loading before the tabs refresh.
        await Task.WhenAll(GetLockedCountByModule());
        if (HyperlinkTabs != null)
        {
            HyperlinkTabs.Refresh(null);
        }
    }   
   

    /// <summary>
    /// Handed to the tab as its callback, so actions in the tab can reload the counts.
    /// </summary>
    private async Task RefreshLockInProcessCount()
    {        
        await GetLockInProcessCountByModule();
    }

    private async Task GetLockedCountByModule(LockProcessModule? module = null)
    {
        // Each load starts from all-zero counts, so modules absent from the response, or a
        // cancelled request, show 0.
        LockInProcessCounts = new LockInProcessModuleCountViewModel(new LockInProcessModuleCount
        {
            AccountsPayableLockedCount = 0,
            SalesInvoiceLockedCount = 0,
            GeneralLedgerLockedCount = 0,
            AccountsReceivableLockedCount = 0,
            PoOrdersAndInvoiceAccrualsLockedCount = 0,
            OtherInvoiceAccrualsLockedCount = 0
        }, NavigationContext, false);
        AddIsBusy();

        var token = GetCurrentCancellationToken();
        try
        {
            // ModuleId is null on every call shown here, because both callers pass no module.
            var request = new FNLockInProcessDetailsRequest
            {
                CoyType = EnumsHelper.GetKeyValue(AccountingCompanyType.Entity),
                IsUTCTime = true,
                ModuleId = module
            };
            var responseList = await VMService.DataService.AccountsServiceCoreAPI.GetLockInProgressDetailsCount(request, token);
            if (responseList != null && responseList.Any())
            {
                foreach (var item in responseList)
                {
                    int parsedId;
                    // Each response item is checked against every module's key parsed as an int. A
                    // key that does not parse matches nothing, and if two items carry the same
                    // module id, the later one's RecordCount wins.
                    if (int.TryParse(EnumsHelper.GetKeyValue(LockProcessModule.GeneralLedgerJournal), out parsedId) && item.ModuleId == parsedId)
                    {
                        LockInProcessCounts.GeneralLedgerLockedCount = item.RecordCount;
                    }
                    if (int.TryParse(EnumsHelper.GetKeyValue(LockProcessModule.SavedSalesInvoices), out parsedId) && item.ModuleId == parsedId)
                    {
                        LockInProcessCounts.SalesInvoiceLockedCount = item.RecordCount;
                    }
                    if (int.TryParse(EnumsHelper.GetKeyValue(LockProcessModule.AccountsPayableGRN_PostedInvoice), out parsedId) && item.ModuleId == parsedId)
                    {
                        LockInProcessCounts.AccountsPayableLockedCount = item.RecordCount;
                    }
                    if (int.TryParse(EnumsHelper.GetKeyValue(LockProcessModule.AccountsReceivableReceipt), out parsedId) && item.ModuleId == parsedId)
                    {
                        LockInProcessCounts.AccountsReceivableLockedCount = item.RecordCount;
                    }
                    if (int.TryParse(EnumsHelper.GetKeyValue(LockProcessModule.SavedPoOrderAndInvoiceAccrual), out parsedId) && item.ModuleId == parsedId)
                    {
                        LockInProcessCounts.PoOrdersAndInvoiceAccrualsLockedCount = item.RecordCount;
                    }
                    if (int.TryParse(EnumsHelper.GetKeyValue(LockProcessModule.SavedOtherInvoiceAccrual), out parsedId) && item.ModuleId == parsedId)
                    {
                        LockInProcessCounts.OtherInvoiceAccrualsLockedCount = item.RecordCount;
                    }
                }
            }
        }
        catch (OperationCanceledException)
        {
        }
        finally
        {
            // Runs after a cancellation or any other exception too, so the busy count is released.
            RemoveIsBusy();
        }
    }

    private async Task GetLockInProcessCountByModule(LockProcessModule? module = null)
    {
        await GetLockedCountByModule(module);        
    }

    private async void GetLockedItemDetail(LockProcessModule parameter)
    {
       

        (((IList)HyperlinkTabs)[0] as LockInProcessDataRequestTabViewModel).IsSelected = true;
        // Storing the module before raising the change lets IsVoucherVisible reflect the new
        // choice, for example hiding vouchers when SavedPoOrderAndInvoiceAccrual is picked.
        LockProcessModule module = parameter;
        _currentSelectedModule = module;
        RaisePropertyChanged(() => IsVoucherVisible);
        (((IList)HyperlinkTabs)[0] as LockInProcessDataRequestTabViewModel).ProcessModule = _currentSelectedModule;
        (((IList)HyperlinkTabs)[0] as LockInProcessDataRequestTabViewModel).Refresh(null);
    }

    public override void Cleanup()
    {
        // The tab collection is cleaned through ICleanup before being dropped, and the lazily
        // built commands are released so they get rebuilt on next use.
        if (_hyperlinkTabs != null)
        {
            ((ICleanup)_hyperlinkTabs).Cleanup();
           _hyperlinkTabs = null;
        }
        _refreshCommand = null;
        _getLockedItemDetailCommand = null;
        base.Cleanup();
    }
}
