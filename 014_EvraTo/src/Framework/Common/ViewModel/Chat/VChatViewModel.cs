using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Model.Chat;
using EvraTo.Framework.Common.Model.Ticketing;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ViewModel.Data;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;
using System.Configuration;
using System.Text;
using EvraTo.DataServices.Shared.Enumerations;
using Microsoft.Practices.ServiceLocation;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.IO;
using EvraTo.Framework.Common.Helpers;

namespace EvraTo.Framework.Common.ViewModel.Chat
{
    public class VChatViewModel : BaseViewModel
    {
        #region fields    
        private int _chatCount;
        private string _countBackgroundColor;
        private UpdatesType? _vUpdatesType;
        private string _vupdateTypeId;
        private string _title;
        private bool _isCreateButtonVisible;

        #endregion
        #region Properties
        //FOR CHAT COUNT
        /// <summary>
        /// ChatCount.
        /// </summary>
        public int ChatCount
        {
            get { return _chatCount; }
            set { Set(() => ChatCount, ref _chatCount, value); }
        }
        //FOR COUNT BACKGROUND COLOR
        /// <summary>
        /// CountBackgroundColor.
        /// </summary>
        public string CountBackgroundColor
        {
            get { return _countBackgroundColor; }
            set { Set(() => CountBackgroundColor, ref _countBackgroundColor, value); }
        }
        public UpdatesType? VUpdatesType
        {
            get { return _vUpdatesType; }
            set { Set(() => VUpdatesType, ref _vUpdatesType, value); }
        }
        public string VUpdateTypeId
        {
            get { return _vupdateTypeId; }
            set { Set(() => VUpdateTypeId, ref _vupdateTypeId, value); }
        }
        public string Title
        {
            get { return _title; }
            set { Set(() => Title, ref _title, value); }
        }
        public bool IsCreateButtonVisible
        {
            get { return _isCreateButtonVisible; }
            set { Set(() => IsCreateButtonVisible, ref _isCreateButtonVisible, value); }
        }
        public MessageCategoryEnum Category { get; set; }

        //FOR REFERENCE ID        
        public string ReferenceIds { get; set; }
        public List<RecordDiscussionResponse> RecordDiscussionList { get; set; }

        //FOR USER ID
        private string _userId { get; set; }
        public CreateChannelParameters MessageDetails { get; set; } = null;
        public CreateTicketParameters TicketParams { get; set; } = null;

        private RelayCommand _chatNavigationCommand;
        private RelayCommand _chatCreateNavigationCommand;
        #endregion

        #region Commands 

        /// <summary>
        /// Navigates to Chat when the chat button is clicked
        /// </summary>
        public RelayCommand ChatNavigationCommand
        {
            get
            {
                return _chatNavigationCommand ?? (_chatNavigationCommand = new RelayCommand(ChatNavigation));
            }
        }

        /// <summary>
        /// Navigates to Chat Create view
        /// </summary>
        public RelayCommand ChatCreateNavigationCommand
        {
            get
            {
                return _chatCreateNavigationCommand ?? (_chatCreateNavigationCommand = new RelayCommand(CreateChatChannel));
            }
        }
        #endregion
        public VChatViewModel(UpdatesType? vUpdatesType = null)
        {
            VUpdatesType = vUpdatesType;
            SetParameters();
            Messenger.Default.Register<UpdatesType>(this, "CreateRecordLevelVUpdate", GetAsyncRecordDiscussionList);
        }

        private void SetParameters()
        {
            if (VUpdatesType != null)
            {
                CountBackgroundColor = VUpdatesType == UpdatesType.Ticket ? "BrushOrange" : "ChatIconTextBackgroundColor";
                VUpdateTypeId = VUpdatesType.Value.GetKeyValue();
                Title = VUpdatesType.Value.GetDescription();
            }
            else
            {
                CountBackgroundColor = "ChatIconTextBackgroundColor";
                Title = "View";
                VUpdateTypeId = null;
                IsCreateButtonVisible = false;
            }
        }

        private async void GetAsyncRecordDiscussionList(UpdatesType vUpdatesType)
        {
            if (vUpdatesType == UpdatesType.VChat)
            {
                IChatNotificationService notificationService = VMService.DataService.ChatNotificationService;
                RecordDiscussionRequest requestParams = new RecordDiscussionRequest
                {
                    CategoryId = Convert.ToInt32(Category.GetKeyValue()),
                    ReferenceIds = new List<string> { ReferenceIds }
                };
                RecordDiscussionList = await notificationService.GetListLevelRecordDiscussionCountByReferenceId(requestParams);
                if (RecordDiscussionList != null && RecordDiscussionList.Any())
                {
                    ChatCount = RecordDiscussionList.FirstOrDefault().ChannelCount;
                    RaisePropertyChanged(() => ChatCount);
                }
            }
            else if (vUpdatesType == UpdatesType.Ticket)
            {
                if (TicketParams != null)
                {
                    ITicketingAPI apiService = VMService.DataService.TicketingAPI;
                    TicketCountDetailRequest request = new TicketCountDetailRequest { ShowOpen = true, VesselIds = string.IsNullOrWhiteSpace(TicketParams.VesselId) ? null : new List<string> { TicketParams.VesselId } };
                    TicketCountDetailsResponse ticketCountDetails = await apiService.GetTicketCountDetails(request, GetCurrentCancellationToken());
                    if (ticketCountDetails != null)
                    {
                        ChatCount = ticketCountDetails.OpenTicketCount;
                        RaisePropertyChanged(() => ChatCount);
                    }
                }
            }
            else
            {
                ChatCount = 0;
                RaisePropertyChanged(() => ChatCount);
            }
        }

