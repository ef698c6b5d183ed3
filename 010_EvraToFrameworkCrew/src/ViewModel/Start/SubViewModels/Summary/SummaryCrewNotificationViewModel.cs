/*
 * Loads all notifications for a crew member, colours them by status, and offers a command that
 * asks the owner to open the crew's notification history. Initialised first fetches the
 * notification status colour codes. It then pages through the notification service 50 items at a
 * time and matches each notification's StatusName against the colour code descriptions to set its
 * short code and brush. The navigation command is enabled only when two security keys both grant
 * permission; it raises NavigateToCrewContactHistoryTabEvent with the crew id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Services;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using System.Linq.Expressions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;
using GalaSoft.MvvmLight.Messaging;
using System.Threading.Tasks;
using System.Threading;
using EvraTo.Contracts.Custom.Crew;
using System.Windows.Media;

namespace EvraTo.Framework.Crew.ViewModel.Start.SubViewModels.Summary
{
    public class SummaryCrewNotificationViewModel: BaseViewModel
    {
        #region - Events -
        /// <summary>
        /// Raised with the crew id; the subscriber carries out the navigation.
        /// </summary>
        public event EventHandler<string> NavigateToCrewContactHistoryTabEvent;
        #endregion

        #region - Peooerties -

        private string _crewId;
        /// <summary>
        /// Colour codes for notification statuses; fetched once and reused while non-null.
        /// </summary>
        private List<CrewStatusColorDetail> _notificationColorCodeList { get; set; }
        private List<CrewSeafarerNotification> _notificationList;
        public List<CrewSeafarerNotification> NotificationList
        {
            get
            {
                return _notificationList;
            }
            set
            {
                Set(() => NotificationList, ref _notificationList, value);
            }
        }

        #region - Commands -
        private RelayCommand _navigateCrewNotificationTabCommand;
        public RelayCommand NavigateCrewNotificationTabCommand
        {
            get
            {
                return _navigateCrewNotificationTabCommand ?? (_navigateCrewNotificationTabCommand = new RelayCommand(NavigateToCrewNotificationTabView, CanNavigateToCrewNotificationTabView));
            }
        }
        #endregion
        #endregion

        #region - Constructor -
        public SummaryCrewNotificationViewModel(INavigationContext navigationContext, string crewId) : base(navigationContext)
        {
            // Starts as an empty list because the loader only replaces a non-null list. Cleanup
            // sets it to null, so a load that finishes after cleanup is not applied.
            NotificationList = new List<CrewSeafarerNotification>();
            _crewId = crewId;
            Initialised(crewId);
        }
        #endregion

        #region - Methods -

        #region - Private 
        private bool CanNavigateToCrewNotificationTabView()
        {
            // Both security keys must grant permission.
            return (VMService.ModuleService.GetSecurityKey("Crew", "633F8232-61E0-4B56-95EF-254BDC59BB7D").Permission &&
                    VMService.ModuleService.GetSecurityKey("Crew", "BF5BFA0C-96F7-4141-99C6-BC956ACE39C8").Permission);
        }
        private void NavigateToCrewNotificationTabView()
        {
            // Checked again at execution; nothing happens if no handler is attached.
            if (CanNavigateToCrewNotificationTabView())
            {
                if(NavigateToCrewContactHistoryTabEvent != null)
                {
                    NavigateToCrewContactHistoryTabEvent(this, _crewId);
                }
            }
        }

        private async void Initialised(string crewId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();

            try
            {
                // Colour codes are awaited first because the notification step reads them to
                // colour each item.
                await FetchNotificationStatusColorCodesAsync(cancellationToken);
                //getting notification list
                await Task.WhenAll(

                        GetCrewNotificationDetailsAsync(crewId, cancellationToken)
                );
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Inside a finally block, so the busy count is lowered on any outcome.
                RemoveIsBusy();
            }
        }

        private async Task GetCrewNotificationDetailsAsync(string crewId, CancellationToken token)
        {
            // Turns the colour strings from the colour code list into WPF brushes.
            BrushConverter brushConverter = new BrushConverter();
            List<CrewSeafarerNotification> crewNotifications = null;
            AddIsBusy();
            try
            {
                // Page size 50; all pages are gathered before anything is shown.
                crewNotifications = await GetTotalItemsByPagedServiceAsync(50, crewId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally { RemoveIsBusy(); }
            // An empty result leaves the existing list untouched. The loaded items replace the list,
            // so a property change is raised.
            if (crewNotifications != null && crewNotifications.Any() && NotificationList != null)
            {
                NotificationList = new List<CrewSeafarerNotification>(crewNotifications);
                foreach (var i in NotificationList)
                {
                    // Matching is by exact description. Notifications whose status has no colour
                    // code keep their existing short code and colour.
                    var statusColorDetail = _notificationColorCodeList.Where(x => x.ColorCodeDescription == i.StatusName).FirstOrDefault();
                    if(statusColorDetail != null)
                    {
                        i.StatusShortCode = statusColorDetail.ColorCodeMatchId;
                        i.NotificationStatusColor = (Brush)brushConverter.ConvertFromString(statusColorDetail.BackgroundColor);
                    }
                }
            }
        }

        private async Task FetchNotificationStatusColorCodesAsync(CancellationToken token)
        {
            if (_notificationColorCodeList == null)
            {
                AddIsBusy();
                try
                {
                    // Requests only the NotificationStatus colour code type.
                    _notificationColorCodeList = await VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string>() { nameof(CrewStatusColorCodeType.NotificationStatus) }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        #endregion

        #region - Public -
        /// <summary>
        /// Requests pages from 1 upwards and appends each non-empty page. It stops after the last
        /// page, or when the service returns null, and returns whatever was gathered. With
        /// TotalPages 3 it fetches pages 1, 2 and 3, then PageNumber becomes 4 and the loop ends;
        /// with TotalPages 0 it still makes one request.
        /// </summary>
        public async Task<List<CrewSeafarerNotification>> GetTotalItemsByPagedServiceAsync(int pageSize, string crewId, CancellationToken token)
        {
            int PageNumber = 1;
            List<CrewSeafarerNotification> result = new List<CrewSeafarerNotification>();
            ScrollResult<List<CrewSeafarerNotification>> pagedResponse;
            do
            {
                pagedResponse = await VMService.DataService.CrewNotificationService.GetSeafarerNotificationList(token, crewId, pageSize, PageNumber);
                if (pagedResponse == null)
                    break;
                if (pagedResponse != null && pagedResponse.Result != null && pagedResponse.Result.Any())
                {
                    result.AddRange(pagedResponse.Result);
                }
                // The next page number comes from the response's own PageNumber, not from the
                // local counter.
                PageNumber = pagedResponse.PageNumber + 1;
            }
            while (PageNumber <= pagedResponse.TotalPages);
            return result;
        }

        #region dispose methods
        public override void Cleanup()
        {
            // Releases the command and the list; a pending load then finds NotificationList null
            // and leaves it unset.
            _navigateCrewNotificationTabCommand = null;
            if(NotificationList != null)
            {
                NotificationList = null;
            }
            base.Cleanup();
        }
        #endregion
        #endregion

        #endregion
    }
}
