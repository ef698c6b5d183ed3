/*
 * Hosts the memo tab of an accounting company: a memo list, a details pane for the selected memo,
 * and a context menu built from both. Refreshing with a company sets the tab's visibility, starts
 * a memo reload and recomputes whether the view-only button shows. Each reload creates a new
 * MemoListViewModel with the company's id, status, name and a callback to RefreshMemoDetailsView.
 * Because of that callback, a reload inside the list also pushes its selection into the details
 * pane and rebuilds the menu. Security keys read in the constructor set the view-only flag, and
 * the same keys decide whether Reply appears in the menu.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyMemo
{
    public class MemoTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        private MemoDetailsViewModel _memoDetailsView;
        private MemoListViewModel _memos;
        private List<MenuItem> _contextMenus;
        private bool _viewButtonVisibility;
        /// <summary>
        /// Kept separate from ViewButtonVisibility so that each refresh recomputes the button from
        /// the permission result. Without it, the value shown for one inactive company would carry
        /// over to the next company.
        /// </summary>
        private readonly bool _securityViewOnly;
        private RelayCommand _addCommand;

        public MemoTabViewModel(INavigationContext navigationContext, VesselEntityType coyType)
            : base(navigationContext, "MEMOS", true, false)
        {
            MemoDetailsView = new MemoDetailsViewModel(NavigationContext, false);
            // The flag is true only when the user holds none of the three keys for the company
            // type. Vessels and entities each check their own set of keys. Refresh later
            // combines this value with the company's inactive state.
            ViewButtonVisibility = _securityViewOnly = coyType == VesselEntityType.Vessel ?
                ((!VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission)
                   && (!VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AD5528DC-BC28-492C-A1B0-ED8B64875F7A").Permission)
                   && (!VMService.ModuleService.GetSecurityKey("AccountMaintenance", "99696063-F3AA-4AE9-AC2F-049053FB0177").Permission)
                   )
                 :
                ((!VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission)
                   && (!VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission)
                   && (!VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission)
                   );
        }

        /// <summary>
        /// Parameterless form for designers. It chains to the main constructor with a design
        /// context and the vessel key set, and builds sample memos only when IsInDesignMode is
        /// true.
        /// </summary>
        public MemoTabViewModel() : this(Default.NavigationContext.DesignContext(), VesselEntityType.Vessel)
        {
            if (IsInDesignMode)
            {
                var generator = new Random();
                var memos = new List<AccountingCompanyMemoResponseViewModel>();
                var memoCount = generator.Next(10, 20);
                // Next(10, 20) returns 10 to 19, and the loop runs from 1 to memoCount minus 1,
                // giving 9 to 18 sample memos. Indexes 4, 8, 12 and 16 become reply-requested
                // memos.
                for (int i = 1; i < memoCount; i++)
                {
                    bool replyRequired;
                    string memoType;
                    if (i % 4 == 0)
                    {
                        memoType = "Reply Requested";
                        replyRequired = true;
                    }
                    else
                    {
                        memoType = "For Information Only ";
                        replyRequired = false;
                    }
                    memos.Add(new AccountingCompanyMemoResponseViewModel()
                    {
                        MemoDate = DateTime.Now.AddDays(generator.Next(-5, -1)).AddHours(generator.Next(1, 5)),
                        Title = $"Title {generator.Next(1, 100)}",
                        SentFrom = $"Sender {generator.Next(1, 50)}",
                        SentTo = $"Recipient {generator.Next(1, 50)}",
                        MemoType = memoType,
                        ReplyRequired = replyRequired
                    });
                }

                // The sample list gets a null status and a null vessel name, this tab's details
                // callback, and entity mode set to true.
                Memos = new MemoListViewModel(NavigationContext, memos, "TQAH",null,null, RefreshMemoDetailsView,true);
            }
        }

        public MemoDetailsViewModel MemoDetailsView { get { return _memoDetailsView; } set { Set(() => MemoDetailsView, ref _memoDetailsView, value); } }
        public MemoListViewModel Memos { get { return _memos; } set { Set(() => Memos, ref _memos, value); } }
        public List<MenuItem> ContextMenus { get { return _contextMenus; } set { Set(() => ContextMenus, ref _contextMenus, value); } }
        public bool ViewButtonVisibility { get { return _viewButtonVisibility; } set { Set(() => ViewButtonVisibility, ref _viewButtonVisibility, value); } }
        public RelayCommand AddCommand => _addCommand ?? (_addCommand = new RelayCommand(Add, CanAdd));

        /// <summary>
        /// With a null parameter, nothing is reloaded and only AddCommand is re-evaluated.
        /// GetMemosAsync does not wait for the load, so the visibility assignment below can run
        /// before the memos arrive.
        /// </summary>
        public override void Refresh(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
            {
                // The tab is hidden when the company id equals the literal new-company text.
                IsVisible = (parameter.Entity.AccountingCompanyId != "New Accounting Company");
                GetMemosAsync();
                // For example, a user who holds one of the keys (flag false) and views an inactive
                // company still gets true.
                ViewButtonVisibility = _securityViewOnly || parameter.IsCoyInActive;
            }
            AddCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Adding is blocked while the tab has unsaved changes, and until a parameter with a
        /// company id is present.
        /// </summary>
        private bool CanAdd()
        {
            return !IsDirty && Parameter != null && Parameter.AccountingCompanyId != null;
        }

        private void Add()
        {
            // A null memo id starts a new memo rather than a reply. The name passed is the company
            // name for an entity and the vessel name otherwise.
            VMService.ModuleNavigationService.AccountMaintenance.AccountingCompanyCreateMemoView(NavigationContext, Parameter.AccountingCompanyId,null,Parameter.IsEntity, Parameter.IsEntity ? Parameter.AccountingCompanyName : Parameter.Entity.VesselName);
        }

        private void GetMemosAsync()
        {
            OnGetAccMemos();
        }

        /// <summary>
        /// Replaces the current cancellation token, then fetches memos for the parameter's company.
        /// On success it swaps in a new list view model instead of updating the old one; a null or
        /// cancelled result leaves the previous Memos in place.
        /// </summary>
        private async void OnGetAccMemos()
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            List<EvraTo.DataServices.Shared.Contracts.Accounts.AccountingCompanyMemoResponse> memoList = null;
            AddIsBusy();
            try
            {
                memoList = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyMemoByCoyId(Parameter.AccountingCompanyId, token);
            }
            catch(OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            if (memoList != null)
            {
                // The same name rule as in Add is used here, so both printing and replying from
                // the list carry the entity or vessel name.
                Memos = new MemoListViewModel(NavigationContext, memoList.Select(x => new AccountingCompanyMemoResponseViewModel(x, NavigationContext)).ToList(),
                                              Parameter.AccountingCompanyId, Parameter.AccountingCompanyStatusDescription,
                                              Parameter.IsEntity ? Parameter.AccountingCompanyName : Parameter.Entity.VesselName, RefreshMemoDetailsView, Parameter.IsEntity);
                // The list's callback runs only from its Refresh, not from its constructor. The
                // first memo is therefore selected and the details pane updated directly here.
                Memos.SelectedItem = Memos.FirstOrDefault();
                RefreshMemoDetailsView();
            }
        }

        /// <summary>
        /// Pushes the selected memo into the details pane and rebuilds the context menu. If the
        /// list, its selection or the details pane is missing, the else branch disables and hides
        /// the details pane instead.
        /// </summary>
        private void RefreshMemoDetailsView()
        {
            if (Memos != null && Memos.SelectedItem != null && MemoDetailsView != null)
            {
                MemoDetailsView.IsEnabled = true;
                MemoDetailsView.MemoDetail = Memos.SelectedItem;
                // The menu is rebuilt only when the details pane supplies its own items, which are
                // appended after Print and Reply.
                if (MemoDetailsView != null && MemoDetailsView.ShowDetailsMenu != null)
                {
                    var menu = new List<MenuItem>();
                    menu.Add(new MenuItem() { Label = "Print", Command = Memos.PrintCommand, Icon = "PrintGeometry", EllipseSize = 18 });
                    // Print is added unconditionally. Reply is added when the user holds any one
                    // of all six keys, whether the company is a vessel or an entity.
                    if ( VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission ||
                                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "AD5528DC-BC28-492C-A1B0-ED8B64875F7A").Permission ||
                                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "99696063-F3AA-4AE9-AC2F-049053FB0177").Permission ||
                                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission ||
                                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission ||
                                VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission)
                    {
                        menu.Add(new MenuItem() { Label = "Reply", Command = Memos.ReplyCommand, Icon = "ReplyGeometry" });
                    }
                    menu.AddRange(MemoDetailsView.ShowDetailsMenu);
                    ContextMenus = menu;
                }
            }
            else
            {
                MemoDetailsView.IsEnabled = false;
                MemoDetailsView.IsVisible = false;
            }
        }

        /// <summary>
        /// Cleans up the menu items first, then the details pane, then the list; cleaning the list
        /// also removes its messenger registration. The menu list is cleared through its backing
        /// field, so no change notification is raised for it.
        /// </summary>
        public override void Cleanup()
        {
            if (_contextMenus != null)
            {
                foreach (var m in _contextMenus)
                {
                    m.Cleanup();
                }
                _contextMenus.Clear();
                _contextMenus = null;
            }

            if (MemoDetailsView != null)
            {
                MemoDetailsView.Cleanup();
                MemoDetailsView = null;
            }
            if (Memos != null)
            {
                Memos.Cleanup();
                Memos = null;
            }
            base.Cleanup();
        }
    }
}
