/*
 * Manages the notifications tab for one crew member. Refresh takes the selected crew row, stores
 * its id, name and mobile-app flag, and sets the page URL. It then loads the status colour codes
 * once and fetches every notification page into CrewNotificationList. The list must exist before
 * Refresh runs, so Initialise creates it first. After an edit or delete, an EntityChangedMessage
 * carrying the same CrewId triggers a reload. Edit and Delete are enabled only while the selected
 * notification has status "Awaiting" or "0". Cleanup unregisters the message handler and releases
 * the commands, the list and the stored parameter.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Media;  // Because we need to use BrushConverter for converting color hex code for particular status entity.

    using Framework.Common.Messaging;
    using Framework.Common.Model;
    using Framework.Common.Model.CrewNotifications;
    using Framework.Common.Model.Icons;
    using Framework.Common.Module;
    using Framework.Common.Module.Patterns.Tabs;
    using Framework.Common.Services.Default;
    using Framework.Common.ViewModel;
    using Framework.Common.ViewModel.Menu;

    using EvraTo.Contracts.Custom.Crew;
    using EvraTo.DataServices.Shared.Contracts.Crew;

    public class CrewNotificationViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// Keeps the last valid Refresh argument. OnSelected uses it to restore the URL, and
        /// Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        private string _crewFullName;
        private string _crewId;
        private bool _isCrewUsingMobileApp;
        private MenuItem _actions;
        private SpecialisedObservableCollection<CrewSeafarerNotification> _crewNotificationList;
        private RelayCommand _addNotificationCommand;
        private RelayCommand _editNotificationCommand;
        private RelayCommand _deleteNotificationCommand;
        #endregion

        #region Private Properties
        /// <summary>
        /// Maps status names to short codes and background colours. It is loaded on the first
        /// Refresh and reused until Cleanup clears it.
        /// </summary>
        private List<CrewStatusColorDetail> _notificationColorCodeList { get; set; }
        #endregion

        #region Public Properties
        public MenuItem Actions
        {
            // Built lazily on first access. Which entries it holds depends on a permission check
            // made at that moment.
            get { return this._actions ?? (this._actions = CreateActions()); }
        }

        public SpecialisedObservableCollection<CrewSeafarerNotification> CrewNotificationList
        {
            get { return _crewNotificationList; }
            set { Set(() => this.CrewNotificationList, ref this._crewNotificationList, value); }
        }

        public RelayCommand AddNotificationCommand
        {
            get
            {
                return this._addNotificationCommand ?? (this._addNotificationCommand = new RelayCommand(AddCrewNotificationView));
            }
        }

        public RelayCommand EditNotificationCommand
        {
            get
            {
                return this._editNotificationCommand ?? (this._editNotificationCommand = new RelayCommand(EditCrewNotificationView, CanEditCrewNotificationView));
            }
        }

        public RelayCommand DeleteNotificationCommand
        {
            get
            {
                return this._deleteNotificationCommand ?? (this._deleteNotificationCommand = new RelayCommand(DeleteCrewNotification, CanDeleteCrewNotificationView));
            }
        }

        #endregion

        #region Constructor
        /// <summary>
        /// Subscribes to notification change messages for the lifetime of the view model. Cleanup
        /// removes the subscription.
        /// </summary>
        public CrewNotificationViewModel(Framework.Common.Services.INavigationContext navigationContext) : base(navigationContext, "NOTIFICATIONS")
        {
            Messenger.Default.Register<EntityChangedMessage<CrewSeafarerNotification>>(this, RefreshNotificationDeails);
        }

        /// <summary>
        /// Design-time constructor. It skips the message registration and has an empty title.
        /// </summary>
        public CrewNotificationViewModel() : base(NavigationContext.DesignContext(), "")
        {
        }
        #endregion

        #region Message Service
        /// <summary>
        /// Only messages for the crew member currently shown trigger a reload. The reload is
        /// started without awaiting it.
        /// </summary>
        private void RefreshNotificationDeails(EntityChangedMessage<CrewSeafarerNotification> obj)
        {
            if (obj != null && obj.Entity != null && string.Equals(obj.Entity.CrewId,this._crewId))
            {
                this.GetCrewNotificationDetailsAsync(_crewId);
            }
        }
        #endregion

        #region Command Methods

        private void EditCrewNotificationView()
        {
            // Edit passes the selected notification's Id, while Add passes null instead.
            if (this.CrewNotificationList != null && this.CrewNotificationList.Any() && this.CrewNotificationList.SelectedItem != null)
            {
                this.VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(this.NavigationContext, this._crewId, this.CrewNotificationList.SelectedItem.Id, _isCrewUsingMobileApp,_crewFullName);
            }
        }

        private bool CanEditCrewNotificationView()
        {
            // Edit is allowed only for notifications whose status name is "Awaiting" or "0".
            return this.CrewNotificationList != null && this.CrewNotificationList.Any() && this.CrewNotificationList.SelectedItem != null &&
                (this.CrewNotificationList.SelectedItem.StatusName == "Awaiting" || this.CrewNotificationList.SelectedItem.StatusName == "0");
        }

        private MenuItem CreateActions()
        {
            MenuItem actions = new MenuItem();

            // Edit and Delete are added only when the crew security key grants permission.
            // Otherwise the Actions menu has no items.
            if (VMService.ModuleService.GetSecurityKey("Crew", "D0AC6523-569F-4C34-B5E9-49314CBE73B1").Permission)
            {
                //Edit Notification
                MenuItem editNotification = new MenuItem("Edit", "Edit Notification", new ResourceIcon("EditGeometry"), this.EditNotificationCommand) { DisplaySize = DisplaySize.SmallIconWithText };
                actions.Items.Add(editNotification);

                //Delete Notification
                MenuItem deleteNotification = new MenuItem("Delete", "Delete Notification", new ResourceIcon("DeleteGeometry"), this.DeleteNotificationCommand) { DisplaySize = DisplaySize.SmallIconWithText };
                actions.Items.Add(deleteNotification);
            }

            return actions;
        }

        private void AddCrewNotificationView()
        {
            this.VMService.ModuleNavigationService.Crew.CrewingNavigateSeafarerNotificationDialog(this.NavigationContext, this._crewId,null,_isCrewUsingMobileApp, _crewFullName);
        }

        private async Task GetCrewNotificationDetailsAsync(string crewId)
        {
            // One converter turns each status's hex colour string into a Brush.
            BrushConverter brushConverter = new BrushConverter();
            List<CrewSeafarerNotification> crewNotifications = null;

            this.AddIsBusy();

            try
            {
                // Fetches 50 items per page until all pages are read. If the fetch is cancelled,
                // crewNotifications stays null, and the branch below empties the list.
                crewNotifications = await this.GetTotalItemsByPagedServiceAsync(50,crewId);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (crewNotifications != null && crewNotifications.Any())
            {
                // Clearing before AddRange replaces the previous crew's or previous load's items
                // instead of appending to them.
                this.CrewNotificationList.Clear();
                this.CrewNotificationList.AddRange(crewNotifications);

                foreach(var item in CrewNotificationList)
                {
                    // Statuses are matched by name against ColorCodeDescription. Items with no
                    // match keep their existing short code and colour.
                    var statusColorDetail = _notificationColorCodeList.Where(x => x.ColorCodeDescription == item.StatusName).FirstOrDefault();
                    if (statusColorDetail != null)
                    {
                        item.StatusShortCode = statusColorDetail.ColorCodeMatchId;
                        item.NotificationStatusColor = (Brush)brushConverter.ConvertFromString(statusColorDetail.BackgroundColor);
                    }
                }

                // Selecting the first item raises OnSelectedItemChanged, which re-evaluates
                // whether Edit and Delete can run.
                CrewNotificationList.SelectedItem = CrewNotificationList.FirstOrDefault();
            }
            else if(crewNotifications == null || !crewNotifications.Any())
            {
                if(this.CrewNotificationList != null )
                {
                    this.CrewNotificationList.Clear();
                }
                
            }
        }

        /// <summary>
        /// Keeps requesting pages and accumulates their items, then returns them as one list. A
        /// null response stops the loop and returns what has been collected so far.
        /// </summary>
        public async Task<List<CrewSeafarerNotification>> GetTotalItemsByPagedServiceAsync(int pageSize,string crewId)
        {
            int PageNumber = 1;
            var result = new List<CrewSeafarerNotification>();

            ScrollResult<List<CrewSeafarerNotification>> pagedResponse;
            do
            {
                pagedResponse = await VMService.DataService.CrewNotificationService.GetSeafarerNotificationList(GetCurrentCancellationToken(), crewId, pageSize, PageNumber);

                if (pagedResponse == null)
                {
                    break;
                }

                if (pagedResponse != null && pagedResponse.Result != null && pagedResponse.Result.Any())
                {
                    result.AddRange(pagedResponse.Result);
                }
                
                // The next page number comes from the page number the server reports. For example,
                // if TotalPages is 3, pages 1, 2 and 3 are fetched, then PageNumber becomes 4 and
                // the loop ends. If TotalPages is 0, only one request is made.
                PageNumber = pagedResponse.PageNumber + 1;

            } while (PageNumber <= pagedResponse.TotalPages);

            return result;
        }

        /// <summary>
        /// Tells bound controls to re-query CanExecute, because the permitted actions depend on the
        /// selection and its status.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (EditNotificationCommand != null)
            {
                EditNotificationCommand.RaiseCanExecuteChanged();
            }

            if (DeleteNotificationCommand != null)
            {
                DeleteNotificationCommand.RaiseCanExecuteChanged();
            }
        }

        private void CrewNotificationsSelectedItemChanged(CrewSeafarerNotification selectedItem)
        {
            RaiseCommandChanges();
        }
        #endregion

        #region Delete Command
        private bool CanDeleteCrewNotificationView()
        {
            // Delete uses the same status rule as Edit.
            return this.CrewNotificationList != null && this.CrewNotificationList.Any() && this.CrewNotificationList.SelectedItem != null &&
                (this.CrewNotificationList.SelectedItem.StatusName == "Awaiting" || this.CrewNotificationList.SelectedItem.StatusName == "0");
        }

        private void DeleteCrewNotification()
        {
            // The delete request is sent only when the dialog reports true. It is started without
            // awaiting it.
            this.VMService.DialogService.Confirm("Are you sure you want to delete the selected notification ?", result =>
            {
                if (Equals(result, true))
                {
                    _ = DeleteNotification();
                }
            });
        }

        private async Task DeleteNotification()
        {
            var returnResult = false;

            this.AddIsBusy();

            try
            {
                // Deletes whichever item is selected when the call is made.
                returnResult = await VMService.DataService.CrewNotificationService.DeleteSeafarerNotification(GetCurrentCancellationToken(), CrewNotificationList.SelectedItem.Id);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (returnResult)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Crew Notification deleted sucessfully.");

                //After delete notification -we need to refresh notification grid from that crew
                Messenger.Default.Send(new EntityChangedMessage<CrewSeafarerNotification>(new CrewSeafarerNotification()
                {
                    CrewId = _crewId
                }, Framework.Common.Messaging.ChangeTypes.ChildModelRemoved, null));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Crew Notification has not been deleted.");
            }
        }
        #endregion

        private async Task FetchNotificationStatusColorCodesAsync()
        {
            // Loads the codes only when none are cached. If the load is cancelled, the field stays
            // null, and the next Refresh tries again.
            if (_notificationColorCodeList == null)
            {
                this.AddIsBusy();
                try
                {
                    _notificationColorCodeList = await this.VMService.DataService.CrewingDataserviceAPI.GetCrewStatusColorCodes(new List<string> { "NotificationStatus" }, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    this.RemoveIsBusy();
                }
            }
        }

        private void SetCrewName(string crewForeName, string crewSurName)
        {
            if(crewForeName != null && crewSurName != null)
            {
                // Combines the names as "Surname, Forename", so "Ana" and "Lee" become "Lee, Ana".
                // If both are null, the previous name is kept.
                _crewFullName = crewSurName + ", " + crewForeName;
            }
            else if(crewForeName != null)
            {
                _crewFullName = crewForeName;

            }
            else if(crewSurName != null)
            {
                _crewFullName = crewSurName;
            }

        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // Points the URL at the crew module's BioDataNavItem view. The parameters identify
                // the crew member and ask that the notifications sub-tab be selected.
                var param = new Dictionary<string, object> { 
                    { "CrewId", parameter.Entity.CrewId }, 
                    { "CrewForeName", parameter.Entity.CrewForeName }, 
                    { "CrewLastName", parameter.Entity.CrewSurName }, 
                    { "NavigateSelectedTab", "SelectCrewNotificationSubTab" }
                };

                PageSourceParameters param1 = new PageSourceParameters
                {
                    NavigationDetails =
                                            new PageSourceNavigationDetails
                                            {
                                                ModuleName = "Crew",
                                                ViewName = "BioDataNavItem",
                                                Param = param
                                            }
                };

                SetURL(param1);
            }
        }

        public override void Initialise()
        {
            // Creates the list and hooks its selection event before the base initialisation runs.
            // Refresh and the command checks rely on this list existing.
            this.CrewNotificationList = new SpecialisedObservableCollection<CrewSeafarerNotification>();
            this.CrewNotificationList.OnSelectedItemChanged += this.CrewNotificationsSelectedItemChanged;

            base.Initialise();
        }

        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Only a parameter whose entity has a non-empty CrewId loads data. Any other non-null
            // parameter skips the loading but still updates the commands and calls the base
            // Refresh.
            if (parameter == null) return;

            if (parameter != null && parameter.Entity != null &&!String.IsNullOrEmpty(parameter.Entity.CrewId))
            {
                this._refreshParameter = parameter;

                this.SetUrlInternally(_refreshParameter);

                _crewId = parameter.Entity.CrewId;

                _isCrewUsingMobileApp = parameter.Entity.IsCrewUsingMobileApp;

                this.SetCrewName(parameter.Entity.CrewForeName, parameter.Entity.CrewSurName);

                // Colour codes are awaited before the notifications load, so the colour mapping in
                // the next step can use them.
                await this.FetchNotificationStatusColorCodesAsync();

                await this.GetCrewNotificationDetailsAsync(parameter.Entity.CrewId);
            }

            this.RaiseCommandChanges();
            base.Refresh(parameter);
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            // Re-applies this tab's URL when the tab is selected again. This happens only after a
            // successful Refresh.
            if (this._refreshParameter != null && this._refreshParameter.Entity != null)
            {
                this.SetUrlInternally(_refreshParameter);
            }
        }

        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewSeafarerNotification>>(this, RefreshNotificationDeails);

            this._addNotificationCommand = null;

            this._editNotificationCommand = null;
            this._deleteNotificationCommand = null;
            this._notificationColorCodeList = null;

            if (this.CrewNotificationList != null)
            {
                // Unhooks the selection handler before cleaning up the list, so no handler remains
                // attached to the list afterwards.
                this.CrewNotificationList.OnSelectedItemChanged -= this.CrewNotificationsSelectedItemChanged;

                this.CrewNotificationList.Cleanup();
                this.CrewNotificationList = null;
            }

            if (this._refreshParameter != null)
            {
                this._refreshParameter.Cleanup();
                this._refreshParameter = null;
            }

            base.Cleanup();
        }

    }
}
