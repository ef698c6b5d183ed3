/*
 * Scrollable, paged list of the current user's task messages with an unread counter. GetItems
 * fetches pages of 20 and the current user, then wraps each message in a scroll item. The first
 * load with results stores the total record count as a read baseline, and later loads report total
 * minus baseline as new. ResetNewMessageCount folds the new count into the baseline. A different
 * user on page 1 restarts the baseline. DownloadFile resolves file names for a message and asks
 * the document service to download its report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.DataServices;
using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Shell.ViewModel
{
    public class TaskMessageCollectionViewModel : BaseScrollCollection<BaseScrollItem<UserTaskMessageDetailsResponseViewModel>>
    {
        #region fields

        /// <summary>
        /// Number of records treated as already read; 0 means no baseline has been taken yet.
        /// </summary>
        private int _readTaskMessageCount;
        private int _newMessageCount;

        private RelayCommand _refreshTaskMessagesCommand;
        private RelayCommand _resetNewMessageCountCommand;
        private RelayCommand<object> _downloadFileCommand;
        /// <summary>
        /// User the baseline belongs to; stays empty until a user lookup succeeds.
        /// </summary>
        private string _userId = "";
        #endregion

        #region public properties

        public int NewMessageCount
        {
            get => _newMessageCount;

            set
            {
                Set(() => NewMessageCount, ref _newMessageCount, value);
                // IsNewMessage is derived from this count, so it must be notified as well.
                RaisePropertyChanged(() => IsNewMessage);
            }
        }

        public bool IsNewMessage => NewMessageCount > 0;

        public RelayCommand ResetNewMessageCountCommand =>
            _resetNewMessageCountCommand ?? (_resetNewMessageCountCommand = new RelayCommand(ResetNewMessageCount));

        public RelayCommand<object> DownloadFileCommand =>
            _downloadFileCommand ?? (_downloadFileCommand = new RelayCommand<object>(DownloadFile));
        #endregion

        #region constructors

        public TaskMessageCollectionViewModel() : base(false)
        {

         }

        #endregion

        #region private/protected methods
        protected override async Task<ScrollResult<List<BaseScrollItem<UserTaskMessageDetailsResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<UserTaskMessageDetailsResponse>> data = new PagedResponse<List<UserTaskMessageDetailsResponse>>();

            User currentUser = null;

            // Forces 20 per page whatever the caller requested.
            request.PageSize = 20;

            // Cancellation is swallowed. If it hits during the first call, data stays the freshly
            // constructed response and currentUser stays null. If it hits during the second call,
            // fetched data is kept but the user is null.
            try
            {
                data = await VMService.DataService.SSSharedAPI.GetTaskMessageByUserPaged(request, token);
                currentUser = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }
            // Only the first successful lookup records the user id; later changes are handled
            // below.
            if (currentUser != null && string.IsNullOrWhiteSpace(_userId)) _userId = currentUser.UserId;

            if (data != null && data.Result != null && data.Result.Any())
            {
                List<BaseScrollItem<UserTaskMessageDetailsResponseViewModel>> result =
                    data.Result.Select(x =>
                            new BaseScrollItem<UserTaskMessageDetailsResponseViewModel>(
                                new UserTaskMessageDetailsResponseViewModel(x, NavigationContext)))
                        .ToList();

                // Example: baseline is 30 for user A, then user B's page 1 arrives; the baseline
                // drops to 0 and is retaken from B's total just below.
                if (data.PageNumber == 1 && !string.IsNullOrWhiteSpace(_userId) && currentUser != null && _userId != currentUser.UserId)
                {
                    _readTaskMessageCount = 0;
                    _userId = currentUser.UserId;
                }

                // Example: first load has TotalRecords 12, so the baseline becomes 12 and the
                // count 0. A later load with 15 gives NewMessageCount 3, and a reset then moves
                // the baseline to 15.
                if (_readTaskMessageCount == 0)
                {
                    NewMessageCount = 0;
                    _readTaskMessageCount = data.TotalRecords;
                }
                else
                {
                    NewMessageCount = data.TotalRecords - _readTaskMessageCount;
                }

                return new ScrollResult<List<BaseScrollItem<UserTaskMessageDetailsResponseViewModel>>>(result,
                    data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }

            // With no results (including after cancellation) the count is zeroed but the baseline
            // is left unchanged.
            NewMessageCount = 0;
            return ScrollResult<List<BaseScrollItem<UserTaskMessageDetailsResponseViewModel>>>.EmptyResult();
        }

        private void ResetNewMessageCount()
        {
            _readTaskMessageCount += _newMessageCount;
            NewMessageCount = 0;
        }

        private async void DownloadFile(object message)
        {
            if (message is UserTaskMessageDetailsResponseViewModel)
            {
                UserTaskMessageDetailsResponseViewModel messageDetails = message as UserTaskMessageDetailsResponseViewModel;
                // GeneratedFilename is preferred, with MessageContent as fallback; the friendly
                // name in turn falls back to that filename.
                string filename = !string.IsNullOrWhiteSpace(messageDetails.GeneratedFilename)
                    ? messageDetails.GeneratedFilename
                    : messageDetails.MessageContent;
                string friendlyFileName = !string.IsNullOrWhiteSpace(messageDetails.FriendlyFileName)
                    ? messageDetails.FriendlyFileName
                    : filename;

                ReportDownloadHistoryRequest request = new ReportDownloadHistoryRequest()
                {
                    FileName = filename,
                    TaskMessageId = messageDetails.TaskMessageId
                };

                // If the extension check fails, nothing is downloaded and nothing is shown from
                // this method.
                if (await GenericDataHelper.ValidateExtensionForReportDownload(filename))
                {
                    // A default CancellationToken means this download cannot be cancelled.
                    string downloadResult = await ServiceLocator.Current.GetInstance<IDataService>().DocumentService
                        .DownloadReportForTaskMessage(request,
                            new ProgressIndicator(), default(CancellationToken), null, friendlyFileName);

                    // An empty or whitespace result is treated as the file being unavailable.
                    if (string.IsNullOrWhiteSpace(downloadResult)) VMService.DialogService.AlertOnUI(MessageType.Error, "Generated file can only be downloaded once. File is either already downloaded or has failed to generate."); 
                }
            }
            else
            {
                // Any other parameter, null included, is logged and the user sees a generic
                // failure alert.
                VMService.LoggerService.ErrorWithoutAlert("Unable to cast object to UserTaskMessageDetailsResponseViewModel.");
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to download report.");
            }
        }

        #endregion

        /// <summary>
        /// Drops cached commands before base cleanup; a later get of ResetNewMessageCountCommand
        /// builds a new one.
        /// </summary>
        public override void Cleanup()
        {
            _refreshTaskMessagesCommand = null;
            _resetNewMessageCountCommand = null;
            base.Cleanup();
        }
    }
}