        public void ChatNavigation()
        {
            if (VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
            {
                if (VMService.SecurityService.GetCurrentJWTToken() != null)
                {
                    if (!string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.EmailId))
                    {
                        NotificationSearchRequest searchRequest = new NotificationSearchRequest
                        {
                            UserId = _userId,
                            UserEmailId = VMService.ModuleService.VesselUserDetail.EmailId,
                            NotificationJwtToken = VMService.SecurityService.GetCurrentJWTToken() != null ? VMService.SecurityService.GetCurrentJWTToken().Token : null,
                            ApplicationId = Convert.ToInt32(ConfigurationManager.AppSettings["ShipsureApplicationId"]),
                            ReferenceIdentifier = ReferenceIds
                        };
                        if (VUpdatesType == UpdatesType.VChat)
                        {
                            VMService.ModuleNavigationService.Common.NavigateShowNewChatView(NavigationContext, searchRequest);
                        }
                    }
                    else { VMService.DialogService.Alert("Email ID is not updated. Please contact administrator"); }

                }
                else { VMService.DialogService.Alert("Chat cannot be loaded at the moment. \nPlease check if your email id updated in the system."); }
            }
        }

        /// <summary>
        /// Retrieves a user ID asynchronously.
        /// </summary>
        /// <returns>
        /// A task representing the asynchronous operation. The task result contains the user ID as a string.
        /// </returns>
        private async Task<string> GetUserId()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            EvraTo.DataServices.Shared.Contracts.Common.User result = null;
            try
            {
                result = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // Ignore the task cancellation exception
            }
            finally
            {
                RemoveIsBusy();
            }

            return result?.UserId;
        }

        /// <summary>
        /// Invoked when the VChatView is loaded
        /// </summary>
        public async void OnLoad()
        {
            _userId = await this.GetUserId();
            GetAsyncRecordDiscussionList(VUpdatesType ?? UpdatesType.None);
        }

