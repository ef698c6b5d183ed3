/*
 * Shows the chats tied to one purchase order in a tab, with the chat count in the tab title. When
 * navigation passes a non-null parameter, the order is stored, any existing chat view is cleaned
 * up and dropped, and a new chat list view is built from a tag filter on the order's company id
 * and order number. That chat view calls SetTitle whenever it finishes refreshing, so the title
 * follows the loaded chats. Cleanup releases the chat view and the order on the UI thread before
 * the base cleanup runs.
 */
using System;
using System.Linq;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using OrderItemViewModel = EvraTo.Framework.Purchasing.ViewModel.Data.OrderItemViewModel;
using System.Collections.Generic;
using System.Windows;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.VChatTab
{
    public class ProcVChatsTabViewModel : TabItemViewModel<OrderItemViewModel>
    {
        #region Private Fields

        private OrderItemViewModel _orderDetail;
        private CommonVChatListDetailViewModel _vchatView;

        #endregion

        #region Public Properties

        public CommonVChatListDetailViewModel VChatView
        {
            get { return _vchatView; }

            set { Set(() => VChatView, ref _vchatView, value); }
        }

        #endregion

        #region Constructor

        public ProcVChatsTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "CHATS", false)
        {
        }

        #endregion


        #region Public Methods

        public override void Refresh(OrderItemViewModel parameter)
        {
            base.Refresh(parameter);
        }

        public override void NavigateRefresh(object parameter)
        {
            if (parameter != null)
            {
                // A parameter of any other type leaves the field null, and
                // GetVChatChannelItemRequest then returns null instead of a filter.
                _orderDetail = parameter as OrderItemViewModel;
                if (VChatView != null)
                {
                    VChatView.Cleanup();
                    // Clearing the property is what lets InitialiseVChats build a new view;
                    // without it the previous order's chats would stay.
                    VChatView = null;
                }
                InitialiseVChats();
            }
            base.NavigateRefresh(parameter);
        }

        private void InitialiseVChats()
        {
            if (_vchatView == null)
            {
                // SetTitle is wired as the refresh callback so the tab title is recomputed after
                // each load.
                VChatView = new CommonVChatListDetailViewModel(NavigationContext, GetVChatChannelItemRequest()) { OnVChatRefreshComplete = SetTitle };
            }
        }

        private VChatChannelItemRequest GetVChatChannelItemRequest()
        {
            // Both ids must be non-blank; otherwise no filter is built and null is passed to the
            // chat view.
            if (_orderDetail != null && !String.IsNullOrWhiteSpace(_orderDetail.AccountingCompanyId) && !String.IsNullOrWhiteSpace(_orderDetail.OrderNumber))
            {
                // Both tags use exact matching joined by AND, so company "C1" with order "P5"
                // selects only channels carrying both tags.
                return new VChatChannelItemRequest()
                {
                    tags = new List<VChatChannelTags>() {
                                    new VChatChannelTags() { key = "COYID", exactMatch = true, value = _orderDetail.AccountingCompanyId },
                                    new VChatChannelTags() { key = "ORDER", exactMatch = true, value = _orderDetail.OrderNumber }
                    },
                    Operator = "AND"
                };
            }
            return null;
        }

        private void SetTitle()
        {
            if (_vchatView != null && _vchatView.VChats != null && _vchatView.VChats.Any())
            {
                // For example, with an ItemsCount of 3 the title becomes "CHATS (3)"; an empty or
                // missing list gives "CHATS (0)".
                Title = "CHATS (" + _vchatView.VChats.ItemsCount + ")";
            }
            else
            {
                Title = "CHATS (0)";
            }
        }

        public override void Cleanup()
        {
            // Invoke blocks until the release has run on the UI thread, so both fields are already
            // null when base.Cleanup runs.
            Application.Current.Dispatcher.Invoke(() =>
            {
                if (_vchatView != null)
                {
                    _vchatView.Cleanup();
                    _vchatView = null;
                }
                if (_orderDetail != null)
                {
                    _orderDetail.Cleanup();
                    _orderDetail = null;
                }
            });

            base.Cleanup();
        }
        #endregion
    }
}
