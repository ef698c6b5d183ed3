/*
 * Shows the chats linked to an entity order as a tab whose title carries the chat count. Each
 * NavigateRefresh with a non-null parameter keeps that parameter as the order preview and discards
 * any existing chat list. It then builds a new chat list, filtered by tags for the order's
 * accounting company and order number. When the list finishes refreshing, it calls back to rewrite
 * the tab title. Cleanup releases the chat list and the order preview on the UI dispatcher.
 */
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.VChat
{
    public class EntProcVChatsTabViewModel : TabItemViewModel<EntityOrderPreviewViewModel>
    {
        /// <summary>
        /// This is the order preview from the last non-null navigation parameter, and it is used to
        /// build the chat filter.
        /// </summary>
        EntityOrderPreviewViewModel _entOrderPrev;
        private CommonVChatListDetailViewModel _vchatView;
        public CommonVChatListDetailViewModel VChatView
        {
            get => _vchatView; set => Set(() => VChatView, ref _vchatView, value);
        }
        public EntProcVChatsTabViewModel(INavigationContext context) : base(context, "CHATS", false)
        {
        }

        public override void Refresh(EntityOrderPreviewViewModel parameter)
        {
            // This override does not read the order; the order is taken only in NavigateRefresh.
            base.Refresh(parameter);
        }
        public override void NavigateRefresh(object parameter)
        {
            if (parameter != null)
            {
                // The `as` cast gives null for any other type, which makes the filter request
                // below null.
                _entOrderPrev = parameter as EntityOrderPreviewViewModel;
                if (VChatView != null)
                {
                    VChatView.Cleanup();
                    // The old list is cleared first because InitialiseVChats only builds a new one
                    // while the field is null.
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
                VChatView = new CommonVChatListDetailViewModel(NavigationContext, GetVChatChannelItemRequest())
                {
                    OnVChatRefreshComplete = SetTitle
                };
            }
        }

        private VChatChannelItemRequest GetVChatChannelItemRequest()
        {
            // Both identifiers must be non-blank; otherwise null is returned and the chat list is
            // built without a filter.
            if (_entOrderPrev != null && !string.IsNullOrWhiteSpace(_entOrderPrev.AccountingCompanyId) && !string.IsNullOrWhiteSpace(_entOrderPrev.OrderNumber))
            {
                List<VChatChannelTags> vChatTags = new List<VChatChannelTags>()
                {
                    new VChatChannelTags()
                    {
                        key = "COYID",
                        exactMatch=true,
                        value = _entOrderPrev.AccountingCompanyId
                    },
                    new VChatChannelTags()
                    {
                        key ="ORDER",
                        exactMatch=true,
                        value = _entOrderPrev.OrderNumber
                    },
                };

                // With "AND", a channel must carry both the COYID and the ORDER tag, each matching
                // exactly.
                return new VChatChannelItemRequest()
                {
                    tags = vChatTags,
                    Operator = "AND"
                };
            }
            return null;
        }
        private void SetTitle()
        {
            if (_vchatView != null && _vchatView.VChats != null && _vchatView.VChats.Any())
            {
                // For example, three loaded chats make the title "CHATS (3)".
                Title = "CHATS (" + _vchatView.VChats.ItemsCount + ")";
            }
            else
            {
                Title = "CHATS (0)";
            }
        }
        public override void Cleanup()
        {
            // Invoke runs the block on the UI thread and waits for it, so both objects are
            // released before base.Cleanup runs.
            System.Windows.Application.Current.Dispatcher.Invoke(() =>
            {
                if (_vchatView != null)
                {
                    _vchatView.Cleanup();
                    _vchatView = null;
                }
                if (_entOrderPrev != null)
                {
                    // The tab also cleans up the order preview it received through navigation.
                    _entOrderPrev.Cleanup();
                    _entOrderPrev = null;
                }
            });
            base.Cleanup();
        }
    }
}
