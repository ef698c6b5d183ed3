/*
 * Drives the dialog that adds, edits, views or reviews an alert. RefreshAsync reads a
 * MarineMaintenanceParameter, sets the title, loads the current user and then the alert detail. It
 * then builds the details, checklist and attachments tabs, plus a logs tab for existing alerts,
 * all around one shared AlertMaintainerResponseViewModel. The Save command is enabled by tab
 * dirtiness, or in review mode by the detail's reviewed flag, and is re-checked whenever a tab or
 * the detail reports a change. Saving validates every tab and saves the detail; on success it
 * uploads pending attachments, messages the parent under its id token and closes.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.AlertMaintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.AlertMaintainer;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.AlertMaintainer
{
    /// <summary>
    /// This is the View Model for Add/Edit Alert Maintainer Dialog.
    /// </summary>
    public class AddEditAlertMaintainerDialogViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Id of the alert being opened; blank or whitespace means a new alert, which selects the
        /// "Add Alert" title, skips the server load and stamps CreatedBy and CreatedOn.
        /// </summary>
        private string _aldId;
        /// <summary>
        /// Used as the Messenger token when a save succeeds, so only recipients registered under
        /// this parent id receive the true notification.
        /// </summary>
        private string _parentId;

        private AlertMaintainerDetailsTabViewModel _detailsTab;
        private AlertMaintainerChecklistTabViewModel _checklistTab;
        private AlertMaintainerAttachmentsAndLinksTabViewModel _attachmentsAndLinksTab;
        private AlertMaintainerLogsTabViewModel _logsTab;
        /// <summary>
        /// Review mode clears the loaded ReviewDate, adds review-date validation and makes CanSave
        /// depend only on IsReviewed rather than on tab dirtiness.
        /// </summary>
        private bool _isInReviewMode;
        private bool _isViewMode;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether this instance is view mode.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is view mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set
            {
                Set(nameof(IsViewMode), ref _isViewMode, value);
            }
        }

        /// <summary>
        /// The single detail object shared by the tabs built in InitialiseTabs and saved by
        /// SaveAsync; it is replaced on every RefreshAsync.
        /// </summary>
        private AlertMaintainerResponseViewModel _countryPortDetail;
        /// <summary>
        /// Gets or sets the country port detail.
        /// </summary>
        /// <value>
        /// The country port detail.
        /// </value>
        public AlertMaintainerResponseViewModel CountryPortDetail
        {
            get { return _countryPortDetail; }
            set
            {
                Set(nameof(CountryPortDetail), ref _countryPortDetail, value);
            }
        }

        private TabCollectionViewModel _items;

        /// <summary>
        /// Gets or sets the tabs collection.
        /// </summary>
        /// <value>
        /// The tabs collection.
        /// </value>
        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(nameof(Items), ref _items, value);
            }
        }

        private RelayCommand _saveCommand;
        /// <summary>
        /// Gets the command used to save the alert details.
        /// </summary>
        /// <value>
        /// The save command.
        /// </value>
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first read, so RaiseCommandChanges and Cleanup must allow
                // _saveCommand to still be null.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save,
                        CanSave));
            }
        }

        /// <summary>
        /// Display name of the logged-in user, or null when none is available; it is read only when
        /// a new alert is created.
        /// </summary>
        private string _userName;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditAlertMaintainerDialogViewModel"/> class.
        /// </summary>
        public AddEditAlertMaintainerDialogViewModel() : base("Add Alert", "Add Alert", null)
        {
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Refreshes the view model.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public async override Task RefreshAsync(object parameter)
        {
            // The order matters: the title needs the extracted id and view flag, the detail load
            // needs _userName for CreatedBy, and the tabs need the loaded detail.
            ExtractParameters(parameter);
            SetTabTitle();
            await GetLoggedInUser();
            await GetCountryPortDetailsById();

            InitialiseTabs();
            RefreshTabs();

        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Checked because the command exists only after SaveCommand has been read, typically
            // by the view binding.
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            bool isValid = true;

            if (_items != null && _items.Any())
            {
                // Uses &= instead of All so that every tab's Validate runs and shows its own
                // errors, even after an earlier tab has failed.
                _items.ToList().ForEach(item => isValid &= item.Validate());
            }

            // The rank and country/port checks run only when every tab passed; both can fail
            // together, in which case two warnings are shown.
            if (isValid && _detailsTab != null)
            {
                // Deleted entries do not count, so a list whose ranks are all marked IsDeleted
                // fails the check just as an empty or null list does.
                if (_detailsTab.ApplicableRanksList == null || !_detailsTab.ApplicableRanksList.Any(x => !x.IsDeleted))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "At least one applicable rank is mandatory.");
                }

                if (_detailsTab.CountryPorts == null || !_detailsTab.CountryPorts.Any(x => !x.IsDeleted))
                {
                    isValid = false;
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "At least any one country or port is mandatory.");
                }
            }

            // base.Validate() is evaluated first and is not skipped by a false isValid, so its own
            // checks also run.
            return base.Validate() && isValid;
        }

        #endregion

        #region Private functions
        /// <summary>
        /// Gets the alert details by id.
        /// </summary>
        /// <returns>The task loading the alert details.</returns>
        private async Task GetCountryPortDetailsById()
        {
            AddIsBusy();

            // Releasing the previous token before creating a new one lets a later load replace an
            // earlier one that is still pending.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            AlertMaintainerResponse result = null;

            try
            {
                // A new alert makes no service call, so result stays null and an empty detail is
                // built below; a cancelled load also leaves result null.
                if (!string.IsNullOrWhiteSpace(_aldId))
                {
                    result = await VMService.DataService.MaintainerService.GetAlertDetails(_aldId, token);
                }
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null)
            {
                if (_isInReviewMode)
                {
                    // In review mode the previous review date is cleared so a new one has to be
                    // entered; the validation added below enforces this for existing alerts.
                    result.ReviewDate = null;
                }

                CountryPortDetail = new AlertMaintainerResponseViewModel(result, NavigationContext, false);
            }
            else
            {
                CountryPortDetail = new AlertMaintainerResponseViewModel(NavigationContext, false);
            }

            CountryPortDetail.IsInReviewMode = _isInReviewMode;
            // Completion of a save is handled in OnSaveExecuted through this event, not in
            // SaveAsync.
            CountryPortDetail.SaveExecuted += OnSaveExecuted;

            // Any property change on the detail re-evaluates CanSave, which in review mode depends
            // on IsReviewed.
            CountryPortDetail.PropertyChanged += OnPropertyChange;

            if (!string.IsNullOrWhiteSpace(_aldId) && _isInReviewMode && CountryPortDetail != null)
            {
                CountryPortDetail.AddValidationForReviewDate();
            }

            if (string.IsNullOrWhiteSpace(_aldId))
            {
                CountryPortDetail.CreatedBy = _userName;
                CountryPortDetail.CreatedOn = DateTime.Now;
            }

            CountryPortDetail.SetStartMarkDirty();
        }
        /// <summary>
        /// Called when [property change].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPropertyChange(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Called when [save executed].
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="eventArgs">The <see cref="EventArgs{System.Boolean}"/> instance containing the event data.</param>
        private void OnSaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            // Only a successful save (Data is true) proceeds; a null or false argument leaves the
            // dialog open.
            if (eventArgs != null && eventArgs.Data)
            {
                // When the attachments tab holds documents, they are uploaded first and
                // SaveDocumentsAsync then does the notify and close itself.
                if (_attachmentsAndLinksTab != null && _attachmentsAndLinksTab.Items != null && _attachmentsAndLinksTab.Items.Any())
                {
                    SaveDocuments();
                }
                else
                {
                    Messenger.Default.Send(true, _parentId);
                    CloseAfterSave();
                }
            }
        }
        /// <summary>
        /// Saves the documents.
        /// </summary>
        private void SaveDocuments()
        {
            // Fire-and-forget, so the event handler returns before the upload completes.
            _ = SaveDocumentsAsync();
        }
        /// <summary>
        /// Saves the documents asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task SaveDocumentsAsync()
        {
            AddIsBusy();

            if (_attachmentsAndLinksTab != null)
            {
                // Awaited so that the parent message and the close happen only after the upload
                // has finished.
                await _attachmentsAndLinksTab.SaveDocuments();
            }

            RemoveIsBusy();

            Messenger.Default.Send(true, _parentId);
            CloseAfterSave();
        }

        /// <summary>
        /// Extracts the parameters.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void ExtractParameters(object parameter)
        {
            // Any other parameter type leaves the fields at their previous values, which on the
            // first refresh means add mode: a null id and no view or review mode.
            if (parameter is MarineMaintenanceParameter param)
            {
                this._aldId = param.AldId;
                this.IsViewMode = param.IsInViewMode;
                this._parentId = param.ParentId;
                this._isInReviewMode = param.IsInReviewMode;
            }
        }

        /// <summary>
        /// Sets the tab title.
        /// </summary>
        private void SetTabTitle()
        {
            // View mode wins over the id: IsViewMode true gives "View Alert" even for an existing
            // id, an id of "A1" without view mode gives "Edit Alert", and a blank id gives "Add
            // Alert".
            Title = IsViewMode ? "View Alert" : (string.IsNullOrWhiteSpace(_aldId) ? "Add Alert" : "Edit Alert");
        }

        /// <summary>
        /// Gets the logged in user.
        /// </summary>
        private async Task GetLoggedInUser()
        {
            User reportedBy = null;

            AddIsBusy();

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            try
            {
                reportedBy = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
                // Ignore
            }
            finally
            {
                RemoveIsBusy();
            }

            // A user that is missing or whose display name is whitespace leaves _userName null, so
            // a new alert gets a null CreatedBy.
            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName))
            {
                _userName = reportedBy.UserDisplayName;
            }
            else
            {
                _userName = null;
            }
        }

        /// <summary>
        /// Initialises the tabs.
        /// </summary>
        private void InitialiseTabs()
        {
            // Tabs are built only on the first refresh; later refreshes keep the same tabs and
            // hand them the new detail through RefreshTabs.
            if (_items == null)
            {
                // ExternalChanges is set to RaiseCommandChanges so that edits inside the details
                // and checklist tabs re-evaluate the Save command.
                _detailsTab = new AlertMaintainerDetailsTabViewModel(NavigationContext, _countryPortDetail, IsViewMode)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                _checklistTab = new AlertMaintainerChecklistTabViewModel(NavigationContext, _countryPortDetail, IsViewMode)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                // The attachments tab takes the callback through its constructor because it
                // subscribes that callback to its document collection while constructing.
                _attachmentsAndLinksTab = new AlertMaintainerAttachmentsAndLinksTabViewModel(NavigationContext, _countryPortDetail, IsViewMode, RaiseCommandChanges);

                // The logs tab is always created, so Cleanup always has one to release, but it is
                // added to Items only below, for an alert that already has an AldId.
                _logsTab = new AlertMaintainerLogsTabViewModel(NavigationContext, _countryPortDetail?.AldId) { IsVisible = true };

                Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _checklistTab, _attachmentsAndLinksTab);

                if (_countryPortDetail != null && !string.IsNullOrWhiteSpace(_countryPortDetail.AldId) && Items != null)
                {
                    Items.Add(_logsTab);
                }
            }
        }

        /// <summary>
        /// Refreshes the tabs.
        /// </summary>
        private void RefreshTabs()
        {
            if (_items != null)
            {
                // Passes the current detail, which may be a newer object than the one the tabs
                // were constructed with.
                _items.Refresh(_countryPortDetail);
            }
        }

        /// <summary>
        /// Determines whether this instance can save.
        /// </summary>
        /// <returns>
        /// <c>true</c> if this instance can save; otherwise, <c>false</c>.
        /// </returns>
        private bool CanSave()
        {
            // In review mode Save needs no edits, only the reviewed flag; otherwise at least one
            // of the details, checklist or attachments tabs must be dirty, and the logs tab never
            // counts.
            if (_isInReviewMode)
            {
                return _countryPortDetail != null && _countryPortDetail.IsReviewed;
            }
            else
            {
                return (_detailsTab != null && _detailsTab.IsTabDirty()) || (_checklistTab != null && _checklistTab.IsTabDirty()) || (_attachmentsAndLinksTab != null && _attachmentsAndLinksTab.IsTabDirty());
            }
        }

        /// <summary>
        /// Saves this instance.
        /// </summary>
        private void Save()
        {
            // A failed validation has already shown its warnings, so Save does nothing more; a
            // passing one starts SaveAsync without awaiting it.
            if (Validate())
                _ = SaveAsync();
        }

        /// <summary>
        /// Sets the save.
        /// </summary>
        private void SetSave()
        {
            // Only the details and checklist tabs take part here; attachments are uploaded
            // separately after the detail save succeeds.
            if (_detailsTab != null)
            {
                _detailsTab.SetSave();
            }

            if (_checklistTab != null)
            {
                _checklistTab.SetSave();
            }
        }

        /// <summary>
        /// Saves the asynchronous.
        /// </summary>
        /// <returns></returns>
        private async Task SaveAsync()
        {
            SetSave();

            AddIsBusy();

            try
            {
                // Only cancellation is caught here; closing the dialog is left to OnSaveExecuted.
                await _countryPortDetail.Save();
            }
            catch (OperationCanceledException)
            {
                //Ignore
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Cleanup

        /// <summary>
        /// Performs custom clean up
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                // The collection is cleaned first and then each tab field is cleaned and cleared
                // one by one.
                _items.Cleanup();
                _items = null;
            }

            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }

            if (_attachmentsAndLinksTab != null)
            {
                // This tab's Cleanup also cleans up the AlertMaintainerResponseViewModel it was
                // given, which is the same object as CountryPortDetail here.
                _attachmentsAndLinksTab.Cleanup();
                _attachmentsAndLinksTab = null;
            }

            if (_checklistTab != null)
            {
                _checklistTab.Cleanup();
                _checklistTab = null;
            }

            if (_logsTab != null)
            {
                _logsTab.Cleanup();
                _logsTab = null;
            }

            // Cleared so that a later read of SaveCommand builds a new command.
            _saveCommand = null;

            base.Cleanup();
        }

        #endregion

    }
}
