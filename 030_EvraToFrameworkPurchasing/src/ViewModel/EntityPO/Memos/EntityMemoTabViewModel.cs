/*
 * Tab that pairs a memo list for the previewed order with a hidden memo details view and one
 * merged context menu. Initialise builds all three; each Refresh hands the order's company id,
 * order number and EosId to the list and reloads it; Cleanup tears the children down in turn.
 */
namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.Memos
{
    using System.Collections.Generic;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel.Menu;

    public class EntityMemoTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        private MemoEntityCollectionViewModel _memoList;
        private EntityMemoDetailsViewModel _memoDetailsView;
        private List<MenuItem> _memoContextMenu;
        public MemoEntityCollectionViewModel MemoList
        {
            get { return _memoList; }
            set { Set(() => this.MemoList, ref _memoList, value); }
        }

        public EntityMemoDetailsViewModel MemoDetailsView
        {
            get { return _memoDetailsView; }
            set { Set(() => this.MemoDetailsView, ref _memoDetailsView, value); }
        }

        public List<MenuItem> MemoContextMenu
        {
            get { return _memoContextMenu; }
            set { Set(() => this.MemoContextMenu, ref _memoContextMenu, value); }
        }


        public EntityMemoTabViewModel(INavigationContext context) : base(context, "MEMOS")
        {
        }

        /// <summary>
        /// Design-time constructor using the design navigation context.
        /// </summary>
        public EntityMemoTabViewModel() : base(Common.Services.Default.NavigationContext.DesignContext(), "MEMOS")
        {
        }

        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            // Creates the list on demand so Refresh still works if Initialise has not run; the
            // merged context menu is only built in Initialise.
            if (_memoList == null)
            {
                MemoList = new MemoEntityCollectionViewModel(this.NavigationContext);
            }

            if (MemoList != null)
            {
                // A null parameter keeps the previous company and order, so the list simply
                // reloads what it had.
                if (parameter != null)
                {
                    MemoList.SetParameters(parameter.AccountingCompanyId, parameter.OrderNumber, parameter.EosId);
                }

                MemoList.Refresh();
                
            }
        }

        public override void Initialise()
        {
            MemoDetailsView = new EntityMemoDetailsViewModel(this.NavigationContext, false);
            MemoList = new MemoEntityCollectionViewModel(this.NavigationContext);
            MemoContextMenu = new List<MenuItem>();
            // List items come first, then the details view's ShowDetailsMenu entries; MemoList and
            // MemoDetailsView must exist before these lines run.
            MemoContextMenu.AddRange(MemoList.ContextMenu);
            MemoContextMenu.AddRange(MemoDetailsView.ShowDetailsMenu);
        }

        public override void Cleanup()
        {
            // Fields are cleared directly rather than through the properties, so no change
            // notifications are raised during teardown.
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
            if (_memoContextMenu != null)
            {
                _memoContextMenu.Clear();
                _memoContextMenu = null;
            }
            base.Cleanup();
        }
    }
}
