/*
 * Holds one port's activity details and its port alerts for an expandable acknowledge view, and
 * reports alert selection to its owner. AddAlerts wraps each PortAlertDetail in a
 * PortAlertDetailViewModel inside a new PortAlertCollection. It wires that collection's selection
 * callback to OnSelectedAlertChanged, which forwards a non-null selection through
 * OnSelectedItemChanged with this instance as the argument. The query methods read the same
 * _alerts collection to report pending alerts and the PatId values still awaiting acknowledgement.
 * Because AddAlerts replaces the collection, callbacks set by SethasAcknowledgeChanged and any
 * default selection must be applied after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class AcknowledgeExpanderViewModel : BaseViewModel
    {
        private string _activityId;
        private PortAlertCollection _alerts;
        private string _activityName;
        private string _countryId;
        private string _portName;
        private string _portId;
        private DateTime? _activityDate;

        /// <summary>
        /// Set by the owner to learn which expander had an alert selected; in this class it is
        /// invoked only for non-null selections.
        /// </summary>
        public Action<AcknowledgeExpanderViewModel> OnSelectedItemChanged;
        public String ActivityId { get { return this._activityId; } set { this.Set(() => this.ActivityId, ref this._activityId, value); } }
        public PortAlertCollection Alerts { get { return this._alerts; } set { this.Set(() => this.Alerts, ref this._alerts, value); } }
        /// <summary>
        /// Read-only label taken from PortName; it has no backing field of its own.
        /// </summary>
        public String ExpanderName { get { return this.PortName; } }
        public String ActivityName { get { return this._activityName; } set { this.Set(() => this.ActivityName, ref this._activityName, value); } }
        public String CountryId { get { return this._countryId; } set { this.Set(() => this.CountryId, ref this._countryId, value); } }
        public String PortName { get { return this._portName; } set { this.Set(() => this.PortName, ref this._portName, value); } }
        public String PortId { get { return this._portId; } set { this.Set(() => this.PortId, ref this._portId, value); } }
        public DateTime? ActivityDate { get { return this._activityDate; } set { this.Set(() => this.ActivityDate, ref this._activityDate, value); } }

        public AcknowledgeExpanderViewModel(INavigationContext navigationContext) : base(navigationContext)
        {
        }

        /// <summary>
        /// Parameterless constructor for the designer; the sample values are filled in only in
        /// design mode.
        /// </summary>
        public AcknowledgeExpanderViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (this.IsInDesignMode)
            {
                this.ActivityName = "Load Port";
                this.CountryId = "IND";
                this.PortName = "Goa";
                this.ActivityDate = DateTime.Now;
            }
        }
        /// <summary>
        /// A null or empty list leaves the existing Alerts untouched, so earlier alerts are not
        /// cleared.
        /// </summary>
        public void AddAlerts(List<PortAlertDetail> alerts)
        {
            if (alerts != null && alerts.Any())
            {
                this.Alerts = new PortAlertCollection(this.NavigationContext) { OnSelectedAlertChanged = OnSelectedAlertChanged };
                this.Alerts.AddRange(alerts.Select(alert => new PortAlertDetailViewModel(alert, NavigationContext)).AsEnumerable());
            }
        }
        /// <summary>
        /// Clearing the selection, as UnselectAlerts does, passes null here and therefore raises
        /// nothing.
        /// </summary>
        private void OnSelectedAlertChanged(PortAlertDetailViewModel alert)
        {
            if (alert != null)
            {
                this.RaiseOnSelectedItemChanged();
            }
        }
        public void UnselectAlerts()
        {
            if (this.Alerts != null && this.Alerts.SelectedItem != null)
            {
                this.Alerts.SelectedItem = null;
            }
        }
        private void RaiseOnSelectedItemChanged()
        {
            if (this.OnSelectedItemChanged != null)
            {
                this.OnSelectedItemChanged(this);
            }
        }
        public Boolean HasAnyPendingAlert()
        {
            return _alerts != null && _alerts.Any(alert => !alert.IsAcknowledged);
        }
        public Boolean HasAnyAlert()
        {
            return _alerts != null && _alerts.Any();
        }
        /// <summary>
        /// Returns PatId values of alerts that are both unacknowledged and have HasAcknowledge set.
        /// It returns an empty list when there are none or when no alerts are loaded.
        /// </summary>
        public List<String> GetAlertIds()
        {
            if (_alerts != null && _alerts.Any(alert => !alert.IsAcknowledged && alert.HasAcknowledge))
            {
                return _alerts.Where(alert => !alert.IsAcknowledged && alert.HasAcknowledge).Select(alert => alert.PatId).ToList();
            }
            return new List<string>();
        }
        /// <summary>
        /// With isForCan true this matches GetAlertIds. With false it returns ids only when every
        /// alert is unacknowledged with HasAcknowledge set: for three such alerts it returns three
        /// ids, but if one is already acknowledged it returns an empty list.
        /// </summary>
        public List<String> GetAlertStatus(bool isForCan) //can - true, else false
        {
            if (isForCan && _alerts != null && _alerts.Any(alert => !alert.IsAcknowledged && alert.HasAcknowledge))
            {
                return _alerts.Where(alert => !alert.IsAcknowledged && alert.HasAcknowledge).Select(alert => alert.PatId).ToList();
            }
            else if (!isForCan && _alerts != null && _alerts.All(alert => !alert.IsAcknowledged && alert.HasAcknowledge))
            {
                return _alerts.Where(alert => !alert.IsAcknowledged && alert.HasAcknowledge).Select(alert => alert.PatId).ToList();
            }
            return new List<string>();
        }
        /// <summary>
        /// Attaches the callback to each alert currently loaded; a later AddAlerts call builds a
        /// fresh collection whose alerts do not receive it.
        /// </summary>
        public void SethasAcknowledgeChanged(Action onHasAcknowledgeChanged)
        {
            if (_alerts != null && _alerts.Any())
            {
                _alerts.ToList().ForEach(x => x.OnHasAcknowledgeChanged = onHasAcknowledgeChanged);
            }
        }
        /// <summary>
        /// Picks the first alert in collection order; with no alerts loaded the current selection
        /// is left as it is.
        /// </summary>
        public void SelectDefaultAlert()
        {

            if (_alerts != null && _alerts.Any())
            {
                _alerts.SelectedItem = _alerts.FirstOrDefault();
            }
        }
        public override void Cleanup()
        {
            // After cleanup _alerts is null, so HasAnyAlert and HasAnyPendingAlert return false
            // and the id queries return empty lists.
            if (this._alerts != null)
            {
                this._alerts.Cleanup();
                this._alerts = null;
            }
            base.Cleanup();
        }
    }
}
