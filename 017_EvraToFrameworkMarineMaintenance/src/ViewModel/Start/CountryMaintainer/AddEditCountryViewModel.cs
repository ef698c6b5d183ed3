/*
 * Hosts the add, view and edit screen for a country as tabs that share one CountryDetailViewModel.
 * RefreshAsync reads the parameters, sets the title and loads the country by id or creates a blank
 * one. It then builds the details, alerts and port-alert tabs once and refreshes them with the id.
 * Saving has two stages: SaveAsync prepares the alerts tab and saves the country, and when the
 * country raises SaveExecuted with true, the alerts tab's documents are saved, the opener is sent
 * true on the _parentId token and the view closes. The save command is enabled only while the
 * details tab or the alerts tab is dirty.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.ModuleNavigation.Common;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    /// <summary>
    /// <see cref="BaseNavigationViewModel"/>
    /// </summary>
    public class AddEditCountryViewModel : BaseNavigationViewModel
    {
        #region Private Data Members

        /// <summary>
        /// Blank means add mode; the title, the load by id and the tab refresh all read this value.
        /// </summary>
        private string _countryId;
        private CountryMaintainerDetailsTabViewModel _detailsTab;
        private CountryMaintainerAlertsTabViewModel _alertsTab;
        private CountryMaintainerPortAlertTabViewModel _portAlertTab;
        private CountryMaintainerLogsTabViewModel _logsTab;
        private string _parentId;
        /// <summary>
        /// Read from parameters; it sets the title, hides Save and Cancel, and is passed to the
        /// details and alerts tabs.
        /// </summary>
        private bool _isViewMode;

        private CountryDetailViewModel _countryDetail;
        private TabCollectionViewModel _items;
        private bool _isSaveAndCancelVisible;
        private RelayCommand _saveCommand;

        #endregion

        #region Public Properties
        public bool IsViewMode
        {
            get { return _isViewMode; }
            set { Set(() => IsViewMode, ref _isViewMode, value); }
        }

        public CountryDetailViewModel CountryDetail
        {
            get { return _countryDetail; }
            set { Set(() => CountryDetail, ref _countryDetail, value); }
        }

        public TabCollectionViewModel Items
        {
            get { return _items; }
            set { Set(() => Items, ref _items, value); }
        }

        public bool IsSaveAndCancelVisible
        {
            get { return _isSaveAndCancelVisible; }
            set { Set(() => IsSaveAndCancelVisible, ref _isSaveAndCancelVisible, value); }
        }

        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        #endregion

        #region Constructor

        public AddEditCountryViewModel() : base("Add Country", "Add Country")
        {

        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Any earlier request's token is released before a new one is created, so a repeated
        /// refresh replaces the pending load. A blank id skips the service call, and a cancelled
        /// call leaves result null; both cases produce a blank CountryDetailViewModel.
        /// </summary>
        private async Task GetCountryDetailsById()
        {
            AddIsBusy();
            CountryDetail result = null;
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                if (!string.IsNullOrWhiteSpace(_countryId))
                {
                    result = await VMService.DataService.MaintainerService.GetCountryDetailById(_countryId, token);
                }                
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                // In finally, so the busy state is removed even when the service throws;
                // exceptions other than cancellation then leave this method before CountryDetail
                // is set.
                RemoveIsBusy();
            }

            if (result != null)
            {
                CountryDetail = new CountryDetailViewModel(result, NavigationContext);
            }
            else
            {
                CountryDetail = new CountryDetailViewModel(NavigationContext);
            }

            // Completing the country save continues in OnSaveExecuted; Cleanup removes this
            // handler.
            CountryDetail.SaveExecuted += OnSaveExecuted;
            CountryDetail.SetStartMarkDirty();
        }

        /// <summary>
        /// Only a non-null argument carrying true continues to the document save; false or null
        /// does nothing.
        /// </summary>
        private void OnSaveExecuted(object sender, EventArgs<bool> eventArgs)
        {
            if (eventArgs != null && eventArgs.Data)
            {
                SaveDocuments();
            }
        }

        private void SaveDocuments()
        {
            // The task is discarded, so this returns before the documents are saved and the view
            // is closed.
            _ = SaveDocumentsAsync();
        }

        /// <summary>
        /// Order matters: documents are saved first, then the busy state is removed, then the
        /// opener is notified and the view closes.
        /// </summary>
        private async Task SaveDocumentsAsync()
        {
            AddIsBusy();

            if (_alertsTab != null)
            {
                await _alertsTab.SaveDocuments();
            }

            RemoveIsBusy();

            // The message carries true on the _parentId token, so the opener learns that the save
            // finished.
            Messenger.Default.Send(true, _parentId);

            CloseAfterSave();
        }

        /// <summary>
        /// In a dictionary all three keys must be present or the indexer throws; the Save and
        /// Cancel visibility is recalculated even for a non-dictionary parameter.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is Dictionary<string, object> navitagionParameters)
            {
                _countryId = Convert.ToString(navitagionParameters["CountryId"]);
                IsViewMode = Convert.ToBoolean(navitagionParameters["IsViewMode"]);
                _parentId = Convert.ToString(navitagionParameters["ParentId"]);
            }
            IsSaveAndCancelVisible = IsViewMode ? false : true;
        }
        private void SetTabTitle()
        {
            // View mode takes precedence: IsViewMode true gives "View Country", a blank id gives
            // "Add Country", and any other id gives "Edit Country".
            Title = IsViewMode ? "View Country" : string.IsNullOrWhiteSpace(_countryId) ? "Add Country" : "Edit Country";
        }
        /// <summary>
        /// Tabs are built only while _items is null; later refreshes keep the existing tabs and
        /// reach them only through RefreshTabs.
        /// </summary>
        private void InitialiseTabs()
        {
            if (_items == null)
            {
                _detailsTab = new CountryMaintainerDetailsTabViewModel(NavigationContext, _countryDetail, IsViewMode)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                _alertsTab = new CountryMaintainerAlertsTabViewModel(NavigationContext, _countryDetail, IsViewMode)
                {
                    ExternalChanges = RaiseCommandChanges
                };

                // The port-alert tab gets no view-mode flag and no ExternalChanges hook, so its
                // edits do not affect SaveCommand.
                _portAlertTab = new CountryMaintainerPortAlertTabViewModel(NavigationContext, _countryDetail);

                Items = new TabCollectionViewModel(NavigationContext, true, _detailsTab, _alertsTab, _portAlertTab);
            }
        }

        private void RefreshTabs()
        {
            if (_items != null)
            {
                _items.Refresh(_countryId);
            }
        }

        /// <summary>
        /// For example, a dirty alerts tab with a clean details tab enables Save; with neither tab
        /// created, Save is disabled.
        /// </summary>
        private bool CanSave()
        {
            return (_detailsTab != null && _detailsTab.IsTabDirty()) || (_alertsTab != null && _alertsTab.IsTabDirty());
        }

        /// <summary>
        /// SaveAsync is started without waiting; closing happens later through SaveExecuted.
        /// </summary>
        private void Save()
        {
            if (Validate())
            {
                SaveAsync();
            }
        }
        private void SetSave()
        {
            if (_alertsTab != null)
            {
                _alertsTab.SetSave();
            }
        }
        /// <summary>
        /// The alerts tab is prepared before the country save so its state is set when SaveExecuted
        /// triggers the document save.
        /// </summary>
        private async Task SaveAsync()
        {
            SetSave();
            AddIsBusy();
            try
            {
                await _countryDetail.Save();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Tabs are built after the awaited load, so on the first refresh they receive the loaded
        /// _countryDetail.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            SetTabTitle();
            await GetCountryDetailsById();
            InitialiseTabs();
            RefreshTabs();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Each tab's Validate runs before the &amp;&amp; check, so every tab shows its errors even
        /// after an earlier tab fails.
        /// </summary>
        public override bool Validate()
        {
            bool isValid = true;

            if (_items != null && _items.Any())
            {
                _items.ToList().ForEach(item =>
                {
                    isValid = item.Validate() && isValid;
                });
            }

            return base.Validate() && isValid;
        }
        /// <summary>
        /// The SaveExecuted handler is removed before the country view model is cleaned up, and
        /// base.Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (_items != null)
            {
                _items.Cleanup();
                _items = null;
            }

            if (_detailsTab != null)
            {
                _detailsTab.Cleanup();
                _detailsTab = null;
            }

            if (_countryDetail != null)
            {
                _countryDetail.SaveExecuted -= OnSaveExecuted;
                _countryDetail.Cleanup();
                _countryDetail = null;
            }

            if (_alertsTab != null)
            {
                _alertsTab.Cleanup();
                _alertsTab = null;
            }
            if (_portAlertTab != null)
            {
                _portAlertTab.Cleanup();
                _portAlertTab = null;
            }
            if (_logsTab != null)
            {
                _logsTab.Cleanup();
                _logsTab = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
