/*
 * Manages the alerts tab of a country record and shares one CountryDetailViewModel with the
 * caller. Refresh creates AlertsList once and loads the entity's AlertDetail into it. SetSave
 * copies the edited alert entities back into Entity.AlertDetail. SaveDocuments copies PatId values
 * from that entity list onto rows that still lack one, uploads their attachments and raises
 * OnDocumentsUploaded. Changes reported by the collection are forwarded through ExternalChanges,
 * and IsTabDirty reports pending alert edits. Cleanup cleans the shared detail as well as the
 * list, so the caller must not use that detail afterwards.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Windows;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CountryMaintainer
{
    public class CountryMaintainerAlertsTabViewModel : TabItemViewModel<string>
    {
        #region Fields

        private bool _isViewMode;
        private CountryDetailViewModel _countryDetail;
        private CountryAlertCollectionViewModel _alertsList;
        /// <summary>
        /// Invoked whenever the alert collection reports a change, through RaiseExternalChanges;
        /// null means no listener.
        /// </summary>
        public Action ExternalChanges;
        /// <summary>
        /// Invoked at the end of each SaveDocuments call, after the attachment upload has finished.
        /// </summary>
        public Action OnDocumentsUploaded;
        #endregion
        #region Properties

        public bool IsViewMode
        {
            get
            {
                return _isViewMode;
            }
            set
            {
                Set(() => IsViewMode, ref _isViewMode, value);
            }
        }
        public CountryDetailViewModel CountryDetail
        {
            get
            {
                return _countryDetail;
            }
            set
            {
                Set(() => CountryDetail, ref _countryDetail, value);
            }
        }

        public CountryAlertCollectionViewModel AlertsList
        {
            get
            {
                return _alertsList;
            }
            set
            {
                Set(() => AlertsList, ref _alertsList, value);
            }
        }

        #endregion
        #region Constructor
        /// <summary>
        /// Only stores its arguments; no data loads until Refresh.
        /// </summary>
        public CountryMaintainerAlertsTabViewModel(INavigationContext context, CountryDetailViewModel countryDetail, bool isViewMode) : base(context, "ALERTS", true, false)
        {
            CountryDetail = countryDetail;
            IsViewMode = isViewMode;

        }

        #endregion
        #region Initialise
        private void InitialiseAlertsList()
        {
            // Guards against rebuilding, so repeated Refresh calls keep one collection and its
            // ExternalChanges hookup.
            if (_alertsList == null)
            {
                AlertsList = new CountryAlertCollectionViewModel(NavigationContext)
                {
                    ExternalChanges = RaiseExternalChanges
                };
            }
        }
        #endregion
        #region Save
        /// <summary>
        /// Rebuilds Entity.AlertDetail from scratch: the list is created if missing, cleared, then
        /// refilled with each row's Entity, so alerts removed from the collection also drop out of
        /// the entity. A null or empty collection leaves an empty list. Nothing happens when the
        /// detail or its Entity is null.
        /// </summary>
        public void SetSave()
        {
            if (_countryDetail != null && _countryDetail.Entity != null)
            {
                if (_countryDetail.Entity.AlertDetail == null)
                {
                    _countryDetail.Entity.AlertDetail = new List<CountryAlertDetail>();
                }

                _countryDetail.Entity.AlertDetail.Clear();
                if (_alertsList != null && _alertsList.Any())
                {
                    _countryDetail.Entity.AlertDetail.AddRange(_alertsList.Select(alert => alert.Entity));
                }
            }
        }

        public async Task SaveDocuments()
        {
            // For each entity alert, a collection row with the same RowIdentifier and a blank
            // PatId receives the entity's PatId through SetSourceId; rows that already carry a
            // PatId are left alone. Example: a new row with RowIdentifier 7 and a blank PatId
            // takes the PatId stored on entity alert 7.
            if (_countryDetail != null && _countryDetail.Entity != null && _countryDetail.Entity.AlertDetail != null && _countryDetail.Entity.AlertDetail.Any())
            {
                foreach (var alert in _countryDetail.Entity.AlertDetail)
                {
                    if (_alertsList.Any(item => string.IsNullOrWhiteSpace(item.PatId) && item.Entity.RowIdentifier == alert.RowIdentifier))
                    {
                        var selectedAlert = _alertsList.FirstOrDefault(item => item.Entity.RowIdentifier == alert.RowIdentifier);
                        if (selectedAlert != null)
                        {
                            selectedAlert.SetSourceId(alert.PatId);
                        }
                    }
                }
            }

            if (_alertsList != null)
            {
                // The upload is awaited, so OnDocumentsUploaded fires only after it completes; an
                // exception here skips that notification.
                await _alertsList.UploadAttachments();
            }

            RaiseOnDocumentsUploaded();
        }
        #endregion

        #region Raise Events
        private void RaiseOnDocumentsUploaded()
        {
            if (OnDocumentsUploaded != null)
            {
                OnDocumentsUploaded();
            }
        }

        /// <summary>
        /// Passes the entity's AlertDetail, which may be null, straight to the collection; skipped
        /// when the detail, its Entity or the collection is missing.
        /// </summary>
        private void AddAlerts()
        {
            if (_countryDetail != null && _countryDetail.Entity != null && _alertsList != null)
            {
                _alertsList.AddAlerts(_countryDetail.Entity.AlertDetail);
            }
        }
        private void RaiseExternalChanges()
        {
            if (ExternalChanges != null)
            {
                ExternalChanges();
            }
        }
        #endregion
        #region Logic
        /// <summary>
        /// True when the collection itself is flagged dirty or any single alert reports
        /// IsAlertDirty; false before Refresh has created the collection.
        /// </summary>
        public bool IsTabDirty()
        {
            return _alertsList != null &&
                   (_alertsList.IsDirty ||
                   _alertsList.Any(alert => alert.IsAlertDirty()));
        }
        #endregion
        #region Overrides

        /// <summary>
        /// The order matters: the collection must exist before AddAlerts, which otherwise does
        /// nothing.
        /// </summary>
        public override void Refresh(string parameter)
        {
            InitialiseAlertsList();
            AddAlerts();
        }

        protected override void OnSelected()
        {
            if (CountryDetail != null)
            {
            }

            base.OnSelected();
        }
        #endregion
        #region Cleanup

        public override void Cleanup()
        {
            if (_countryDetail != null)
            {
                _countryDetail.Cleanup();
                _countryDetail = null;
            }

            if (_alertsList != null)
            {
                _alertsList.Cleanup();
                _alertsList = null;
            }
            // Drops the owner's handlers so that no further notification reaches them after
            // cleanup.
            ExternalChanges = null;
            OnDocumentsUploaded = null;
            base.Cleanup();
        }

        #endregion
    }
}
