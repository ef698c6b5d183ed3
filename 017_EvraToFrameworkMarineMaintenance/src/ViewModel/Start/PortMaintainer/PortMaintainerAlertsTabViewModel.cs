using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ObjectBuilder2;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    /// <summary>
    /// Tab that edits the port's alerts and writes them back into the port record; it stays empty
    /// until Refresh builds the alert list.
    /// </summary>
    public class PortMaintainerAlertsTabViewModel : TabItemViewModel<string>
    {
        #region Public Actions

        public Action ExternalChanges;
        public Action OnDocumentsUploaded;

        #endregion

        #region Private Properties

        /// <summary>
        /// Shared with the other port tabs and cleaned up by this tab's Cleanup.
        /// </summary>
        private PortDetailsViewModel _portDetail;

        private PortAlertCollectionViewModel _alertsList;

        private bool _isInViewMode;

        #endregion


        #region Public Properties

        /// <summary>
        /// Gets or sets the port detail.
        /// </summary>
        /// <value>
        /// The port detail.
        /// </value>
        public PortDetailsViewModel PortDetail
        {
            get { return _portDetail; }
            set { Set(() => PortDetail, ref _portDetail, value); }
        }

        /// <summary>
        /// Gets or sets the alerts list.
        /// </summary>
        /// <value>
        /// The alerts list.
        /// </value>
        public PortAlertCollectionViewModel AlertsList
        {
            get { return _alertsList; }
            set { Set(() => AlertsList, ref _alertsList, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is in view mode.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is in view mode; otherwise, <c>false</c>.
        /// </value>
        public bool IsInViewMode
        {
            get { return _isInViewMode; }
            set { Set(() => IsInViewMode, ref _isInViewMode, value); }
        }

        #endregion

        #region Constructors

        public PortMaintainerAlertsTabViewModel(INavigationContext context, PortDetailsViewModel portDetail, bool isInViewMode) : base(context, "ALERTS", true, false)
        {
            PortDetail = portDetail;
            IsInViewMode = isInViewMode;
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// Refreshes the specified parameter and create new instances for list.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(string parameter)
        {
            // The list is created only once, so a later Refresh reuses it and passes the port's
            // alerts to it again.
            InitialiseAlertsList();
            AddAlerts();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialises the alert list.
        /// </summary>
        private void InitialiseAlertsList()
        {
            if (_alertsList == null)
            {
                AlertsList = new PortAlertCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseExternalChanges,
                };
            }
        }
        /// <summary>
        /// Sets the save.
        /// </summary>
        public void SetSave()
        {
            // Does nothing without a port record or an alert list; with both, the alerts are replaced
            // outright by the current list, so an empty list clears them.
            if (_portDetail != null && _portDetail.Entity != null && _alertsList != null)
            {
                if (_portDetail.Entity.PortAlerts == null)
                {
                    _portDetail.Entity.PortAlerts = new List<PortAlertDetail>();
                }
                _portDetail.Entity.PortAlerts.Clear();

                // An empty list leaves PortAlerts empty after the
                // Clear.
                if (_alertsList != null && _alertsList.Any())
                {
                    _portDetail.Entity.PortAlerts.AddRange(_alertsList.Select(alert => alert.Entity));
                }
            }
        }

        /// <summary>
        /// Call after the port record has been saved, so that newly created alerts carry the
        /// identifiers needed to attach their documents.
        /// </summary>
        public async Task SaveDocuments()
        {
            if (this._portDetail != null && this._portDetail.Entity != null
                && this._portDetail.Entity.PortAlerts != null && this._portDetail.Entity.PortAlerts.Any() && this._alertsList != null)
            {
                foreach (var alert in this._portDetail.Entity.PortAlerts)
                {
                    // Only alerts that have no PatId yet in the list, matched on RowIdentifier,
                    // take the id from the saved record; alerts that already have one keep it.
                    if (this._alertsList.Any(item => string.IsNullOrWhiteSpace(item.PatId) && item.Entity.RowIdentifier == alert.RowIdentifier))
                    {
                        var selectedAlert = this._alertsList.FirstOrDefault(item => item.Entity.RowIdentifier == alert.RowIdentifier);

                        if (selectedAlert != null)
                        {
                            selectedAlert.SetSourceId(alert.PatId);
                        }
                    }
                }
            }

            if (this._alertsList != null)
            {
                // Uploads run after the ids are copied, so attachments of new alerts go under
                // their saved id.
                await this._alertsList.UploadAttachments();
            }
            // Raised even when there is no list or nothing to upload, so listeners always learn
            // that the save finished.
            RaiseOnDocumentsUploaded();
        }

        private void RaiseOnDocumentsUploaded()
        {
            if (OnDocumentsUploaded != null)
            {
                OnDocumentsUploaded();
            }
        }

        /// <summary>
        /// Adds the alerts.
        /// </summary>
        private void AddAlerts()
        {
            if (_portDetail != null && _portDetail.Entity != null && _alertsList != null)
            {
                _alertsList.AddAlerts(_portDetail.Entity.PortAlerts);
            }
        }

        /// <summary>
        /// Raises the external changes.
        /// </summary>
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }

        /// <summary>
        /// Determines whether [is tab dirty].
        /// </summary>
        /// <returns>
        ///   <c>true</c> if [is tab dirty]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsTabDirty()
        {
            // A tab that was never opened has no list and so never counts as dirty.
            return _alertsList != null && (_alertsList.IsDirty || _alertsList.Any(alert => alert.IsAlertDirty()));
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public override void Cleanup()
        {
            // The port detail is cleaned up here, so any other tab holding the same instance keeps
            // a cleaned-up object.
            if (_portDetail != null)
            {
                _portDetail.Cleanup();
                _portDetail = null;
            }
            if (_alertsList != null)
            {
                if (_alertsList.Any())
                {
                    // Each alert is cleaned up before the collection that holds it.
                    _alertsList.ForEach(x => x.Cleanup());
                }
                _alertsList.Cleanup();
                _alertsList = null;
            }
            ExternalChanges = null;

            this.OnDocumentsUploaded = null;
            base.Cleanup();
        }

        #endregion
    }
}