        public async void GetRecordLevelFeatures(string coyAndVesId, string coyAndVesName, string[] contextParams, string[] messageParams, string referenceId = null, bool isForEntity = false)
        {
            ReferenceIds = referenceId;
            if ((VUpdatesType == null || VUpdatesType == UpdatesType.None) && VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
            {
                _userId = await GetUserId();
                int categoryId = Convert.ToInt32(Category.GetKeyValue());
                int applicationId = Convert.ToInt32(ConfigurationManager.AppSettings["ShipsureApplicationId"]);
                var messageCategoryDetails = await VMService.DataService.ChatNotificationService.GetMessageCategoryDetail(categoryId, applicationId);
                if (messageCategoryDetails != null)
                {
                    MessageDetails = new CreateChannelParameters
                    {
                        CategoryId = messageCategoryDetails.CategoryId,
                        VesselId = isForEntity ? null : coyAndVesId,
                        VesselName = isForEntity ? null : coyAndVesName,
                        CoyId = isForEntity ? coyAndVesId : null,
                        CoyName = isForEntity ? coyAndVesName : null,
                        ReferenceIdentifier = referenceId,
                        ApplicationId = applicationId,
                        UserId = _userId,
                        UserEmailId = VMService.ModuleService.VesselUserDetail.EmailId,
                        NotificationJwtToken = VMService.SecurityService.GetCurrentJWTToken() != null ? VMService.SecurityService.GetCurrentJWTToken().Token : null
                    };
                    string contextPayload = messageCategoryDetails != null ? messageCategoryDetails.ContextPayloadTemplate : string.Empty;
                    string defaultMessage = messageCategoryDetails != null ? messageCategoryDetails.MessageTemplate : string.Empty;

                    if (!string.IsNullOrWhiteSpace(contextPayload))
                    {
                        for (int i = 0; i < contextParams.Length; i++)
                        {
                            contextPayload = contextPayload.Replace("{" + i + "}", contextParams[i]);
                        }
                    }
                    if (!string.IsNullOrWhiteSpace(defaultMessage))
                    {
                        for (int i = 0; i < messageParams.Length; i++)
                        {
                            defaultMessage = defaultMessage.Replace("{" + i + "}", messageParams[i]);
                        }
                    }
                    MessageDetails.ContextPayload = contextPayload;
                    MessageDetails.DefaultMessage = defaultMessage;
                    ContextDataHelper.SetCurrenChatData(MessageDetails);
                }
            }
            else if (VUpdatesType != null && VUpdatesType == UpdatesType.Ticket)
            {
                TicketParams = new CreateTicketParameters
                {
                    VesselId = isForEntity ? null : coyAndVesId,
                    TicketType = SetTicketType(),
                    EntityReferenceId = referenceId
                };
                ContextDataHelper.SetCurrenTicketData(TicketParams);
            }
        }

        private string SetTicketType()
        {
            if (Category == MessageCategoryEnum.PlannedMaintenance)
            {
                return TicketType.EquipmentFailure.GetKeyValue();
            }
            return null;
        }

        public async void GetRecordLevelFeaturesForEntity(string coyId, string coyName, string[] contextParams, string[] messageParams, string referenceId = null)
        {
            _userId = await GetUserId();
            int categoryId = Convert.ToInt32(Category.GetKeyValue());
            int applicationId = Convert.ToInt32(ConfigurationManager.AppSettings["ShipsureApplicationId"]);
            var messageCategoryDetails = await VMService.DataService.ChatNotificationService.GetMessageCategoryDetail(categoryId, applicationId);
            if (messageCategoryDetails != null)
            {
                MessageDetails = new CreateChannelParameters
                {
                    CategoryId = messageCategoryDetails.CategoryId,
                    CoyId = coyId,
                    CoyName = coyName,
                    ReferenceIdentifier = referenceId,
                    ApplicationId = applicationId,
                    UserId = _userId,
                    UserEmailId = VMService.ModuleService.VesselUserDetail.EmailId,
                    NotificationJwtToken = VMService.SecurityService.GetCurrentJWTToken() != null ? VMService.SecurityService.GetCurrentJWTToken().Token : null
                };
                string contextPayload = messageCategoryDetails != null ? messageCategoryDetails.ContextPayloadTemplate : string.Empty;
                string defaultMessage = messageCategoryDetails != null ? messageCategoryDetails.MessageTemplate : string.Empty;

                if (!string.IsNullOrWhiteSpace(contextPayload))
                {
                    for (int i = 0; i < contextParams.Length; i++)
                    {
                        contextPayload = contextPayload.Replace("{" + i + "}", contextParams[i]);
                    }
                }
                if (!string.IsNullOrWhiteSpace(defaultMessage))
                {
                    for (int i = 0; i < messageParams.Length; i++)
                    {
                        defaultMessage = defaultMessage.Replace("{" + i + "}", messageParams[i]);
                    }
                }
                MessageDetails.ContextPayload = contextPayload;
                MessageDetails.DefaultMessage = defaultMessage;
                ContextDataHelper.SetCurrenChatData(MessageDetails);
            }
        }

        private async void CreateChatChannel()
        {
            if ((VUpdatesType == null || VUpdatesType == UpdatesType.None) && VMService != null && VMService.SecurityService != null && VMService.SecurityService.IsLoggedIn)
            {
                if (VMService.SecurityService.GetCurrentJWTToken() != null)
                {
                    if (!string.IsNullOrWhiteSpace(VMService.ModuleService.VesselUserDetail.EmailId))
                    {
                        if (MessageDetails == null) { return; }
                        MessageDetails.HtmlUrl = System.Configuration.ConfigurationManager.AppSettings["ShipsureNotificationCreateChannelUrl"];
                        VMService.ModuleNavigationService.Common.NavigateCreateChatView(NavigationContext, MessageDetails);
                    }
                    else { VMService.DialogService.Alert("Email ID is not updated. Please contact administrator"); }
                }
                else { VMService.DialogService.Alert("Chat cannot be loaded at the moment. \nPlease check if your email id updated in the system."); }
            }
        }
        public static string EncryptString<T>(string key, T request)
        {
            if (request != null && !string.IsNullOrWhiteSpace(key))
            {
                string json = JsonConvert.SerializeObject(request);
                byte[] iv = new byte[16];
                byte[] encrypted;

                using (var aes = Aes.Create())
                {
                    aes.Key = Encoding.UTF8.GetBytes(key);
                    aes.IV = iv;

                    var encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                    using (var ms = new MemoryStream())
                    {
                        using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                        using (var sw = new StreamWriter(cs))
                        {
                            sw.Write(json);
                        }
                        encrypted = ms.ToArray();
                    }
                }
                return Convert.ToBase64String(encrypted);
            }
            else
            {
                return null;
            }
        }

        public override void Cleanup()
        {
            if (RecordDiscussionList != null)
            {
                RecordDiscussionList = null;
            }
            if (_chatNavigationCommand != null)
            {
                _chatNavigationCommand = null;
            }
            if (_chatCreateNavigationCommand != null)
            {
                _chatCreateNavigationCommand = null;
            }
            Messenger.Default.Unregister<UpdatesType>(this, "CreateRecordLevelVUpdate", GetAsyncRecordDiscussionList);
        }
    }
}
