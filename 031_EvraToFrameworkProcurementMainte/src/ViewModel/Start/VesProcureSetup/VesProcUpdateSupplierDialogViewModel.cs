/*
 * Edits the spare and service suppliers attached to one vessel component in a dialog. Refresh
 * reads the vessel id, component id and view flag from the navigation parameters, then starts
 * loading the supplier rows and the current user. Loaded rows are split into SpareList and
 * ServicesList by their Mla_Id_Attribute. The edit commands open an add-supplier dialog; its
 * choice comes back through the messenger and goes to whichever list was last edited. Any addition
 * or removal marks the model dirty, which enables Save, and Save sends both lists in one request,
 * then closes the dialog on success.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesProcureSetup
{
    public class VesProcUpdateSupplierDialogViewModel : BaseNavigationViewModel
    {
        #region Members

        /// <summary>
        /// Filled by GetLoggedInUser and stamped on every row of the save request; stays null when
        /// no user or display name came back.
        /// </summary>
        private string _userId;
        /// <summary>
        /// Taken from the "ComponentIds" parameter; both the supplier fetch and the save request's
        /// ptrId use it.
        /// </summary>
        private string _componentId;
        /// <summary>
        /// Set by the edit command that opened the add-supplier dialog; OnAttachSupplierPopupClosed
        /// reads it to choose the target list.
        /// </summary>
        private bool _isSelectSpareSupplier;
        private string _vesselId;
        private bool _isView;
        private AttachSupplierDetailCollectionViewModel _spareList;
        private AttachSupplierDetailCollectionViewModel _servicesList;
        /// <summary>
        /// Rebuilt on each edit command from whichever list is being edited, spare or services.
        /// </summary>
        private List<string> serviceSuppliersCompanyIds;

        #endregion

        #region Properties
        public bool IsView
        {
            get
            {
                return _isView;
            }
            set
            {
                Set(() => IsView, ref _isView, value);
            }
        }

        public AttachSupplierDetailCollectionViewModel SpareList
        {
            get
            {
                return _spareList;
            }
            set
            {
                Set(() => SpareList, ref _spareList, value);
            }
        }
        public AttachSupplierDetailCollectionViewModel ServicesList
        {
            get
            {
                return _servicesList;
            }
            set
            {
                Set(() => ServicesList, ref _servicesList, value);
            }
        }

        #endregion

        #region Commands

        private RelayCommand _editSpareSupplierCommand;
        public RelayCommand EditSpareSupplierCommand
        {
            get
            {
                return _editSpareSupplierCommand ?? (_editSpareSupplierCommand = new RelayCommand(EditSpareSupplier));
            }
        }

        private RelayCommand _editServiceSupplierCommand;
        public RelayCommand EditServiceSupplierCommand
        {
            get
            {
                return _editServiceSupplierCommand ?? (_editServiceSupplierCommand = new RelayCommand(EditServiceSupplier));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Save is enabled only while IsDirty; RaiseCommandChanges asks the command to
                // re-query it after each change.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveSupplier, CanSave));
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The lists are created before the messenger registrations, so a reply from the
        /// add-supplier dialog always has a list to go into.
        /// </summary>
        public VesProcUpdateSupplierDialogViewModel()
            : base("", "", null)
        {
            SpareList = new AttachSupplierDetailCollectionViewModel(NavigationContext);
            ServicesList = new AttachSupplierDetailCollectionViewModel(NavigationContext);

            // These token and handler pairs match the Unregister calls in Cleanup.
            Messenger.Default.Register<ComponentSupplierDetailResponseViewModel>(this, "AttachSupplierToken", OnAttachSupplierPopupClosed);
            // The string payload is ignored; any removal only marks the model dirty and refreshes
            // Save.
            Messenger.Default.Register<string>(this, "RemoveSupplierToken", EnableSave);
        }

        #endregion

        #region Utility methods

        public override void RaiseCommandChanges()
        {
            // The command is created lazily by its getter, so it may not exist yet when this runs.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void Refresh(object parameter)
        {
            // A parameter key that is missing leaves the field's earlier value in place.
            if (parameter is Dictionary<string, object> navigationParameters)
            {
                if (navigationParameters.ContainsKey("VesselId"))
                {
                    _vesselId = navigationParameters["VesselId"] as string;
                }

                if (navigationParameters.ContainsKey("ComponentIds"))
                {
                    _componentId = navigationParameters["ComponentIds"] as string;
                }

                if (navigationParameters.ContainsKey("View"))
                {
                    object viewState = navigationParameters["View"];
                    // A View value that is null or not a bool leaves IsView as it was, but the
                    // title is still set from it.
                    if (viewState != null && viewState is bool)
                    {
                        IsView = (bool)viewState;
                    }
                    Title = IsView ? "Update Supplier Details" : "View Supplier Details";
                }
            }

            // The old token is released and a new one shared by both loads below.
            ReleaseCurrentCancelationToken();
            System.Threading.CancellationToken token = CreateCurrentCancelationToken();
            // The returned task is not awaited, so Refresh returns while the supplier load is
            // still running.
            Task task = GetSuppliersDetails(token);

            GetLogInUser(token);
        }

        async private void GetLogInUser(System.Threading.CancellationToken token)
        {
            await GetLoggedInUser(token);
        }
        /// <summary>
        /// A cancelled lookup is swallowed, leaving reportedBy null so _userId ends up null;
        /// ConfigureAwait(true) resumes on the captured context.
        /// </summary>
        private async Task GetLoggedInUser(System.Threading.CancellationToken token)
        {
            User reportedBy = null;
            AddIsBusy();
            try
            {
                reportedBy = await VMService.UserSessionData.GetCurrentUser().ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A user whose display name is blank is treated the same as no user.
            if (reportedBy != null && !string.IsNullOrWhiteSpace(reportedBy.UserDisplayName))
            {
                _userId = reportedBy.UserId;
            }
            else
            {
                _userId = null;
            }
        }

        private void EnableSave(string obj)
        {
            AddIsDirty();
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            return IsDirty;
        }

        /// <summary>
        /// Routes the chosen supplier by the flag set by the last edit command; for example, after
        /// EditServiceSupplier the row goes to ServicesList and ServiceCount rises by one.
        /// </summary>
        void OnAttachSupplierPopupClosed(ComponentSupplierDetailResponseViewModel selectedSupplier)
        {
            AddIsDirty();
            if (_isSelectSpareSupplier)
            {
                if (SpareList != null)
                {
                    SpareList.Add(selectedSupplier);
                    SpareList.SpareCount++;
                }
            }
            else
            {
                if (ServicesList != null)
                {
                    ServicesList.Add(selectedSupplier);
                    ServicesList.ServiceCount++;
                }
            }
            RaiseCommandChanges();
        }

        private void EditSpareSupplier()
        {
            _isSelectSpareSupplier = true;

            serviceSuppliersCompanyIds = new List<string>();

            // Only rows not marked deleted contribute their Cad_AttributeValue to the CompanyId
            // list handed to the dialog.
            foreach (ComponentSupplierDetailResponseViewModel componentSupplier in SpareList)
            {
                if (!componentSupplier.IsDeleted)
                {
                    serviceSuppliersCompanyIds.Add(componentSupplier.Cad_AttributeValue);
                }
            }
            // IsAddSupplier is false here, and IsDefaultSpareSelected carries which list is being
            // edited.
            Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                { { "ParentId", ID },
                  { "IsDefaultSpareSelected", _isSelectSpareSupplier },
                  { "CompanyId", serviceSuppliersCompanyIds },
                  { "IsAddSupplier", false }
                };

            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddDefaultSupplierViewModel(NavigationContext, navigationParameters);
        }

        private void EditServiceSupplier()
        {
            _isSelectSpareSupplier = false;

            serviceSuppliersCompanyIds = new List<string>();

            foreach (ComponentSupplierDetailResponseViewModel componentSupplier in ServicesList)
            {
                if (!componentSupplier.IsDeleted)
                {
                    serviceSuppliersCompanyIds.Add(componentSupplier.Cad_AttributeValue);
                }
            }
            Dictionary<string, object> navigationParameters = new Dictionary<string, object>
                { { "ParentId", ID },
                  { "IsDefaultSpareSelected", _isSelectSpareSupplier },
                  { "CompanyId", serviceSuppliersCompanyIds },
                  { "IsAddSupplier", false }
                };

            VMService.ModuleNavigationService.ProcurementMaintenance.NavigateAddDefaultSupplierViewModel(NavigationContext, navigationParameters);
        }

        /// <summary>
        /// Both the vessel id and the component id must be non-blank; otherwise the error alert
        /// shows and no request is sent.
        /// </summary>
        private async void SaveSupplier()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_componentId))
            {
                bool result = false;
                SaveComponentSuppliersRequest request = new SaveComponentSuppliersRequest();
                List<ComponentAttributeRequest> componentAttributeRequests = new List<ComponentAttributeRequest>();


                if (SpareList != null && SpareList.Any())
                {
                    // Every row goes into the request, deleted ones included, with isDeleted
                    // carrying the flag rather than the row being left out.
                    foreach (ComponentSupplierDetailResponseViewModel componentSupplier in SpareList)
                    {
                        ComponentAttributeRequest req = new ComponentAttributeRequest();
                        req.cadAttributeValue = componentSupplier.Cad_AttributeValue;
                        req.cadId = componentSupplier.CadId;
                        req.mlaIdAttribute = componentSupplier.Mla_Id_Attribute;
                        req.isDeleted = componentSupplier.IsDeleted;
                        req.vlkIdDataType = componentSupplier.VlkId;
                        req.UserId = _userId;
                        componentAttributeRequests.Add(req);
                    }
                }


                // Service rows follow the spare rows in the same attribute list.
                if (ServicesList != null && ServicesList.Any())
                {
                    foreach (ComponentSupplierDetailResponseViewModel componentSupplier in ServicesList)
                    {
                        ComponentAttributeRequest req = new ComponentAttributeRequest();
                        req.cadAttributeValue = componentSupplier.Cad_AttributeValue;
                        req.cadId = componentSupplier.CadId;
                        req.mlaIdAttribute = componentSupplier.Mla_Id_Attribute;
                        req.isDeleted = componentSupplier.IsDeleted;
                        req.vlkIdDataType = componentSupplier.VlkId;
                        req.UserId = _userId;
                        componentAttributeRequests.Add(req);
                    }
                }

                request.ptrId = _componentId;
                request.vesId = _vesselId;
                request.componentAttributes = componentAttributeRequests.ToList();

                // Replaces the token from the load before the save call runs.
                ReleaseCurrentCancelationToken();
                System.Threading.CancellationToken token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    // A cancelled save leaves result false, so the failure alert is shown.
                    result = await VMService.DataService.ItemsAPI.SaveComponentSupplierDetail(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Supplier details saved successfully.");
                    // The dirty flag is cleared before the dialog is closed.
                    RemoveIsDirty();
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Supplier details save failed.");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Supplier details save failed.");
            }
        }

        /// <summary>
        /// Calls the service only when a component id is set, and appends to the lists without
        /// clearing them. A row is a spare when Mla_Id_Attribute equals the Spare key value and a
        /// service when it equals the Services key value. Null rows and rows with any other or null
        /// attribute are dropped, and each kept row bumps its list's count.
        /// </summary>
        private async Task GetSuppliersDetails(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            List<ComponentSupplierDetailResponse> response = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(_componentId))
                {
                    response = await VMService.DataService.ItemsAPI.GetMultiSupplierDetail(_componentId, token).ConfigureAwait(true);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (response != null)
            {
                foreach (ComponentSupplierDetailResponse supplier in response)
                {
                    if (supplier != null && supplier.Mla_Id_Attribute != null && supplier.Mla_Id_Attribute.Equals(EquipmentSupplierSource.Spare.GetKeyValue()))
                    {
                        SpareList.Add(new ComponentSupplierDetailResponseViewModel(supplier, NavigationContext));
                        SpareList.SpareCount++;
                    }
                    else if (supplier != null && supplier.Mla_Id_Attribute != null && supplier.Mla_Id_Attribute.Equals(EquipmentSupplierSource.Services.GetKeyValue()))
                    {
                        ServicesList.Add(new ComponentSupplierDetailResponseViewModel(supplier, NavigationContext));
                        ServicesList.ServiceCount++;
                    }
                }
            }
        }



        #endregion

        #region CleanUp Methods
        /// <summary>
        /// Unregisters the same token and handler pairs used in the constructor, cleans up and
        /// drops both lists, and nulls the commands so their getters would build new ones.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<ComponentSupplierDetailResponseViewModel>(this, "AttachSupplierToken", OnAttachSupplierPopupClosed);
            Messenger.Default.Unregister<string>(this, "RemoveSupplierToken", EnableSave);

            if (_spareList != null)
            {
                _spareList.Cleanup();
                _spareList = null;
            }
            if (_servicesList != null)
            {
                _servicesList.Cleanup();
                _servicesList = null;
            }

            _saveCommand = null;
            _editServiceSupplierCommand = null;
            _editSpareSupplierCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
