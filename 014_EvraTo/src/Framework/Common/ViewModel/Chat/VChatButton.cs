using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Model.VChat;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Common.ViewModel.Chat
{
    public class VChatButton : VChatButtonBaseViewModel
    {
        private string _unreadCount = null;
        private RelayCommand _viewAllChatsCommand;
        public string UnreadCount
        {
            get { return _unreadCount; }
            set { Set(() => UnreadCount, ref _unreadCount, value); }
        }
        
        public RelayCommand ViewAllChatsCommand
        {
            get { return _viewAllChatsCommand ?? (_viewAllChatsCommand = new RelayCommand(ViewAllChats)); }
        }

        /// <summary>
        /// Navigates to VChat 
        /// </summary>
        void ViewAllChats()
        {
            if (VMService.SecurityService.GetCurrentOMNIAccessToken() != null)
            {
                CreateChannelParameters chatDetails = new CreateChannelParameters
                {
                    NotificationJwtToken = VMService.SecurityService.GetCurrentOMNIAccessToken() != null ? VMService.SecurityService.GetCurrentOMNIAccessToken().Token : null,
                    ApplicationId = Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["ShipsureApplicationId"]),
                    HtmlUrl = System.Configuration.ConfigurationManager.AppSettings["VChatListURL"],
                    CategoryId = 1//1 for All category
                };
                VMService.ModuleNavigationService.Common.NavigateToMaximiseVChat(NavigationContext, chatDetails);
            }
            else { VMService.DialogService.Alert("Chat cannot be loaded at the moment. \nPlease check if your email id updated in the system."); }

        }

        public VChatButton()
        {
            //Get value of unread count
            _unreadCount = VMService.UserSessionData.GetUnreadCount();
            Messenger.Default.Register<string>(this, "RefreshUnreadVChatCount", (msg) =>
            {
                UnreadCount = msg ?? string.Empty;
            }); //To resigter for new message recived from the service
        }

        /// <summary>
        /// Creates action buttons dropdown items for the ShipSure chat button base control
        /// </summary>
        protected override void CreateDropDownButton()
        {
            DropdownItems = new List<MenuItem>
            {
                new CreateChatVChatMenuItem(
                    "Create Chat",
                    new ResourceIcon("VChatCreateChatGeometry"))
                        {
                            IsVisible = true
                        },
                        new VChatMenuItem(
                    "View All Chats",
                    0,
                    new ResourceIcon("VChatIconGeometry"))
                        {
                            IsVisible = true
                        }
            };
        }

        /// <summary>
        /// Checks if the current user has ability to view feature
        /// </summary>
        public override void CheckUserHasAccess()
        {            
            UserHasAccess = ServiceLocator.Current.GetInstance<IViewModelService>().ModuleService.GetSecurityKey(null, "0B7716D7-E264-4942-9F93-2F5CC4AF2FF6").Permission;  
        }

        /// <summary>
        /// Sets the visibility of the VChat button control
        /// </summary>
        /// <param name="controlPermission">The control permission from the database</param>
        /// <returns>Visibility</returns>
        public async override Task<bool> SetVisibility(ControlPermission controlPermission)
        {
            return controlPermission != null ? controlPermission.Permission : VMService.ModuleService.GetSecurityKey(null, "0B7716D7-E264-4942-9F93-2F5CC4AF2FF6").Permission;
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<string>(this, "RefreshUnreadVChatCount");
            UnreadCount = "0";
            base.Cleanup();
        }
    }
}
