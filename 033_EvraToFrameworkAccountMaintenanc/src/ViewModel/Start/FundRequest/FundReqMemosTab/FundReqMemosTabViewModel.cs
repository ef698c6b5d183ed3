/*
 * Hosts the memos tab of a fund request. It owns the memo list and a memo details view, and passes
 * the request id and status into them on each refresh. The list is built with
 * RefreshMemoDetailsView as its callback. Every reload and selection change in the list therefore
 * rebuilds the Reply/Print context menu, enables or hides the details view, and recomputes
 * IsEnable from the stored status. Cleanup tears down both child view models.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqMemosTab
{
    public class FundReqMemosTabViewModel : TabItemViewModel<FundReqPeriodDetailsWrapperViewModel>
    {
        private FundReqMemoListViewModel _memoList;
        private FundRequestMemoDetailsViewModel _memoDetailsView;
        private List<MenuItem> _contextMenus;
        bool _IsEnable;
        /// <summary>
        /// Holds the status id from the last refresh parameter that had one. RefreshMemoDetailsView
        /// compares it with the closed period status.
        /// </summary>
        public string statusId;
        public FundReqMemoListViewModel MemoList
        {
            get { return _memoList; }
            set { Set(() => MemoList, ref _memoList, value); }
        }

        public FundRequestMemoDetailsViewModel MemoDetailsView
        {
            get { return _memoDetailsView; }
            set { Set(() => MemoDetailsView, ref _memoDetailsView, value); }
        }

        public List<MenuItem> ContextMenus
        {
            get { return _contextMenus; }
            set { Set(() => ContextMenus, ref _contextMenus, value); }
        }

        public bool IsEnable
        {
            get { return _IsEnable; }
            set { Set(() => IsEnable, ref _IsEnable, value); }
        }

        public FundReqMemosTabViewModel()
            : base(NavigationContext.DesignContext(), "MEMOS", false)
        {
        }

        public FundReqMemosTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "MEMOS", true, false)
        {
            // The details view starts hidden, because false is passed as its visibility.
            MemoDetailsView = new FundRequestMemoDetailsViewModel(navigationContext, false);
        }

        public override void Refresh(FundReqPeriodDetailsWrapperViewModel parameter)
        {
            // The list is created here if Initialise has not already built it.
            if (_memoList == null)
            {
                MemoList = new FundReqMemoListViewModel(NavigationContext, RefreshMemoDetailsView);
            }

            if (MemoList != null)
            {
                // A parameter without an id leaves the list's earlier id in place, so the refresh
                // reloads the same request.
                if (parameter != null && !string.IsNullOrWhiteSpace(parameter.FundReqId))
                {
                    MemoList.SetParameters(parameter.FundReqId);
                }
                MemoList.Refresh();
            }

            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.StausId))
            {
                // An empty status in the parameter keeps the earlier status id.
                statusId = parameter.StausId;
            }
        }

        public override void Initialise()
        {
            MemoList = new FundReqMemoListViewModel(NavigationContext, RefreshMemoDetailsView);
        }

        private void RefreshMemoDetailsView()
        {
            // The menu and enabled details need a selected memo and an existing details view.
            if (MemoList != null && MemoList.SelectedItem != null && MemoDetailsView != null)
            {
                MemoDetailsView.IsEnabled = true;
                if (MemoDetailsView != null && MemoDetailsView.ShowDetailsMenu != null)
                {
                    List<MenuItem> contextMenus = new List<MenuItem>();
                    // The menu is rebuilt on each call: Reply, then Print, then the details view's
                    // own entries.
                    contextMenus.Add(new MenuItem() { Label = "Reply", Command = MemoList.ReplyCommand, Icon = "ReplyGeometry" });
                    contextMenus.Add(new MenuItem() { Label = "Print", Command = MemoList.PrintCommand, Icon = "PrintGeometry", EllipseSize = 18 });
                    contextMenus.AddRange(MemoDetailsView.ShowDetailsMenu);
                    ContextMenus = contextMenus;
                }
            }
            else
            {
                // With no selection the details view is both disabled and hidden.
                MemoDetailsView.IsEnabled = false;
                MemoDetailsView.IsVisible = false;
            }

            // Only a closed period disables the tab. A missing or other status enables it.
            if (statusId != null && statusId == EnumsHelper.GetKeyValue(PeriodStatusEnum.Closed))
            {
                IsEnable = false;
            }
            else
            {
                IsEnable = true;
            }
        }
        public override void Cleanup()
        {
            // The menu list is dropped, and each child view model is cleaned up before its
            // reference is cleared.
            _contextMenus = null;

            if (_memoList != null)
            {
                _memoList.Cleanup();
                _memoList = null;
            }

            if (_memoDetailsView != null)
            {
                _memoDetailsView.Cleanup();
                _memoDetailsView = null;
            }
            base.Cleanup();
        }
    }
}
