/*
 * Drives a paged, auto-loading list of vessel certificates and the actions and Excel export built
 * on it. GetItems turns the CertificatePreviewFilter into a paged server search and wraps each
 * result in a VesselCertificatePreviewViewModel, and OnCollectionRangeChanged then picks which row
 * to select. The row actions are lazily built RelayCommands whose CanExecute checks read
 * SelectedItem, and RaiseCommandChanges refreshes them when the selection, the parameter, the
 * action flag or an item's IsSelected flag changes. Most actions navigate to another view, and
 * many pass ID so that view can reply over the Messenger. Export writes a workbook from the grid
 * set through the DataGrid attached property and, for one vessel, from PMS certificates fetched
 * page by page, with the thread culture switched to the grid's language meanwhile. Cleanup
 * unregisters messages and drops delegates, commands and the shared border styles.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Certificates.ViewModel.Start.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Marine.CertificateManager;
using EvraTo.Framework.Common.Model.Marine.PMSOrders;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.Model;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Windows;
using System.Windows.Forms;

using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using System.Windows.Media;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using Telerik.Windows.Documents.Spreadsheet;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselCertificates;
using CertificatePreview = EvraTo.Framework.Common.Model.Marine.CertificateManager.CertificatePreview;
using SharedFunctions = EvraTo.Framework.Common.Module.Model.SharedFunctions;

namespace EvraTo.Framework.Certificates.ViewModel.Start.Details
{
    /// <summary>
    /// Scrolling certificate list that the base collection pages in through GetItems; it keeps the
    /// selected certificate id across reloads, owns the certificate commands and exports the list
    /// to Excel.
    /// </summary>
    public class CertificatesScrollCollectionViewModel : BaseScrollCollection<VesselCertificatePreviewViewModel>
    {
        #region private fields

        /// <summary>
        /// Refresh callback handed in by the constructor; Cleanup releases it.
        /// </summary>
        private Action _refreshAction;
        /// <summary>
        /// Public callback run from OnSelectedItemChanged after the commands are refreshed; Cleanup
        /// sets it to null.
        /// </summary>
        public Action SelectedItemChanged;
        /// <summary>
        /// Public callback run when any loaded item's IsSelected flag changes, after the commands
        /// are refreshed.
        /// </summary>
        public Action OnIsSelectedChanged;

        /// <summary>
        /// Set to false by CreateRequisition before it navigates away.
        /// </summary>
        public bool IsOpen { get { return _isOpen; } set { Set(() => IsOpen, ref _isOpen, value); } }

        /// <summary>
        /// Search filter that GetItems rewrites before every page request, and that the export path
        /// reads to tell a single-vessel menu from other menus.
        /// </summary>
        public CertificatePreviewFilter Filter { get { return _filter; } set { Set(() => Filter, ref _filter, value); } }

        /// <summary>
        /// When true on a single-vessel menu, export offers PMS certificates and stays enabled even
        /// with no certificates loaded.
        /// </summary>
        public bool CanIncludePMSCertificates { get { return _canIncludePMSCertificates; } set { Set(() => CanIncludePMSCertificates, ref _canIncludePMSCertificates, value); } }

        /// <summary>
        /// Set returns true only when the value changes, so the command CanExecute states are
        /// refreshed only on a real change.
        /// </summary>
        public CertificateSummaryItemViewModel Parameter { get { return _parameter; } set { if (Set(() => Parameter, ref _parameter, value)) RaiseCommandChanges(); } }

        /// <summary>
        /// Refreshes the command states only when the value actually changes.
        /// </summary>
        public bool IsActionsEnable { get { return _isActionsEnable; } set { if (Set(() => IsActionsEnable, ref _isActionsEnable, value)) RaiseCommandChanges(); } }

        /// <summary>
        /// Id of the certificate to reselect after a reload; OnSelectedItemChanged keeps it up to
        /// date and OnCollectionRangeChanged matches it against the loaded items.
        /// </summary>
        public string SelectedVesselCertificateId { get { return _selectedVesselCertificateId; } set { Set(() => SelectedVesselCertificateId, ref _selectedVesselCertificateId, value); } }

        /// <summary>
        /// Set only by the six-argument constructor; when true, the link and create requisition
        /// commands require exactly one item with IsSelected set instead of checking SelectedItem.
        /// </summary>
        bool _isMultiSelect = false;

        #region Certificates details
        private string selectedExportFormat;
        /// <summary>
        /// PMS rows for the export: rebuilt by GetPMSCertificates and read by SetHeaderDetail and
        /// AddPMSDataRows.
        /// </summary>
        private List<WorkBasketDetailResponse> _pmsCertificates;
        private const int WidthOfIndentColumns = 25;
        /// <summary>
        /// Culture to put back after export; it is non-null only between a SetCulture that actually
        /// swapped the culture and the following RestoreCulture.
        /// </summary>
        CultureInfo cultureToRestore;

        /// <summary>
        /// Static, so every instance shares these borders; each constructor rebuilds them and
        /// Cleanup sets them to null.
        /// </summary>
        private static CellBorder borderWhite;
        private static CellBorder borderBlack;
        private static CellBorder borderBlackDotted;
        #endregion

        private bool _isOpen = false;
        private CertificatePreviewFilter _filter;
        private bool _canIncludePMSCertificates;
        private CertificateSummaryItemViewModel _parameter;
        /// <summary>
        /// Created on the first single-vessel export and reused; SetHeaderDetail reads its IMO
        /// number, type and status.
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public bool _isActionsEnable;
        private string _selectedVesselCertificateId;
        #endregion

        #region Commands

        private RelayCommand _addCommand;
        /// <summary>
        /// Each command property builds its RelayCommand on first read and caches it in the backing
        /// field; once Cleanup nulls the field, the next read builds a fresh command.
        /// </summary>
        public RelayCommand AddCommand
        {
            get
            {
                return _addCommand ?? (_addCommand = new RelayCommand(AddCertificate, CanAddCertificate));
            }
        }

        private RelayCommand _addChildCertificateCommand;
        public RelayCommand AddChildCertificateCommand
        {
            get
            {
                return _addChildCertificateCommand ?? (_addChildCertificateCommand = new RelayCommand(AddChildCertificate, CanAddChildCertificate));
            }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(EditCertificate, CanEditCertificate));
            }
        }

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(DeleteCertificate, CanDeleteCertificate));
            }
        }

        private RelayCommand _restoreCertificateCommand;
        public RelayCommand RestoreCertificateCommand
        {
            get
            {
                return _restoreCertificateCommand ?? (_restoreCertificateCommand = new RelayCommand(RestoreCertificate, CanRestoreCertificate));
            }
        }

        private RelayCommand _issueCertificateCommand;
        public RelayCommand IssueCertificateCommand
        {
            get
            {
                return _issueCertificateCommand ?? (_issueCertificateCommand = new RelayCommand(IssueCertificate, CanIssueCertificate));
            }
        }

        private RelayCommand _activateCommand;
        public RelayCommand ActivateCommand
        {
            get
            {
                return _activateCommand ?? (_activateCommand = new RelayCommand(ConfirmActivate, CanActivate));
            }
        }

        private RelayCommand _deactivateCommand;
        public RelayCommand DeactivateCommand
        {
            get
            {
                return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(ConfirmDeactivate, CanDeactivate));
            }
        }

        private RelayCommand _linkRequisitionCommand;
        public RelayCommand LinkRequisitionCommand
        {
            get
            {
                // The async lambda lets a RelayCommand run LinkRequisition without blocking; the
                // returned task is not awaited by the command.
                return _linkRequisitionCommand ?? (_linkRequisitionCommand = new RelayCommand(async () => await LinkRequisition(), CanLinkRequisition));
            }
        }

        private RelayCommand _unlinkRequisitionCommand;
        public RelayCommand UnlinkRequisitionCommand
        {
            get
            {
                return _unlinkRequisitionCommand ?? (_unlinkRequisitionCommand = new RelayCommand(UnlinkRequisition, CanUnlinkRequisition));
            }
        }

        private RelayCommand _createRequisitionCommand;
        public RelayCommand CreateRequisitionCommand
        {
            get
            {
                return _createRequisitionCommand ?? (_createRequisitionCommand = new RelayCommand(CreateRequisition, CanCreateRequisition));
            }
        }

        RelayCommand<VesselCertificatePreviewViewModel> _viewLinkRequisition;
        public RelayCommand<VesselCertificatePreviewViewModel> ViewLinkRequisitionCommand
        {
            get
            {
                // Has no CanExecute check, so it runs for whatever certificate the view passes as
                // the parameter.
                return _viewLinkRequisition ?? (_viewLinkRequisition = new RelayCommand<VesselCertificatePreviewViewModel>(ViewLinkRequisition));
            }
        }

        private RelayCommand _exportCertificateCommand;
        public RelayCommand ExportCertificateCommand
        {
            get
            {
                return _exportCertificateCommand ?? (_exportCertificateCommand = new RelayCommand(ExportCertificateAsync, CanExportCertificate));
            }
        }

        /// <summary>
        /// Setter for the DataGrid attached property, used from XAML to hand the grid to the export
        /// code.
        /// </summary>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }

        /// <summary>
        /// Attached property named DataGrid; any change calls OnDataGridChanged, which records the
        /// grid the export reads.
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached("DataGrid", typeof(VGridView), typeof(CertificatesScrollCollectionViewModel), new FrameworkPropertyMetadata(OnDataGridChanged));
        #region export

        /// <summary>
        /// Static grid the export reads columns, items, headers and language from; every instance
        /// shares it, and it must be set before SetCulture or CreateWorkbook run.
        /// </summary>
        private static VGridView dataGrid = null;

        /// <summary>
        /// Called when [data grid changed].
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="args">The <see cref="DependencyPropertyChangedEventArgs" /> instance containing the event data.</param>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // Stores the element the property was set on, cast to VGridView (null when it is some
            // other element), not the property's new value.
            dataGrid = obj as VGridView;

        }

        #endregion

        #endregion

        #region constructors

        /// <summary>
        /// Main constructor; the shorter ones chain into it.
        /// </summary>
        public CertificatesScrollCollectionViewModel(INavigationContext context, CertificatePreviewFilter filter, CertificateSummaryItemViewModel parameter, Action refreshAction, bool isActionsEnabled) : base(context, false)
        {            
            // A bool message sent with this instance's ID as token, from the views opened with ID,
            // makes the summary parameter announce a deleted entity.
            Messenger.Default.Register<bool>(this, ID, RaiseParameterChanged);
            Messenger.Default.Register<bool>(this, "OnPortCallsAdded", OnPortCallsAdded);

            // Lets the base collection request further pages as the user scrolls.
            AutoPage = true;
            Filter = filter;

            _parameter = parameter;
            _refreshAction = refreshAction;
            // Goes through the property, so the command states are refreshed here.
            IsActionsEnable = isActionsEnabled;
            _parameter = parameter;
            // For a vessel-group certificate group or the certificates menu, the field is written
            // directly, so actions end up disabled without a change notification.
            if (_parameter != null && _parameter.MenuItem != null
                && (_parameter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_VesselGroup_CertificateGroup ||
                _parameter.MenuItem.UserMenuItemType == UserMenuItemType.CertificatesMenu))
            {
                // disable actions if filter is certificate group
                _isActionsEnable = false;
            }

            // A string message with the same ID token goes to RefreshDetails, which ignores the
            // text and only notifies the parameter.
            Messenger.Default.Register<string>(this, ID, RefreshDetails);

            // All three borders are thin or dotted lines in opaque white or black, used by
            // SetHeaderDetail under rows 4 and 8.
            borderWhite = new CellBorder(CellBorderStyle.Thin, new ThemableColor(System.Windows.Media.Color.FromArgb(255, 255, 255, 255)));
            borderBlack = new CellBorder(CellBorderStyle.Thin, new ThemableColor(System.Windows.Media.Color.FromArgb(255, 0, 0, 0)));
            borderBlackDotted = new CellBorder(CellBorderStyle.Dotted, new ThemableColor(System.Windows.Media.Color.FromArgb(255, 0, 0, 0)));
        }

        /// <summary>
        /// Same as the main constructor, plus the multi-select mode that changes how the
        /// requisition commands decide CanExecute.
        /// </summary>
        public CertificatesScrollCollectionViewModel(INavigationContext context, CertificatePreviewFilter filter, CertificateSummaryItemViewModel parameter, Action refreshAction, bool isActionsEnabled, bool isMultiSelect) : this(context, filter, parameter, refreshAction, isActionsEnabled)
        {
            _isMultiSelect = isMultiSelect;
        }

        /// <summary>
        /// A plain list over the filter, without a summary row, refresh action or row actions.
        /// </summary>
        public CertificatesScrollCollectionViewModel(INavigationContext context, CertificatePreviewFilter filter) : this(context, filter, null, null, false)
        {
        }

        #endregion

        /// <summary>
        /// Handler for the "OnPortCallsAdded" message; a false payload is ignored.
        /// </summary>
        void OnPortCallsAdded(bool shouldRefresh)
        {
            if (shouldRefresh)
            {
                Refresh();
            }
        }

        #region Commands
        /// <summary>
        /// Only deleted certificates can be restored.
        /// </summary>
        private bool CanRestoreCertificate()
        {
            return SelectedItem != null && SelectedItem.IsDeleted == true;
        }

        /// <summary>
        /// A child certificate (one with a parent id) first has the server confirm its parent may
        /// be restored; a top-level certificate goes straight to the restore view.
        /// </summary>
        private void RestoreCertificate()
        {
            // CheckParentRestored runs without being awaited; it shows its own alert or opens the
            // restore view when done.
            if (!string.IsNullOrWhiteSpace(SelectedItem.Entity.ParentVesselCertificateId))
            {
                var t = CheckParentRestored();
            }
            else
            {
                RestoreVesselCertificate();
            }
        }

        /// <summary>
        /// Opens the shared delete/restore view in restore mode; the view is told about this list
        /// through ID.
        /// </summary>
        private void RestoreVesselCertificate()
        {
            // Split() with no arguments splits on whitespace, and the second token is read as the
            // extended number. For "SC-01 3" the number is 3; for "SC-01" or "SC-01 A" it stays 0
            // and null is passed.
            var certificateNumber = SelectedItem.CertificateNumber.Split().ToList();
            var certExtended = 0;
            if (certificateNumber.Count() > 1)
            {
                int.TryParse(certificateNumber[1], out certExtended);
            }

            int? certExtendedNumber = null;
            if (certExtended > 0)
            {
                certExtendedNumber = certExtended;
            }

            VMService.ModuleNavigationService.Certificates.NavigateDeleteRestoreCertificateView(NavigationContext,
               SelectedItem.VesselId,
               SelectedItem.CertificateId,
               SelectedItem.VesselCertificateId, certExtendedNumber, ID, true);
        }

        /// <summary>
        /// Handler for the bool message sent on ID; it needs _parameter to be set, because it does
        /// not check for null.
        /// </summary>
        private void RaiseParameterChanged(bool result)
        {
            _parameter.RaiseEntityChangeMessage(ChangeTypes.EntityDeleted);
        }

        /// <summary>
        /// Handler for the string message sent on ID; the identifier is not used.
        /// </summary>
        private void RefreshDetails(string selectedIdentifier)
        {
            if (_parameter != null)
            {
                _parameter.RaiseEntityChangeMessage(ChangeTypes.EntityDeleted);
            }
        }
        /// <summary>
        /// Takes the parameter's default selection once and clears it on the parameter, so later
        /// refreshes go back to the last selected certificate.
        /// </summary>
        public void RefreshCertificateList()
        {
            if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.DefaultSelectedVesselCertificateId))
            {
                _selectedVesselCertificateId = Parameter.DefaultSelectedVesselCertificateId;
                Parameter.DefaultSelectedVesselCertificateId = null;
            }
            // Refresh reloads the pages; OnCollectionRangeChanged then reselects
            // _selectedVesselCertificateId.
            var c = RefreshDetails();
        }

        private async Task RefreshDetails()
        {
            Refresh();
        }
        /// <summary>
        /// Child certificates can be added only from a single-vessel menu and only under a selected
        /// parent.
        /// </summary>
        private bool CanAddChildCertificate()
        {
            return _parameter != null && _parameter.MenuItem != null
                && _parameter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel
                && SelectedItem != null && SelectedItem.IsParent;
        }
        /// <summary>
        /// Finds the parent to attach the new child to: the selection itself, or, for a selected
        /// child, the loaded item whose id equals its parent id, which is null when that parent is
        /// not loaded.
        /// </summary>
        private void AddChildCertificate()
        {
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                VesselCertificatePreviewViewModel currentParent;
                if (!SelectedItem.IsParent)
                {
                    currentParent = Items.Where(x => x.VesselCertificateId == SelectedItem.Entity.ParentVesselCertificateId).FirstOrDefault();
                }
                else
                {
                    currentParent = SelectedItem;
                }
                VMService.ModuleNavigationService.Certificates.NavigateAddVesselCertificate(NavigationContext, currentParent, _parameter, ID);
            }
        }

        /// <summary>
        /// Adding is offered only on a single-vessel menu, which also ensures _parameter is set for
        /// AddCertificate.
        /// </summary>
        private bool CanAddCertificate()
        {
            return _parameter != null && _parameter.MenuItem != null
                && _parameter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel;
        }

        /// <summary>
        /// Opens the issue view with the current expiry date (DateTo) so the new issue can follow
        /// on from it.
        /// </summary>
        private void IssueCertificate()
        {
            if (SelectedItem != null && SelectedItem.Entity != null)
            {
                VMService.ModuleNavigationService.Certificates.NavigateIssueVesselCertificate(NavigationContext,
                    SelectedItem.VesselId, SelectedItem.VesselCertificateId, SelectedItem.Vessel, ID, SelectedItem.DateTo);
            }
        }

        /// <summary>
        /// Issuing needs an active, non-deleted certificate with its entity loaded.
        /// </summary>
        private bool CanIssueCertificate()
        {
            return SelectedItem != null && SelectedItem.Entity != null && SelectedItem.Entity != null
                && SelectedItem.Entity.IsActive == true && SelectedItem.IsDeleted != true;
        }

        /// <summary>
        /// Uses the selected row's vessel, or the parameter's vessel when nothing is selected; the
        /// vessel type always comes from _parameter.
        /// </summary>
        private void AddCertificate()
        {
            VMService.ModuleNavigationService.Certificates.NavigateAddCertificateWizard(NavigationContext,
                SelectedItem != null ? SelectedItem.VesselId : _parameter.VesselId, _parameter.VesseltypeId, _parameter, ID);
        }
        /// <summary>
        /// Passes UpdatedDate with the id, so the edit view receives the version of the record the
        /// list shows.
        /// </summary>
        private void EditCertificate()
        {
            if (SelectedItem != null)
            {
                VMService.ModuleNavigationService.Certificates.NavigateEditVesselCertificate(NavigationContext, SelectedItem.VesselId,
                SelectedItem.VesselCertificateId, SelectedItem.Vessel, SelectedItem.UpdatedDate, ID);
            }
        }
        
        /// <summary>
        /// Editing needs the permission flag returned for the Certificates module's security key, a
        /// selection and a certificate that is not deleted.
        /// </summary>
        private bool CanEditCertificate()
        {
            return VMService.ModuleService.GetSecurityKey("Certificates", "7F312334-02EE-467B-8D78-FC2BF19AE2C0").Permission && SelectedItem != null && SelectedItem.IsDeleted != true;
        }
        /// <summary>
        /// Top-level certificates are checked on the server for children before deleting; child
        /// certificates go straight to the delete view.
        /// </summary>
        private void DeleteCertificate()
        {
            if (string.IsNullOrWhiteSpace(SelectedItem.Entity.ParentVesselCertificateId))
            {
                var t = CheckChildsDeleted();
            }else
            {
                DeleteVesselCertificate();
            }
        }

        /// <summary>
        /// Asks the server whether the parent still has children. The flag starts as true, so a
        /// cancelled call shows the alert rather than deleting.
        /// </summary>
        private async Task CheckChildsDeleted()
        {
            bool isChildExists = true;
            AddIsBusy();
            try
            {
                isChildExists = await VMService.DataService.VesselServiceCoreAPI.CheckChildCertExistForDelete(SelectedItem.VesselCertificateId, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }
            if (!isChildExists)
            {
                DeleteVesselCertificate();
            }
            else
            {
                VMService.DialogService.Alert("To delete a parent certificate you are required to delete its child certificates first.\n\nAlternatively you can mark the parent certificate as inactive if you want to retain the child certificates.");
            }
        }

        /// <summary>
        /// The server returns an empty message when restore may go ahead. Any other text is shown
        /// to the user and the restore stops. A cancelled call stops the restore too.
        /// </summary>
        private async Task CheckParentRestored()
        {
            // The extended number is read as in RestoreVesselCertificate, except that any non-zero
            // value is sent here.
            var certificateNumber = SelectedItem.CertificateNumber.Split().ToList();
            var certExtended = 0;

            if (certificateNumber.Count() > 1)
            {
                int.TryParse(certificateNumber[1], out certExtended);
            }

            int? certExtendedNumber = null;
            if (certExtended != 0)
            {
                certExtendedNumber = certExtended;
            }


            var message = "";
            AddIsBusy();
            try
            {
                // Sends vessel, certificate and extended number, and expects text back: blank
                // means the restore may go ahead.
                message = await VMService.DataService.VesselServiceCoreAPI.CheckParentCertExistForRestore(new Common.Model.VesselDetails.CheckParentCertExistForRestoreRequest { 
                VesselId = SelectedItem.VesselId,
                CertificateId = SelectedItem.CertificateId,
                CertificateExtendedNumber = certExtendedNumber
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { return; }
            finally { RemoveIsBusy(); }
            // A blank or whitespace message lets the restore view open; any other text is the
            // reason shown to the user.
            if (string.IsNullOrWhiteSpace(message))
            {
                RestoreVesselCertificate();
            }
            else
            {
                VMService.DialogService.Alert(message);
            }
        }

        /// <summary>
        /// Activation is for inactive, non-deleted certificates; a null IsActive counts as
        /// inactive.
        /// </summary>
        private bool CanActivate()
        {
            return SelectedItem != null && SelectedItem.IsActive != true   && 
                SelectedItem.IsDeleted != true ;
        }
        
        private void ConfirmActivate()
        {
            UpdateCertificate(true);
        }

        /// <summary>
        /// Mandatory certificates can never be deactivated, and only active, non-deleted ones
        /// qualify.
        /// </summary>
        private bool CanDeactivate()
        {
            return SelectedItem != null && SelectedItem.IsActive == true && SelectedItem.IsDeleted != true && !SelectedItem.IsMandatoryCertificate;
        }
        
        private void ConfirmDeactivate()
        {
            UpdateCertificate(false);
        }

        /// <summary>
        /// Mandatory and already deleted certificates cannot be deleted.
        /// </summary>
        private bool CanDeleteCertificate()
        {
            return SelectedItem != null && SelectedItem.Entity != null && SelectedItem.IsDeleted != true && !SelectedItem.IsMandatoryCertificate;
        }
        
        /// <summary>
        /// Reuses the delete/restore view in non-restore mode, with isActive giving the state to
        /// set; no certificate id or extended number is passed.
        /// </summary>
        private void UpdateCertificate(bool isActive)
        {
            VMService.ModuleNavigationService.Certificates.NavigateDeleteRestoreCertificateView(NavigationContext,
               SelectedItem.VesselId,
               null,
               SelectedItem.VesselCertificateId, null, ID, false, isActive);
        }

        /// <summary>
        /// Same view and arguments as UpdateCertificate, but without an isActive value, which opens
        /// it for deletion.
        /// </summary>
        private void DeleteVesselCertificate()
        {
            VMService.ModuleNavigationService.Certificates.NavigateDeleteRestoreCertificateView(NavigationContext,
              SelectedItem.VesselId,
              null,
              SelectedItem.VesselCertificateId, null, ID, false);
        }

        /// <summary>
        /// Re-evaluates CanExecute for every command after the selection, parameter or item flags
        /// change.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Reading a command property builds the command if needed, so the commands read
            // through their properties always exist here; the last two are raised only if already
            // built, through their fields.
            if (AddCommand != null)
            {
                AddCommand.RaiseCanExecuteChanged();
            }
            if (AddChildCertificateCommand != null)
            {
                AddChildCertificateCommand.RaiseCanExecuteChanged();
            }
            if (EditCommand != null)
            {
                EditCommand.RaiseCanExecuteChanged();
            }
            if (DeleteCommand != null)
            {
                DeleteCommand.RaiseCanExecuteChanged();
            }
            if (IssueCertificateCommand != null)
            {
                IssueCertificateCommand.RaiseCanExecuteChanged();
            }
            if (ExportCertificateCommand != null)
            {
                ExportCertificateCommand.RaiseCanExecuteChanged();
            }

            // Deactivate - Activate certificate
            if (ActivateCommand != null)
            {
                ActivateCommand.RaiseCanExecuteChanged();
            }

            if (DeactivateCommand != null)
            {
                DeactivateCommand.RaiseCanExecuteChanged();
            }

            if(RestoreCertificateCommand!=null)
            {
                RestoreCertificateCommand.RaiseCanExecuteChanged();
            }

            if (LinkRequisitionCommand != null)
            {
                LinkRequisitionCommand.RaiseCanExecuteChanged();
            }

            if (_createRequisitionCommand != null)
            {
                _createRequisitionCommand.RaiseCanExecuteChanged();
            }

            if (_unlinkRequisitionCommand != null)
            {
                _unlinkRequisitionCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Loads the vessel header (IMO number, type, status) that SetHeaderDetail writes into the
        /// export; it does nothing unless the parameter is a single-vessel menu with an identifier.
        /// </summary>
        private async Task GetVesselHeaderDetail()
        {
            if (Parameter != null && Parameter.MenuItem != null && !string.IsNullOrWhiteSpace(Parameter.MenuItem.Identifier)
                && Parameter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel)
            {
                if (_vesselHeaderDetail == null)
                {
                    _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
                }
                _vesselHeaderDetail.VesselId = Parameter.MenuItem.Identifier;
                
                AddIsBusy();
                await _vesselHeaderDetail.RefreshDetail();
                RemoveIsBusy();
            }
            // Export availability is re-evaluated after the header load, and also when the header
            // was skipped.
            if (_exportCertificateCommand != null)
            {
                _exportCertificateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// In multi-select mode exactly one ticked item is required; otherwise the selected
        /// certificate must be active and not deleted.
        /// </summary>
        private bool CanLinkRequisition()
        {
            if (_isMultiSelect)
            {
                return SingleCertificateSelected();
            }

            return SelectedItem != null && SelectedItem.IsActive == true && SelectedItem.IsDeleted != true;
        }

        /// <summary>
        /// Fetches the orders already linked to the selected certificate's log entry, then opens
        /// the link view with them.
        /// </summary>
        private async Task LinkRequisition()
        {
            List<VesselOrderSearchResponse> data = null;
            // Drops the previous cancellation token and creates a new one for this request.
            ReleaseCurrentCancelationToken();

            AddIsBusy();
            try
            {
                // A cancelled call leaves data null, and the view still opens, just without
                // pre-linked orders.
                data = await VMService.DataService.SSMarinePMSOrdersAPI.GetLinkedOrdersBySlgIdAndVesId(SelectedItem.VesselId, SelectedItem.VesselCertificateLogId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();

            }

            // This local dictionary named _parameter hides the field of the same name inside this
            // method.
            Dictionary<string, object> _parameter = new Dictionary<string, object>
                {
                    {"VesselId", SelectedItem.VesselId },
                    {"VesselName", SelectedItem.Vessel },
                    {"SelectedVesselCertificate", SelectedItem }
                };
            // Only order ids are passed, and the key is added only when at least one order is
            // linked.
            if (data != null && data.Any())
            {
                _parameter.Add("LinkedRequisition", data.Select(x => x.OrdId).ToList());
            }

            VMService.ModuleNavigationService.Certificates.NavigateLinkRequisition(NavigationContext, _parameter);
        }

        /// <summary>
        /// Unlinking needs at least one mapped order and a certificate log id.
        /// </summary>
        private bool CanUnlinkRequisition()
        {
            return SelectedItem != null && SelectedItem.MappedOrderCount > 0 && !string.IsNullOrWhiteSpace(SelectedItem.VesselCertificateLogId);
        }

        /// <summary>
        /// Opens the linked-requisition view in unlink mode and passes ID as ParentId so that view
        /// can reply to this list.
        /// </summary>
        private void UnlinkRequisition()
        {
            Dictionary<string, object> _parameter = new Dictionary<string, object>
            {
                {"VesselId", SelectedItem.VesselId },
                {"VesselName", SelectedItem.Vessel },
                {"SelectedVesselCertificate", SelectedItem },
                {"IsUnlinkRequisition", true },
                {"ParentId", ID },
            };

            VMService.ModuleNavigationService.Certificates.NavigateToViewLinkRequisition(NavigationContext, _parameter);
        }

        /// <summary>
        /// Read-only view of the requisitions linked to the given certificate; no ParentId is
        /// passed.
        /// </summary>
        private void ViewLinkRequisition(VesselCertificatePreviewViewModel selectedCertificate)
        {
            Dictionary<string, object> _parameter = new Dictionary<string, object>
            {
                {"VesselId", selectedCertificate.VesselId },
                {"VesselName", selectedCertificate.Vessel },
                {"SelectedVesselCertificate", selectedCertificate },
            };
            VMService.ModuleNavigationService.Certificates.NavigateToViewLinkRequisition(NavigationContext, _parameter);
        }

        /// <summary>
        /// Like CanLinkRequisition, but the single-selection case also needs a certificate log id,
        /// which is copied onto the requisition.
        /// </summary>
        private bool CanCreateRequisition()
        {

            if (_isMultiSelect)
            {
                return SingleCertificateSelected();
            }

            return SelectedItem != null && SelectedItem.IsActive == true && SelectedItem.IsDeleted != true && !string.IsNullOrWhiteSpace(SelectedItem.VesselCertificateLogId);
        }

        /// <summary>
        /// Counts ticked items across the loaded items; 0 or 2+ ticked items make it false.
        /// </summary>
        private bool SingleCertificateSelected()
        {
            var countSelected = this.Count(c => c.IsSelected == true);
            return countSelected == 1;
        }

        /// <summary>
        /// Closes the popup and opens the requisition editor with the certificate's vessel, log id
        /// and certificate id, and ID as ParentId. It reads SelectedItem, not the IsSelected flags.
        /// </summary>
        private void CreateRequisition()
        {
            IsOpen = false;
            OrderLineParameters lineParameters = new OrderLineParameters(NavigationContext)
            {
                VesselId = SelectedItem.VesselId,
                VesselName = SelectedItem.Vessel,
                OrderType = PurchaseOrderType.PBN,
                OrderNumber = null,
                IsEditMode = false,
                NavigateToOrderLine = false,
                VesselCertificateLogId = SelectedItem.VesselCertificateLogId,
                VesselCertificateId = SelectedItem.VesselCertificateId,
                IsFromCertificate = true,
                ParentId = ID,                
            };            
            VMService.ModuleNavigationService.PlannedMaintenance.NavigateCreateRequisition(lineParameters);
        }

        /// <summary>
        /// Set on every item built in GetItems as its OnSelectionChanged callback, so ticking a row
        /// refreshes commands and then notifies OnIsSelectedChanged.
        /// </summary>
        private void IsSelectedChanged()
        {
            RaiseCommandChanges();
            RaiseOnIsSelectedChanged();
        }

        private void RaiseOnIsSelectedChanged()
        {
            if (OnIsSelectedChanged != null)
            {
                OnIsSelectedChanged();
            }
        }

        /// <summary>
        /// Export callback handed to the report view; the view's parameters tell which sheets to
        /// include.
        /// </summary>
        private void ExportToExcel(object parameters)
        {
            var exportToExcel = parameters as ExportToExcelParameters;
            var t = ExportToExcelAsync(exportToExcel);
        }

        /// <summary>
        /// Without parameters both flags stay false, so no workbook is written (the vessel header
        /// may still be fetched).
        /// </summary>
        private async Task ExportToExcelAsync(ExportToExcelParameters exportToExcel)
        {
            var includeVesselCertificates = false;
            var includePMSCertificates = false;
            if (exportToExcel != null)
            {
                includeVesselCertificates = exportToExcel.IncludeVesselCertificates;
                includePMSCertificates = exportToExcel.IncludePMSCertificates;
            }

            // A single-vessel menu first loads the vessel header so the sheet can show IMO number,
            // type and status.
            if (Filter != null && Filter.MenuItem != null && !string.IsNullOrWhiteSpace(Filter.MenuItem.Identifier)
                && Filter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel)
            {
                await GetExportDetails(includeVesselCertificates, includePMSCertificates);
            }
            else
            {
                await ExportCertificate(includeVesselCertificates, includePMSCertificates);
            }
        }

        /// <summary>
        /// True when certificates are loaded, or on a single-vessel menu allowing PMS certificates.
        /// For example, an empty list on a vessel menu with CanIncludePMSCertificates true can
        /// still export.
        /// </summary>
        private bool CanExportCertificate()
        {
            return !(Items == null || !Items.Any()) || (Filter != null && Filter.MenuItem != null
                && Filter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel && CanIncludePMSCertificates);
        }

        /// <summary>
        /// On a single-vessel menu the user picks sheets in the report view, which later calls
        /// ExportToExcel; elsewhere only the vessel certificate sheet is written, right away.
        /// Parameter and its entity must be set on the vessel path.
        /// </summary>
        private void ExportCertificateAsync()
        {
            if (Filter != null && Filter.MenuItem != null && Filter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel)
            {
                var certificatesExportParameter = new CertificatesStartParameter()
                {
                    VesselId = Parameter.Entity.VesselId,
                    VesselName = Parameter.Entity.VesselName,
                    CertificateFilter = Filter,
                    IncludePMS = Filter != null && Filter.MenuItem != null && Filter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel && CanIncludePMSCertificates,
                    IncludeVessel = Items != null && Items.Any(),
                    IsExport = true,
                    ExportAction = ExportToExcel
                };
                VMService.ModuleNavigationService.Certificates.NavigateCertificateReportsNavigationView(NavigationContext, certificatesExportParameter);
            }
            else
            {
                // Not awaited; the export runs on its own.
                var t = ExportCertificate(true, false);
            }
        }

        /// <summary>
        /// The header must finish loading before the workbook is built, as SetHeaderDetail reads
        /// it.
        /// </summary>
        private async Task GetExportDetails(bool incudeVesselCertificates, bool includePMSCertificates)
        {
            await GetVesselHeaderDetail();
            await ExportCertificate(incudeVesselCertificates, includePMSCertificates);
        }

        /// <summary>
        /// Gathers PMS rows if asked, lets the user pick a file, writes the workbook there under
        /// the grid's culture and opens the file. With both flags false it does nothing.
        /// </summary>
        private async Task ExportCertificate(bool incudeVesselCertificates, bool includePMSCertificates)
        {
            // Awaited first, so _pmsCertificates is complete before the workbook is built.
            if (includePMSCertificates)
            {
                await GetPMSCertificates();
            }
            if (incudeVesselCertificates || includePMSCertificates)
            {
                // Set before the file name is built, so the short date in the name uses the grid's
                // culture too.
                SetCulture();
                var formatProvider = new XlsxFormatProvider();
                // The filter offers only the first extension the XLSX provider supports.
                var dialog = new SaveFileDialog
                {
                    FileName = $"VesselCertificate_{DateTime.Now.ToShortDateString()} {DateTime.Now.Hour}-{DateTime.Now.Minute}-{DateTime.Now.Second}",
                    Filter = $" Excel Files|*{formatProvider.SupportedExtensions.First()}"
                };


                // Any result other than Cancel writes the file; OpenFile creates or overwrites it.
                if (dialog.ShowDialog() != DialogResult.Cancel)
                {
                    using (var stream = dialog.OpenFile())
                    {
                        var workbook = CreateWorkbook(dataGrid, incudeVesselCertificates, includePMSCertificates);
                        formatProvider.Export(workbook, stream);
                    }
                }
                else
                {
                    // Clearing the name marks a cancelled dialog, so the success message and file
                    // opening below are skipped.
                    dialog.FileName = string.Empty;
                }

                // Puts back the thread culture that SetCulture replaced, once the file is written
                // or the dialog is cancelled.
                RestoreCulture();

                if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Data exported succesfully");

                    // Opens the saved file with the program the system associates with its
                    // extension.
                    Process.Start(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Rebuilds _pmsCertificates from scratch by reading every page of PMS certificates for the
        /// vessel in the filter; on other menus the list stays empty.
        /// </summary>
        private async Task GetPMSCertificates()
        {
            if (_pmsCertificates == null)
            {
                _pmsCertificates = new List<WorkBasketDetailResponse>();
            }

            if (_pmsCertificates != null)
            {
                _pmsCertificates.Clear();
            }
            // PMS certificates exist only for a single vessel, whose id is the menu identifier.
            if (Filter != null && Filter.MenuItem != null && Filter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel
                && !string.IsNullOrWhiteSpace(Filter.MenuItem.Identifier))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // Unknown until the first successful page answers; it then caps the loop.
                    int? totalPages = null;
                    var pageRequest = new PagedRequest()
                    {
                        PageNumber = 1,

                    };
                    var request = new PmsCertificateRequest()
                    {
                        VesselId = Filter.MenuItem.Identifier,
                    };

                    // Page size is whatever PagedRequest holds by default. For example, TotalPages
                    // 3 fetches pages 1, 2 and 3 and then stops.
                    do
                    {
                        request.PageNumber = pageRequest.PageNumber;
                        request.PageSize = pageRequest.PageSize;

                        var result = await VMService.DataService.SSMarineWorkBasketAPI.GetPMSCertificates(request, token);
                        if (result != null && result.Result != null)
                        {
                            _pmsCertificates.AddRange(result.Result.ToList());

                            // Only the first response sets the page total, so a total that changes
                            // mid-loop is ignored.
                            if (!totalPages.HasValue)
                            {
                                totalPages = result.TotalPages;
                                pageRequest.TotalRecords = result.TotalRecords;
                            }
                        }
                        else
                        {
                            // A missing result ends the loop after this pass, keeping any rows
                            // fetched so far.
                            totalPages = 0;
                        }

                        // The loop also stops once the token is cancelled; a cancellation thrown
                        // by the call is caught below and keeps the rows already added.
                        pageRequest.PageNumber++;
                    } while (totalPages.HasValue && pageRequest.PageNumber <= totalPages && !token.IsCancellationRequested); // Exit condition

                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Switches the thread culture to the grid's language when the grid respects localization,
        /// so dates and numbers are formatted as the grid shows them. dataGrid must already be set.
        /// </summary>
        private void SetCulture()
        {
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo resourceCulture = null;
                resourceCulture = dataGrid.Language.GetSpecificCulture();

                // Cultures are compared by name, ignoring case; the old culture is remembered only
                // when a swap happens, so RestoreCulture does nothing otherwise.
                if (!string.Equals(Thread.CurrentThread.CurrentCulture.Name, resourceCulture.Name, StringComparison.OrdinalIgnoreCase))
                {
                    this.cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = resourceCulture;
                }
            }
        }

        /// <summary>
        /// Restores at most once per swap, since the saved culture is cleared.
        /// </summary>
        private void RestoreCulture()
        {
            if (cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = this.cultureToRestore;
                cultureToRestore = null;
            }
        }

        /// <summary>
        /// Copies the whole stream into a byte array in 4096-byte chunks, reading until Read
        /// returns 0.
        /// </summary>
        private byte[] ReadStream(FileStream fileStream)
        {
            MemoryStream ms = new MemoryStream();
            using (ms)
            {
                byte[] buffer = new byte[4096];
                int bytesRead;
                while ((bytesRead = fileStream.Read(buffer, 0, 4096)) > 0)
                {
                    ms.Write(buffer, 0, bytesRead);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the workbook: a "Vessel Certificates" sheet from the grid and/or a "PMS
        /// Certificates" sheet from _pmsCertificates, in that order. Both share styles registered
        /// by name and a layout with title and vessel rows 4–9, column headers in row 10 and data
        /// from row 11.
        /// </summary>
        private Workbook CreateWorkbook(RadGridView grid, bool incudeVesselCertificates, bool includePMSCertificates)
        {
            // Styles are registered under names that the cell-writing methods apply through
            // SetStyleName, so these names must stay in step.
            var workbook = new Workbook();
            // Header definition
            CellStyle headerStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.CustomStyle, true);
            headerStyle = SpreadsheetHelper.SetGridHeaderRowStyle(headerStyle);

            // Row Cell Stylet
            CellStyle rowstyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.CustomStyle, true);
            rowstyle = SpreadsheetHelper.SetGridDataRowStyle(rowstyle);

            // Wrap Row Cell Stylet
            CellStyle wraprowstyle = workbook.Styles.Add("GridWrapDataRowStyle", CellStyleCategory.CustomStyle, true);
            wraprowstyle = SpreadsheetHelper.SetGridDataRowStyle(wraprowstyle);
            wraprowstyle.BeginUpdate();
            wraprowstyle.IsWrapped = true;
            wraprowstyle.HorizontalAlignment = RadHorizontalAlignment.Left;

            ThemableFontFamily fontFamily = new ThemableFontFamily(new FontFamily("Arial"));
            wraprowstyle.FontFamily = fontFamily;
            wraprowstyle.EndUpdate();

            if (incudeVesselCertificates)
            {
                var vesselWorksheet = workbook.Worksheets.Add();
                vesselWorksheet.Name = "Vessel Certificates";

                workbook.History.IsEnabled = false;

                // Exports only visible bound columns, in their on-screen order.
                var columns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
                columns.RemoveAll(x => !x.IsVisible);
                // Adding new Row header
                vesselWorksheet = SpreadsheetHelper.AddImageHeader(vesselWorksheet, columns.Count);

                // Setting column width
                vesselWorksheet = SpreadsheetHelper.SetWidthOfColumns(vesselWorksheet, grid.GroupDescriptors.Count, columns);

                // Setting column alignment
                vesselWorksheet = SpreadsheetHelper.SetFormatForColumn(vesselWorksheet, columns);

                int rowIndex = 0;

                // With column headers the data begins one row lower: rowIndex 1 puts data at rows
                // 11 and on, rowIndex 0 at rows 10 and on.
                if (grid.ShowColumnHeaders)
                {
                    this.AddHeaderRow(workbook, vesselWorksheet, grid.GroupDescriptors.Count, columns);
                    rowIndex = 1;
                }

                // export the vessel detail
                SetHeaderDetail(vesselWorksheet, rowIndex, 0, grid.Items, columns, true);

                // grid.Items are the rows the grid holds, and each cell takes the column's value
                // for that row.
                this.AddDataRows(workbook, vesselWorksheet, rowIndex, 0, grid.Items, columns);
            }

            if (includePMSCertificates)
            {
                var pmsWorkSheet = workbook.Worksheets.Add();
                pmsWorkSheet.Name = "PMS Certificates";

                workbook.History.IsEnabled = false;

                // PMS columns are fixed, unlike the vessel sheet's grid columns; their order must
                // match the j branches in AddPMSDataRows.
                IList<GridViewBoundColumnBase> columns = new List<GridViewBoundColumnBase>();
                columns.Add(new GridViewBoundColumnBase { Header = "CERTIFICATE NAME", Width = 300 });
                columns.Add(new GridViewBoundColumnBase { Header = "VALIDITY", Width = 80 });
                columns.Add(new GridViewBoundColumnBase { Header = "ISSUE DATE", Width = 80 });
                columns.Add(new GridViewBoundColumnBase { Header = "EXPIRY DATE", Width = 80 });

                // Adding new Row header
                pmsWorkSheet = SpreadsheetHelper.AddImageHeader(pmsWorkSheet, 4);

                // Setting column alignment
                pmsWorkSheet = SpreadsheetHelper.SetFormatForColumn(pmsWorkSheet, columns);

                int rowIndex = 0;

                // The PMS sheet always has a header row, so its data starts at row 11.
                this.AddHeaderRow(workbook, pmsWorkSheet, 0, columns);
                rowIndex = 1;

                // export the vessel detail
                SetHeaderDetail(pmsWorkSheet, rowIndex, 0, null, columns, false);

                // Without PMS rows the sheet keeps only its title, header details and column
                // headers.
                if (_pmsCertificates != null && _pmsCertificates.Any())
                {
                    this.AddPMSDataRows(workbook, pmsWorkSheet, rowIndex, 0, columns);
                }

                // Setting column width
                pmsWorkSheet = SpreadsheetHelper.SetWidthOfColumns(pmsWorkSheet, 0, columns);
            }


            return workbook;
        }

        /// <summary>
        /// Writes one row per PMS certificate. Columns map by position: 0 job name, 1 frequency
        /// with its type code, 2 last completed date, 3 due date; missing values become empty text.
        /// </summary>
        private void AddPMSDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList<GridViewBoundColumnBase> columns)
        {
            for (int i = 0; i < _pmsCertificates.Count; i++)
            {
                // Row 11 + i equals startRowIndex + i + 10 when startRowIndex is 1, as
                // CreateWorkbook passes, so the height lands on the row being written.
                worksheet.Rows[11 + i].SetHeight(new RowHeight(this.PointToPixelConverter(20), true));
                for (int j = 0; j < columns.Count; j++)
                {
                    var value = "";
                    if (j == 0)
                    {
                        value = _pmsCertificates[i].JobName ?? "";
                    }
                    else if (j == 1)
                    {
                        value = $"{_pmsCertificates[i].Frequency}" + $" {_pmsCertificates[i].FrequencyTypeShortCode}";
                    }
                    else if (j == 2)
                    {
                        value = _pmsCertificates[i].LastCompletedDate == null || !_pmsCertificates[i].LastCompletedDate.HasValue ? "" : _pmsCertificates[i].LastCompletedDate.Value.ToString(Constants.ApplicationDateFormat);
                    }
                    else if (j == 3)
                    {
                        value = _pmsCertificates[i].DueDate == null || !_pmsCertificates[i].DueDate.HasValue ? "" : _pmsCertificates[i].DueDate.Value.ToString(Constants.ApplicationDateFormat);
                    }

                    // Data starts 10 rows below startRowIndex; with startRowIndex 1 the first
                    // certificate goes to row 11, just under the column headers.
                    var rowIndex = startRowIndex + i + 10;
                    var columnIndex = startColumnIndex + j;
                    worksheet.Cells[rowIndex, columnIndex].SetValue(value.ToString());
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Writes the sheet title in row 4 and, for a single-vessel menu, the vessel name, IMO
        /// number, type, status and certificate count in rows 4–9. The count is grid items for the
        /// vessel sheet and PMS rows otherwise.
        /// </summary>
        private void SetHeaderDetail(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns, bool isVesselCertificates)
        {
            // Heights are given in points and converted to pixels; for example 20.75 pt becomes
            // 27.67 px.
            worksheet.Rows[4].SetHeight(new RowHeight(this.PointToPixelConverter(20.75), true));
            worksheet.Rows[5].SetHeight(new RowHeight(this.PointToPixelConverter(20.75), true));
            worksheet.Rows[6].SetHeight(new RowHeight(this.PointToPixelConverter(15), true));
            worksheet.Rows[7].SetHeight(new RowHeight(this.PointToPixelConverter(15.75), true));
            worksheet.Rows[8].SetHeight(new RowHeight(this.PointToPixelConverter(20.75), true));
            worksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(35.5), true));

            // Column 0 holds the labels; 96.36 pt is 128.48 px.
            worksheet.Columns[0].SetWidth(new ColumnWidth(this.PointToPixelConverter(96.36), false));

            // The title spans columns 0–1 in row 4; the vessel name label and value follow in
            // columns 2–4.
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].Merge();
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetFontSize(PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetValue(isVesselCertificates ? "VESSEL CERTIFICATES" : "PMS CERTIFICATES");
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            if (_parameter != null && _parameter.MenuItem != null && _parameter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel)
            {
                worksheet.Cells[new CellIndex(4, 2), new CellIndex(4, 3)].Merge();
                worksheet.Cells[new CellIndex(4, 2), new CellIndex(4, 3)].SetIsBold(true);
                worksheet.Cells[new CellIndex(4, 2), new CellIndex(4, 3)].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[new CellIndex(4, 2), new CellIndex(4, 3)].SetValue("Vessel Name");
                worksheet.Cells[new CellIndex(4, 2), new CellIndex(4, 3)].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[new CellIndex(4, 2), new CellIndex(4, 3)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[new CellIndex(4, 4)].SetFontSize(PointToPixelConverter(9));
                worksheet.Cells[new CellIndex(4, 4)].SetValue(_parameter.VesselName);
                worksheet.Cells[new CellIndex(4, 4)].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[new CellIndex(4, 4)].SetHorizontalAlignment(RadHorizontalAlignment.Left);
            }
            // The fourth slot of CellBorders is the bottom edge, so rows 4 and 8 get a bottom line
            // across every exported column; for the 4 PMS columns that is columns 0–3.
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, columns.Count - 1)].SetBorders(new CellBorders(null, null, null, borderBlack, null, null, null, null));
            worksheet.Cells[new CellIndex(8, 0), new CellIndex(8, columns.Count - 1)].SetBorders(new CellBorders(null, null, null, borderBlackDotted, null, null, null, null));

            if (_parameter != null && _parameter.MenuItem != null && _parameter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel)
            {

                worksheet.Cells[5, 0].SetIsBold(true);
                worksheet.Cells[5, 0].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[5, 0].SetValue("IMO Number");
                worksheet.Cells[5, 0].SetVerticalAlignment(RadVerticalAlignment.Top);
                worksheet.Cells[5, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[5, 1].SetIsBold(false);
                worksheet.Cells[5, 1].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[5, 1].SetValue(_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.Imo : "");
                worksheet.Cells[5, 1].SetVerticalAlignment(RadVerticalAlignment.Top);
                worksheet.Cells[5, 1].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                worksheet.Cells[6, 0].SetIsBold(true);
                worksheet.Cells[6, 0].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[6, 0].SetValue("Type");
                worksheet.Cells[6, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[6, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[6, 1].SetIsBold(false);
                worksheet.Cells[6, 1].SetFontSize(PointToPixelConverter(9));
                worksheet.Cells[6, 1].SetValue(_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.Type : "");
                worksheet.Cells[6, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[6, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[7, 0].SetIsBold(true);
                worksheet.Cells[7, 0].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[7, 0].SetValue("Status");
                worksheet.Cells[7, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[7, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[7, 1].SetIsBold(false);
                worksheet.Cells[7, 1].SetFontSize(PointToPixelConverter(9));
                worksheet.Cells[7, 1].SetValue(_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.Status : "");
                worksheet.Cells[7, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[7, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[9, 0].SetIsBold(true);
                worksheet.Cells[9, 0].SetFontSize(PointToPixelConverter(10));
                worksheet.Cells[9, 0].SetValue("Number of Certificates");
                worksheet.Cells[9, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[9, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

                worksheet.Cells[9, 1].SetIsBold(true);
                worksheet.Cells[9, 1].SetFontSize(PointToPixelConverter(10));
                // A missing items list or PMS list counts as 0.
                worksheet.Cells[9, 1].SetValue(isVesselCertificates ? (items != null ? items.Count : 0) : (_pmsCertificates != null ? _pmsCertificates.Count : 0));
                worksheet.Cells[9, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
                worksheet.Cells[9, 1].SetHorizontalAlignment(RadHorizontalAlignment.Center);
            }
        }

        /// <summary>
        /// Writes column titles in row 10, shifted right by one column per grid group descriptor.
        /// </summary>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet, int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            int startColumnIndex = numberOfGroupDescriptors;
            worksheet.Rows[10].SetHeight(new RowHeight(this.PointToPixelConverter(30.75), true));
            for (int i = 0; i < columns.Count; i++)
            {

                // A header given as a TextBlock exports its text; any other header exports its
                // ToString().
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[10, startColumnIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else
                {
                    worksheet.Cells[10, startColumnIndex + i].SetValue(columns[i].Header.ToString());
                }

                worksheet.Cells[10, startColumnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Writes one row per item, with each cell holding the column's value for that item as
        /// text; null values become empty cells.
        /// </summary>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            for (int i = 0; i < items.Count; i++)
            {
                worksheet.Rows[11 + i].SetHeight(new RowHeight(this.PointToPixelConverter(20), true));
                for (int j = 0; j < columns.Count; j++)
                {
                    object value = columns[j].GetValueForItem(items[i]);

                    // Data starts 10 rows below startRowIndex; row heights are set on rows 11 + i
                    // whatever startRowIndex is.
                    var rowIndex = startRowIndex + i + 10;
                    var columnIndex = startColumnIndex + j;
                    worksheet.Cells[rowIndex, columnIndex].SetValue(value != null ? value.ToString() : "");
                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }

        /// <summary>
        /// Converts points to pixels.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns></returns>
        private double PointToPixelConverter(double point)
        {
            // At 96 pixels per inch a point is 0.75 pixels' worth of length, so dividing gives
            // pixels: 15 pt becomes 20 px.
            return point / 0.75;
        }
        #endregion

        /// <summary>
        /// Called by the base collection for each page: it fills the filter's server-side fields
        /// from the menu, ranges and paging, runs the search and wraps each result in an item view
        /// model.
        /// </summary>
        protected override async Task<ScrollResult<List<VesselCertificatePreviewViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<CertificatePreview>> result = null;            

            if (Filter != null)
            {
                if (Filter.MenuItem != null)
                {
                    // A single vessel is searched by vessel id; any other menu is searched by menu
                    // type and identifier, with the other fields cleared so a reused filter does
                    // not mix both.
                    if (Filter.MenuItem.UserMenuItemType == UserMenuItemType.FleetOverview_Vessel)
                    {
                        Filter.VesselId = Filter.MenuItem.Identifier;
                        Filter.Identifier = null;
                        Filter.MenuType = null;
                    }
                    else
                    {
                        Filter.VesselId = null;
                        Filter.MenuType = GetMenuType(Filter.MenuItem);
                        Filter.Identifier = Filter.MenuItem.Identifier;                        
                    }
                }

                // Enum choices are sent as their key strings, and null clears the string so an
                // earlier choice is not resent.
                if (Filter.RangeType != null)
                {
                    Filter.CertificateRangeType = EnumsHelper.GetKeyValue<CertificateRangeType>(Filter.RangeType.Value);
                }
                else
                {
                    Filter.CertificateRangeType = null;
                }

                // NoImpact is sent as the literal "NoImpact" rather than through the enum's key
                // value.
                if(Filter.CertificateImpactId == CertificateImpact.NoImpact)
                {
                    Filter.CertificateImpactFilter = "NoImpact";
                }
                else
                {
                    Filter.CertificateImpactFilter = EnumsHelper.GetKeyValue<CertificateImpact>(Filter.CertificateImpactId);
                }

                if(Filter.CertificateType != null)
                {
                    Filter.CertificateTypeFilter = EnumsHelper.GetKeyValue<CertificateType>(Filter.CertificateType.Value);
                }
                else
                {
                    Filter.CertificateTypeFilter = null;
                }
                // Paging comes from the base collection's request; a null request leaves the
                // filter's previous page values.
                if (request != null)
                {
                    Filter.PageNumber = request.PageNumber;
                    Filter.PageSize = request.PageSize;
                }
            }

            AddIsBusy();
            try
            {
                // A cancelled search leaves result null, which turns into an empty page below.
                result = await VMService.DataService.SSCertificateManagerAPI.SearchVesselCertificatesPaged(Filter, token);
            }
            catch (OperationCanceledException) { }
            finally { RemoveIsBusy(); }

            if (result != null && result.Result != null)
            {
                // Each item gets IsSelectedChanged as its selection callback, so ticking it
                // refreshes commands.
                var data = result.Result.Select(x => new VesselCertificatePreviewViewModel(NavigationContext, x, false) { OnSelectionChanged = IsSelectedChanged }).ToList();
                return new ScrollResult<List<VesselCertificatePreviewViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<VesselCertificatePreviewViewModel>>.EmptyResult();
        }

        /// <summary>
        /// After each page load picks the selection: first the remembered certificate id; if the
        /// parameter names a certificate number, the item whose trimmed number equals it wins, even
        /// when none matches; failing both, the first item.
        /// </summary>
        protected override void OnCollectionRangeChanged(NotifyCollectionChangedAction action, List<VesselCertificatePreviewViewModel> items)
        {
            if (Items != null && Items.Any())
            {
                SelectedItem = Items.Where(x => x.Entity.VesselCertificateId == SelectedVesselCertificateId).FirstOrDefault();
                if (Parameter != null && !string.IsNullOrWhiteSpace(Parameter.CertificateNumber))
                {
                    // For example, number "SC-01" matches an item holding "SC-01 " but not "SC-01
                    // 2".
                    SelectedItem = Items.Where(x => x.Entity.CertificateNumber.Trim() == Parameter.CertificateNumber).FirstOrDefault();
                }
                if (SelectedItem == null) {
                    SelectedItem = Items.FirstOrDefault(); 
                }
            }
            RaiseCommandChanges();
            // Commands are refreshed before the base class handles the range change.
            base.OnCollectionRangeChanged(action, items);
        }

        /// <summary>
        /// Refreshes commands, runs the SelectedItemChanged callback, remembers the id for the next
        /// reload and broadcasts the selected entity.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();

            if (this.SelectedItemChanged != null)
            {
                SelectedItemChanged();
            }

            if (SelectedItem != null)
            {
                // A cleared selection keeps the last id, so a reload can still select that
                // certificate again.
                SelectedVesselCertificateId = SelectedItem.VesselCertificateId;
            }

            var model = SelectedItem?.Entity;
            // Listeners get the entity, or null when nothing is selected, tagged with the
            // navigation context id so only the matching context reacts.
            Messenger.Default.Send<SelectionMessage<CertificatePreview>>(new SelectionMessage<CertificatePreview>(model, this.NavigationContext.ID));
        }

        /// <summary>
        /// Maps the menu item's type to the menu-type string the search filter expects, through
        /// SharedFunctions.
        /// </summary>
        private string GetMenuType(UserMenuItem selectedUserMenuItem)
        {
            var userMenuItemType = selectedUserMenuItem.UserMenuItemType;
            var userMenuType = SharedFunctions.GetSelectedUserMenuType(userMenuItemType);
            return userMenuType;
        }

        /// <summary>
        /// Unregisters the bool messages and drops callbacks, commands and the static borders,
        /// before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<bool>(this, ID, RaiseParameterChanged);
            Messenger.Default.Unregister<bool>(this, "OnPortCallsAdded", OnPortCallsAdded);
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged = null;
            }

            if (_refreshAction != null)
            {
                _refreshAction = null;
            }
            if (_addCommand != null)
            {
                _addCommand = null;
            }
            if (_editCommand != null)
            {
                _editCommand = null;
            }
            if (_deleteCommand != null)
            {
                _deleteCommand = null;
            }

            _activateCommand = null;
            _deactivateCommand = null;
            borderWhite = null;
            borderBlack = null;
            borderBlackDotted = null;

            _linkRequisitionCommand = null;
            _viewLinkRequisition = null;
            _createRequisitionCommand = null;

            OnIsSelectedChanged = null;    
            base.Cleanup();
        }
    }
}
