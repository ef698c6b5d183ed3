/*
 * Drives the add, edit or view screen for one port-type location, whose content is spread over
 * five tabs. RefreshAsync reads the navigation parameter, sets the title, loads the port record or
 * creates a blank one, then builds the tabs around that single shared PortDetailsViewModel and
 * refreshes them. Saving runs as a chain. CanSave watches the dirty state of three tabs, Save
 * validates, each tab pushes its edits into the shared record, and the record saves. The record's
 * SaveExecuted event then triggers the alert document save, a list refresh message to the parent,
 * and closing. Cleanup detaches the event and releases every tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.ViewModel;
using System.Runtime.CompilerServices;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Helpers;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Maintainer;
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.PortMaintainer
{
    /// <summary>
    /// Holds one port record and the tab view models that edit it. All editable tabs share the same
    /// PortDetailsViewModel instance.
    /// </summary>
    public class AddEditPortViewModel : BaseNavigationViewModel
    {
        #region Fields 
        /// <summary>
        /// An empty or null value means a new port is being added. It is also the key for loading,
        /// for refreshing the tabs and for the audit log tab.
        /// </summary>
        private String _portId;
        /// <summary>
        /// Location type key copied from the incoming PortDetails. It decides the title, whether a
        /// country is required and the company tab's title.
        /// </summary>
        private String _locType;
        /// <summary>
        /// Description matched to _locType in SetTabTitle. It stays null when no PortLocationType
        /// key matches.
        /// </summary>
        private String _portLocationType;
        private PortMaintainerDetailsTabViewModel _detailsTab;
        private PortMaintainerAlertsTabViewModel _alertsTab;
        private PortMaintainerCompaniesAtPortTabViewModel _companyTab;
        private PortMaintainerYardTabViewModel _yardTab;
        private PortMaintainerAuditLogTabViewModel _auditLogTab;
        /// <summary>
        /// These two flags are set from the parameter and applied in RefreshTabs to preselect the
        /// alerts tab or the yard tab.
        /// </summary>
        private Boolean _isPortAlertSelected;
        private Boolean _isShipYardSelected;
        private PortDetailsViewModel _portDetail;
        private TabCollectionViewModel _items;
        private Boolean _isInViewMode;
        private RelayCommand _saveCommand;
        #endregion

        #region Properties
        public PortDetailsViewModel PortDetail
        {
            get { return this._portDetail; }
            set
            {
                this.Set(() => this.PortDetail, ref this._portDetail, value);
            }
        }
        public TabCollectionViewModel Items
        {
            get { return this._items; }
            set
            {
                this.Set(() => this.Items, ref this._items, value);
            }
        }
        public bool IsInViewMode
        {
            get { return this._isInViewMode; }
            set { this.Set(() => IsInViewMode, ref this._isInViewMode, value); }
        }

        /// <summary>
        /// Created on first access. Its CanSave result is re-queried whenever RaiseCommandChanges
        /// runs, which every ExternalChanges hook triggers.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return
                    this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }
        #endregion

        #region Constructor

        /// <summary>
        /// "Add Port" is only the starting title. SetTabTitle replaces it once a location type is
        /// known.
        /// </summary>
        public AddEditPortViewModel()
            : base("Add Port", "Add Port", null)
        { }

        /// <summary>
        /// The steps must run in this order. The title needs the extracted id and type, and the
        /// tabs take _portDetail when they are built, so details must load first.
        /// </summary>
        public override async Task RefreshAsync(Object parameter)
        {
            this.ExtractParameters(parameter);
            this.SetTabTitle();

            // Releasing the previous token before creating a new one lets a newer refresh
            // supersede an older one that is still loading.
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await Task.WhenAll(this.GetPortDetailsById(token));
            this.InitialiseTabs();
            this.RefreshTabs();
        }

        public override void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this._saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// The form "item.Validate() &amp;&amp; isValid" runs Validate on every tab even after one
        /// fails, so each tab can show its own errors. For example, if tab 1 fails, tab 2 is still
        /// validated and the result is false.
        /// </summary>
        public override Boolean Validate()
        {
            Boolean isValid = true;
            if (this._items != null && this._items.Any())
            {
                this._items.ToList().ForEach(item => { isValid = item.Validate() && isValid; });
            }

            return base.Validate() && isValid;
        }

        /// <summary>
        /// Dirty state is cleared on the parent context, on this context, on the port details and
        /// on the view model itself before base.Close runs.
        /// </summary>
        public override void Close()
        {
            if (this.NavigationContext != null)
            {
                if (this.NavigationContext.ParentNavigationContext != null)
                    this.NavigationContext.ParentNavigationContext.ClearIsDirty();
                this.NavigationContext.ClearIsDirty();
            }

            if (this.PortDetail != null)
            {
                this.PortDetail.ClearIsDirty();
            }
            this.ClearIsDirty();

            base.Close();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Get Port Details 
        /// </summary>
        private async Task GetPortDetailsById(CancellationToken token)
        {
            // The busy counter is incremented here and always decremented in the finally block,
            // even on cancellation.
            this.AddIsBusy();
            PortDetails res = null;
            try
            {

                // With no id, no service call is made. res stays null and a blank record is
                // created below.
                if (!String.IsNullOrWhiteSpace(this._portId))
                {
                    res = await this.VMService.DataService.MaintainerService.GetPortDetailsById(this._portId, token);
                }
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled load also leaves res null, so it falls through to the blank-record
            // branch.
            if (res != null)
            {
                // ExternalChanges routes edits in the record back to RaiseCommandChanges, which
                // re-evaluates SaveCommand.
                this.PortDetail = new PortDetailsViewModel(res, this.NavigationContext)
                {
                    ExternalChanges = this.RaiseCommandChanges
                };
            }
            else
            {
                this.PortDetail = new PortDetailsViewModel(this.NavigationContext)
                {
                    ExternalChanges = this.RaiseCommandChanges
                };
                // A new record starts with the location type key and description taken from the
                // navigation parameter.
                this.PortDetail.PlaIdLocationType = this._locType;
                this.PortDetail.LocationType = this._portLocationType;
            }

            // A country is required when the type key is empty or equals the LOCATION key. For any
            // other type key the flag is false.
            this.PortDetail.CountryRequired = String.IsNullOrWhiteSpace(this.PortDetail.PlaIdLocationType) || this.PortDetail.PlaIdLocationType == PortLocationType.LOCATION.GetKeyValue();
            this.PortDetail.CreateValidationForStartDate();

            //Subscribe to events
            this.PortDetail.SaveExecuted += this.OnSaveExecuted;
        }

        /// <summary>
        /// Create request 
        /// </summary>
        private CompanyPortMapRequest GetRequest()
        {
            return new CompanyPortMapRequest()
            {
                PortId = this._portId,
                CompTypeList = new List<String>
                                {
                                    CompanyTypeEnum.COUNTRY.GetKeyValue(),
                                    CompanyTypeEnum.LOCATION.GetKeyValue()
                                }
            };
        }

        /// <summary>
        /// Only a MarineMaintenanceParameter is read. Any other parameter leaves all fields
        /// unchanged. The id and type are updated only when SharedObject is a PortDetails.
        /// </summary>
        private void ExtractParameters(Object parameter)
        {
            if (parameter is MarineMaintenanceParameter)
            {
                MarineMaintenanceParameter param = (MarineMaintenanceParameter)parameter;

                if (param != null)
                {
                    this.IsInViewMode = param.IsInViewMode;
                    this._isPortAlertSelected = param.IsPortAlertSelected;
                    this._isShipYardSelected = param.IsShipYardSelected;

                    if (param.SharedObject != null && param.SharedObject is PortDetails)
                    {
                        PortDetails port = param.SharedObject as PortDetails;

                        if (port != null)
                        {
                            this._portId = port.PortIdentifier;
                            this._locType = port.PlaIdLocationType;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does nothing when _locType is empty, so the title remains "Add Port". For example, a
        /// known type with a non-empty id outside view mode gives "Edit " followed by the type
        /// description.
        /// </summary>
        private void SetTabTitle()
        {
            if (!String.IsNullOrWhiteSpace(this._locType))
            {
                // Get port type
                foreach (var portType in EnumsHelper.GetValues<PortLocationType>())
                {
                    if (portType.GetKeyValue() == this._locType)
                    {
                        this._portLocationType = portType.GetDescription();
                        break;
                    }
                }

                if (this._isInViewMode)
                {
                    this.Title = "View " + this._portLocationType;
                }
                else
                {
                    this.Title = (String.IsNullOrWhiteSpace(this._portId) ? "Add " : "Edit ") + this._portLocationType;
                }
            }
        }
        /// <summary>
        /// Initialise tabs
        /// </summary>
        private void InitialiseTabs()
        {
            // The tabs are built only on the first refresh. Later refreshes reuse the existing tab
            // instances.
            if (this._items == null)
            {
                this._detailsTab = new PortMaintainerDetailsTabViewModel(this.NavigationContext, this._portDetail, this._isInViewMode)
                {
                    ExternalChanges = this.RaiseCommandChanges
                };

                this._alertsTab = new PortMaintainerAlertsTabViewModel(this.NavigationContext, this._portDetail, this._isInViewMode)
                {
                    ExternalChanges = this.RaiseCommandChanges
                };

                this._companyTab = new PortMaintainerCompaniesAtPortTabViewModel(this.NavigationContext, this._portDetail, this._isInViewMode)
                {
                    ExternalChanges = this.RaiseCommandChanges
                };

                // The yard tab gets the list refresh callback instead of an ExternalChanges hook,
                // and it does not count toward CanSave.
                this._yardTab = new PortMaintainerYardTabViewModel(this.NavigationContext, this._portDetail, this._isInViewMode, this.RefreshPortList);

                // The audit log tab receives only the port id, not the shared record.
                this._auditLogTab = new PortMaintainerAuditLogTabViewModel(this.NavigationContext, this._portId);

                this.Items = new TabCollectionViewModel(this.NavigationContext, true, this._detailsTab, this._alertsTab, this._companyTab, this._yardTab, this._auditLogTab);
            }

            // For any non-empty type other than LOCATION, the company tab is relabelled.
            if (!String.IsNullOrWhiteSpace(this._locType) && this._locType != PortLocationType.LOCATION.GetKeyValue())
            {
                this._companyTab.Title = "COMPANIES AT LOCATION";
            }
        }

        /// <summary>
        /// Tab selection happens after the refresh. If both flags are set, the yard tab is selected
        /// last.
        /// </summary>
        private void RefreshTabs()
        {
            if (this._items != null)
            {
                this._items.Refresh(this._portId);
            }

            if (this._isPortAlertSelected && this._alertsTab != null)
            {
                this._alertsTab.IsSelected = true;
            }

            if (this._isShipYardSelected && this._yardTab != null)
            {
                this._yardTab.IsSelected = true;
            }
        }

        /// <summary>
        /// Can Save command execution
        /// </summary>
        private Boolean CanSave()
        {
            // Saving is enabled when any of the details, alerts or companies tabs is dirty. The
            // yard and audit log tabs are ignored.
            return (this._detailsTab != null && this._detailsTab.IsTabDirty()) || (this._alertsTab != null && this._alertsTab.IsTabDirty()) || (this._companyTab != null && this._companyTab.IsTabDirty());
        }

        /// <summary>
        /// Save port
        /// </summary>
        private void Save()
        {
            // Nothing is saved if validation fails. The save task is started and not awaited.
            if (this.Validate())
            {
                var saveTask = this.SaveAsync();
            }
        }

        /// <summary>
        /// Each tab copies its pending edits into the shared record. The details tab also handles
        /// transfer location details. This must happen before the record itself saves.
        /// </summary>
        private void SetSave()
        {
            // Save Details Tab
            if (this._detailsTab != null)
            {
                this._detailsTab.SetSave();
                this._detailsTab.SaveUpdateTransferLocationDetails();
            }

            //Save Alert Tab
            if (this._alertsTab != null)
            {
                this._alertsTab.SetSave();
            }

            // Save Companies at Port Tab
            if (this._companyTab != null)
            {
                this._companyTab.SetSave();
            }

        }

        /// <summary>
        /// Save Async definition
        /// </summary>
        private async Task SaveAsync()
        {
            // SetSave runs first so the record being saved already includes every tab's changes.
            this.SetSave();

            this.AddIsBusy();
            try
            {
                await this._portDetail.Save();
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Only a successful save, where Data is true, leads to saving documents and closing. A
        /// failed save leaves the view open.
        /// </summary>
        private void OnSaveExecuted(Object sender, EventArgs<Boolean> e)
        {
            if (e != null && e.Data)
            {
                this.SaveDocuments();
            }
        }

        private void SaveDocuments()
        {
            var saveDocumentsTask = this.SaveDocumentsAsync();
        }

        /// <summary>
        /// Alert documents are saved only after the port record save has succeeded. After that the
        /// parent list is refreshed and the view closes.
        /// </summary>
        private async Task SaveDocumentsAsync()
        {
            this.AddIsBusy();

            if (this._alertsTab != null)
            {
                await this._alertsTab.SaveDocuments();
            }

            this.RemoveIsBusy();

            // refresh list
            this.RefreshPortList();

            this.CloseAfterSave();
        }

        /// <summary>
        /// Sends a true SelectionMessage addressed with the parent context's ID, or with an empty
        /// string when there is no parent context.
        /// </summary>
        private void RefreshPortList()
        {
            Messenger.Default.Send<SelectionMessage<bool>>(new SelectionMessage<bool>(true, this.NavigationContext != null && this.NavigationContext.ParentNavigationContext != null ? this.NavigationContext.ParentNavigationContext.ID : string.Empty));
        }

        /// <summary>
        /// The SaveExecuted handler is detached before the record is cleaned up. Each field is set
        /// to null so later calls to CanSave or RaiseCommandChanges find no tabs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._items != null)
            {
                this._items.Cleanup();
                this._items = null;
            }

            if (this._detailsTab != null)
            {
                this._detailsTab.Cleanup();
                this._detailsTab = null;
            }

            // Unsubscribe the events
            if (this._portDetail != null)
            {
                this._portDetail.SaveExecuted -= this.OnSaveExecuted;
                this._portDetail.Cleanup();
                this._portDetail = null;
            }

            //Cleanup alerts Tab
            if (this._alertsTab != null)
            {
                this._alertsTab.Cleanup();
                this._alertsTab = null;
            }


            //Cleanup Companies At Port Tab
            if (this._companyTab != null)
            {
                this._companyTab.Cleanup();
                this._companyTab = null;
            }

            //Cleanup Yard Info Tab
            if (this._yardTab != null)
            {
                this._yardTab.Cleanup();
                this._yardTab = null;
            }

            // Cleanup audit log Tab
            if (this._auditLogTab != null)
            {
                this._auditLogTab.Cleanup();
                this._auditLogTab = null;
            }

            this._saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
