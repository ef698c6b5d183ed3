/*
 * Implements the "MEMOS" tab of an order view. Initialise builds a memo list and a hidden
 * memo-details view, and merges their menu entries into MemoContextMenu. Refresh takes the current
 * OrderItemViewModel, passes its company, order number and stage to the list, and reloads it.
 * Cleanup tears down the list, the details view and the merged menu, then the base tab.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Windows;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using GalaSoft.MvvmLight;
using EvraTo.Framework.Common.ModuleNavigation.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.Memos
{
    /// <summary>
    /// The tab is typed by OrderItemViewModel, which is the parameter Refresh receives.
    /// </summary>
    public sealed class MemoTabViewModel : TabItemViewModel<OrderItemViewModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MemoTabViewModel" /> class.
        /// </summary>
        public MemoTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "MEMOS", false)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MemoTabViewModel" /> class.
        /// </summary>
        public MemoTabViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "MEMOS", false)
        {
            // Design data: one sample memo shown both in the list and in a visible details panel.
            if (IsInDesignMode)
            {
                Memos = new MemoListViewModel(NavigationContext);
                var memo = new OrderNoteDetails();
                memo.MorTitle = "Memo Title";
                // The note type id comes from the ForInformationOnly key value, paired with its
                // display name.
                memo.OrderNoteType = new OrderNoteTypeDetails()
                {
                    OntId =
                        OrderMemoType.ForInformationOnly.
                        GetKeyValue(), OntName = "For Information Only"
                };
                memo.MorDate = DateTime.Now;
                memo.MorFrom = "Vessel";
                memo.MorTo = "Office";
                memo.MorMessage = "Pls supply us 2 magnetrons. \n1 for X-band radar\n1 for S-band radar\nThis items included in budget 2016 \nFor present momet X-band on time - 021190 H\ntx time - 005602 H \nS-band on time - 047998 H\ntx time - 007919 H";

                // The design details view is made visible so its layout appears in the designer.
                MemoDetailsView = new MemoDetailsViewModel();
                MemoDetailsView.MemoDetail = new OrderNoteDetailsViewModel(memo, NavigationContext);
                MemoDetailsView.IsVisible = true;

                // A separate wrapper around the same sample memo is added to the list.
                Memos.Add(new OrderNoteDetailsViewModel(memo, NavigationContext));
            }
        }

        /// <summary>
        /// Initialises this instance.
        /// </summary>
        public override void Initialise()
        {
            // Initialise must run before Refresh; until then Memos is null and Refresh does
            // nothing.
            Memos = new MemoListViewModel(NavigationContext);
            // Details start hidden until the user asks to show them.
            MemoDetailsView = new MemoDetailsViewModel(NavigationContext, isDetailVisible: false);

            // The list's entries come first, followed by the details view's show-details entries.
            MemoContextMenu = new List<MenuItem>();
            MemoContextMenu.AddRange(Memos.ContextMenu);
            MemoContextMenu.AddRange(MemoDetailsView.ShowDetailsMenu);
        }

        public override void Refresh(OrderItemViewModel parameter)
        {
            // A missing list or a missing order selection leaves the tab unchanged.
            if (Memos != null && parameter != null)
            {
                // The identity is set before Refresh so the reload queries the newly selected
                // order.
                Memos.SetValues(parameter.AccountingCompanyId, parameter.OrderNumber, parameter.OrderStage);
                Memos.Refresh();
            }
        }

        public override void Cleanup()
        {
            // Each child is cleaned up before its reference is cleared, and base cleanup runs
            // last.
            if (Memos != null)
            {
                Memos.Cleanup();
                Memos = null;
            }
            if (MemoDetailsView != null)
            {
                MemoDetailsView.Cleanup();
                MemoDetailsView = null;
            }
            if (MemoContextMenu != null)
            {
                // Every merged menu item is cleaned up before the list is emptied and released.
                MemoContextMenu.ForEach(x => x.Cleanup());
                MemoContextMenu.Clear();
                MemoContextMenu = null;
            }

            base.Cleanup();
        }
        #region Private Properties

        /// <summary>
        /// Gets the memo list.
        /// </summary>
        private MemoListViewModel _memos;
        /// <summary>
        /// Set raises a property change only when a different instance is assigned, so the view
        /// rebinds when Initialise or Cleanup replaces the list.
        /// </summary>
        public MemoListViewModel Memos
        {
            get
            {
                return _memos;
            }
            set { Set(() => Memos, ref _memos, value); }
        }

        private MemoDetailsViewModel _memoDetailsView;
        /// <summary>
        /// It is replaced in Initialise and cleared in Cleanup, with change notification through
        /// Set.
        /// </summary>
        public MemoDetailsViewModel MemoDetailsView
        {
            get
            {
                return _memoDetailsView;
            }
            set { Set(() => MemoDetailsView, ref _memoDetailsView, value); }
        }

        private List<MenuItem> _memoContextMenu;
        /// <summary>
        /// Holds the merged menu built in Initialise; it is null before then and after Cleanup.
        /// </summary>
        public List<MenuItem> MemoContextMenu
        {
            get
            {
                return _memoContextMenu;
            }
            set { Set(() => MemoContextMenu, ref _memoContextMenu, value); }
        }

        #endregion
    }
}
