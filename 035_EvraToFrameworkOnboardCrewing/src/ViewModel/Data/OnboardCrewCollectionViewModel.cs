using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.OnboardCrewing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Marine.OnboardCrewing;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{

    /// <summary>
    /// OnboardCrewCollectionViewModel Class
    /// </summary>
    public class OnboardCrewCollectionViewModel : BaseScrollCollection<OBCrewListDetailViewModel>
    {
        #region Fields

        /// <summary>
        /// data grid.
        /// </summary>
        private static VGridView dataGrid = null;

        /// <summary>
        /// The _report to fidelio request identifier
        /// </summary>
        private string _reportToFidelioRequestId;
        /// <summary>
        /// Holds the thread culture that was in force before SetCulture changed it; it stays null
        /// when no switch happened, which RestoreCulture relies on.
        /// </summary>
        private CultureInfo cultureToRestore;
        /// <summary>
        /// vessel header detail
        /// </summary>
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        /// <summary>
        /// vessel name.
        /// </summary>
        private string _vesselName;
        /// <summary>
        /// vessel id.
        /// </summary>
        private string _vesselId;

        private int _itemCount;
        /// <summary>
        /// search request.
        /// </summary>
        private OBCrewListRequest _searchRequest;
        /// <summary>
        /// is from vessel detail grid.
        /// </summary>
        private bool _isFromVessel;

        /// <summary>
        /// indicates that is crew structure applicable from the parameter
        /// </summary>
        private bool _isCrewTeamStructureAccessible;
        /// <summary>
        /// table primary key
        /// </summary>
        private string _svlId;
        /// <summary>
        /// edit crew command
        /// </summary>
        private RelayCommand _editCrewCommand;
        private RelayCommand _combineUnsyncCrewCommand;
        private RelayCommand _activateWorkAndRestCommand;
        private RelayCommand _deActivateWorkAndRestCommand;
        /// <summary>
        /// export to excel command
        /// </summary>
        private RelayCommand _exportToExcelCommand;

        /// <summary>
        /// export to kronos command
        /// </summary>
        private RelayCommand _exportToKronosCommand;
        /// <summary>
        /// export to fidelio command
        /// </summary>
        private RelayCommand _exportToFidelioCommand;
        /// <summary>
        /// reset temp pin command
        /// </summary>
        private RelayCommand _resetTemPinCommand;
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets id of the vessel.
        /// </summary>
        /// <value>
        /// id of the vessel request.
        /// </value>
        public string VesselId
        {
            get
            {
                return _vesselId;
            }

            set
            {
                Set(() => VesselId, ref _vesselId, value);
            }
        }

        /// <summary>
        /// Gets or sets item count
        /// </summary>
        /// <value>Item count</value>
        public int ItemCount
        {

            get

            {
                return _itemCount;
            }

            set

            {
                Set(() => ItemCount, ref _itemCount, value);
            }

        }

        /// <summary>
        /// Gets or sets request.
        /// </summary>
        /// <value>
        /// request.
        /// </value>
        public OBCrewListRequest SearchRequest
        {
            get
            {
                return _searchRequest;
            }

            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }

        /// <summary>
        /// Gets or sets is from vessel.
        /// </summary>
        /// <value>
        /// is from vessel.
        /// </value>
        public bool IsFromVessel
        {
            get
            {
                return _isFromVessel;
            }

            set
            {
                Set(() => IsFromVessel, ref _isFromVessel, value);
            }
        }


        /// <summary>
        /// Gets or sets a value indicating whether this instance is crew structure applicable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is crew structure applicable; otherwise, <c>false</c>.
        /// </value>
        public bool IsCrewTeamStructureAccessible
        {
            get
            {
                return _isCrewTeamStructureAccessible;
            }

            set
            {
                Set(() => IsCrewTeamStructureAccessible, ref _isCrewTeamStructureAccessible, value);
            }
        }

        /// <summary>
        /// Gets or sets the svl identifier.
        /// </summary>
        /// <value>
        /// The svl identifier.
        /// </value>
        public string SvlId
        {
            get
            {
                return _svlId;
            }

            set
            {
                Set(() => SvlId, ref _svlId, value);
            }
        }
        #endregion

        #region Dependency Property

        /// <summary>
        /// The data grid property
        /// </summary>
        public static readonly DependencyProperty VGridViewProperty = DependencyProperty.RegisterAttached(
            "DataGrid",
             typeof(VGridView),
             typeof(OnboardCrewCollectionViewModel),
            new FrameworkPropertyMetadata(OnDataGridChanged));

        /// <summary>
        /// Sets the data grid.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <param name="value">The value.</param>
        public static void SetDataGrid(DependencyObject element, VGridView value)
        {
            element.SetValue(VGridViewProperty, value);
        }

        /// <summary>
        /// Gets the data grid.
        /// </summary>
        /// <param name="element">The element.</param>
        public static VGridView GetDataGrid(DependencyObject element)
        {
            return (VGridView)element.GetValue(VGridViewProperty);
        }
        /// <summary>
        /// Called when [data grid changed].
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="args">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        public static void OnDataGridChanged(DependencyObject obj, DependencyPropertyChangedEventArgs args)
        {
            // The grid is held in a static field, so the last grid that set the attached property
            // wins for every instance of this class; exports and culture switching always read
            // that grid.
            dataGrid = obj as VGridView;
        }

        #endregion

        #region IBehaviour Members

        /// <summary>
        /// Gets the edit crew command.
        /// </summary>
        /// <value>
        /// The edit crew command.
        /// </value>
        public RelayCommand EditCrewCommand
        {
            get
            {
                return _editCrewCommand ?? (_editCrewCommand = new RelayCommand(EditCrewNavigate, CanNavigateEdit));
            }
        }

        /// <summary>
        /// Gets the combine unsync crew command.
        /// </summary>
        /// <value>
        /// The combine unsync crew command.
        /// </value>
        public RelayCommand CombineUnsyncCrewCommand
        {
            get
            {
                return _combineUnsyncCrewCommand ?? (_combineUnsyncCrewCommand = new RelayCommand(CombineUnsyncCrewNavigate, CanNavigateCombineUnsyncCrew));
            }
        }

        /// <summary>
        /// Gets the activate work and rest command.
        /// </summary>
        /// <value>
        /// The activate work and rest command.
        /// </value>
        public RelayCommand ActivateWorkAndRestCommand
        {
            get
            {
                return _activateWorkAndRestCommand ?? (_activateWorkAndRestCommand = new RelayCommand(ActivateWorkAndRest, CanActivateWorkAndRest));
            }
        }
        
        /// <summary>
        /// Gets the de activate work and rest command.
        /// </summary>
        /// <value>
        /// The de activate work and rest command.
        /// </value>
        public RelayCommand DeActivateWorkAndRestCommand
        {
            get
            {
                return _deActivateWorkAndRestCommand ?? (_deActivateWorkAndRestCommand = new RelayCommand(DeactivateWorkAndRest, CanDeactivateWorkAndRest));
            }
        }

        /// <summary>
        /// export to excel command.
        /// </summary>
        public RelayCommand ExportToExcelCommand
        {
            get { return _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(async () => await ExportToExcel(), CanExportToExcel)); }
        }


        /// <summary>
        /// Gets the export to kronos command.
        /// </summary>
        /// <value>
        /// The export to kronos command.
        /// </value>
        public RelayCommand ExportToKronosCommand
        {
            get { return _exportToKronosCommand ?? (_exportToKronosCommand = new RelayCommand(ExportCrewListToKronos, CanExportCrewListToKronos)); }
        }

        /// <summary>
        /// Gets the export to fidelio command.
        /// </summary>
        /// <value>
        /// The export to fidelio command.
        /// </value>
        public RelayCommand ExportToFidelioCommand
        {
            // The Fidelio export uses the Kronos CanExecute check, so both depend only on a vessel
            // id being set.
            get { return _exportToFidelioCommand ?? (_exportToFidelioCommand = new RelayCommand(NavigateToExportCrewListToFidelioDialog, CanExportCrewListToKronos)); }
        }
        /// <summary>
        /// Gets the reset temporary pin command.
        /// </summary>
        /// <value>
        /// The reset temporary pin command.
        /// </value>
        public RelayCommand ResetTemPinCommand
        {
            get
            {
                return _resetTemPinCommand ?? (_resetTemPinCommand = new RelayCommand(ResetTempPin, CanResetTempPin));
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="OnboardCrewCollectionViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="vesselId">The vessel identifier.</param>
        public OnboardCrewCollectionViewModel(INavigationContext navigationContext, string vesselId) : base(navigationContext, false)
        {
            // Two refresh channels: one keyed by this view model's ID, for child views opened with
            // ParentId = ID, and one shared key that refreshes every crew list listening to it.
            Messenger.Default.Register<bool>(this, ID, RefreshCrewList);
            Messenger.Default.Register<bool>(this, "RefreshCrewManagement", RefreshCrewList);
            // This subscription holds a reference to this instance through the notification
            // service; Cleanup removes it, and without that the instance would keep receiving
            // report responses after it is gone.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            _vesselId = vesselId;
            // AutoPage is turned on here so the base collection pages automatically instead of
            // waiting for an explicit request.
            this.AutoPage = true;
        }

        #endregion

        /// <summary>
        /// Performs specific implementation to get the specific collection.
        /// </summary>
        protected override async Task<ScrollResult<List<OBCrewListDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<OBCrewListDetail>> response = null;
            // No vessel on the search request means no service call at all; the grid gets an empty
            // result rather than an error.
            if (SearchRequest != null && !string.IsNullOrWhiteSpace(SearchRequest.VesselId))
            {
                AddIsBusy();
                try
                {
                    // The flag is written onto the shared SearchRequest object itself, so every
                    // later page request and any other holder of this request also sees it set to
                    // true.
                    SearchRequest.IsUnsyncCrewRequired = true;
                    response = await VMService.DataService.VesselOnboardCrewService.GetOnboardCrewList(SearchRequest, request, token);
                }

                catch (OperationCanceledException)
                {
                    ////do nothing
                }

                finally
                {
                    // RemoveIsBusy sits in finally so the busy counter stays balanced even when
                    // the call is cancelled or throws.
                    RemoveIsBusy();
                }

                // A cancelled or failed fetch leaves response null and falls through to the empty
                // result, so the export commands are only re-evaluated when a real page arrives.
                if (response != null && response.Result != null)
                {
                    if (_exportToExcelCommand != null)
                    {
                        _exportToExcelCommand.RaiseCanExecuteChanged();
                    }

                    if (_exportToKronosCommand != null)
                    {
                        _exportToKronosCommand.RaiseCanExecuteChanged();
                    }

                    if (_exportToFidelioCommand != null)
                    {
                        _exportToFidelioCommand.RaiseCanExecuteChanged();
                    }

                    // Each row inherits IsCrewStructureApplicable from the search request that
                    // fetched it, so rows from one page always share the flag of the request in
                    // force when that page loaded.
                    var baseScrollItemList = response.Result.Select(x => new OBCrewListDetailViewModel(x, NavigationContext, false) { IsCrewStructureApplicable = SearchRequest.IsCrewStructureApplicable }).ToList();
                    return new ScrollResult<List<OBCrewListDetailViewModel>>(baseScrollItemList, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);

                }
                
               
            }

            return ScrollResult<List<OBCrewListDetailViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Override to do stuff when selected item changes.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Navigates to export crew list to fidelio dialog.
        /// </summary>
        private void NavigateToExportCrewListToFidelioDialog()
        {
            // Without a vessel id the dialog is not opened and nothing happens.
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add("VesselId", _vesselId);
                parameters.Add("VesselName", _vesselName);
                // The dialog reports back the queue request id through this callback;
                // ReportCreated only opens a file whose response id matches it, so responses to
                // other requests are ignored.
                parameters.Add("Action", (Action<string>)((requestId) => SetRequestId(requestId)));
                VMService.ModuleNavigationService.Common.NavigateToCommonExportCrewListToFidelioDialog(NavigationContext, parameters);
            }
        }

        /// <summary>
        /// Sets the request identifier.
        /// </summary>
        /// <param name="requestId">The request identifier.</param>
        private void SetRequestId(string requestId)
        {
            _reportToFidelioRequestId = requestId;
        }
        /// <summary>
        /// Raises Command changes
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (this.EditCrewCommand != null)
            {
                this.EditCrewCommand.RaiseCanExecuteChanged();
            }
            if (this.CombineUnsyncCrewCommand != null)
            {
                this.CombineUnsyncCrewCommand.RaiseCanExecuteChanged();

            }
            if (this.ActivateWorkAndRestCommand != null)
            {
                this.ActivateWorkAndRestCommand.RaiseCanExecuteChanged();

            }
            if (this.DeActivateWorkAndRestCommand != null)
            {
                this.DeActivateWorkAndRestCommand.RaiseCanExecuteChanged();

            }
            if (this.ResetTemPinCommand != null)
            {
                this.ResetTemPinCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Determines whether this instance [can navigate edit] the specified object.
        /// </summary>
        /// <returns>
        /// true if this instance [can navigate edit] the specified object; otherwise, false.
        /// </returns>
        private bool CanNavigateEdit()
        {
            // Edit is allowed for active crew, and for inactive crew only when they are synced and
            // still active in work and rest; the permission key is checked on every CanExecute
            // evaluation.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "4E4586D1-D6D6-414A-9E50-B3BD5D1FE713").Permission && SelectedItem != null && (SelectedItem.IsActive || (!SelectedItem.IsActive && !SelectedItem.IsUnsycnCrewMember && SelectedItem.IsActiveInWorkAndRest));
        }

        /// <summary>
        /// Navigates to edit crew.
        /// </summary>
        private void EditCrewNavigate()
        {
            // The guard is repeated here because the command can run without a fresh CanExecute
            // check after the selection or permissions change.
            if (this.CanNavigateEdit())
            {
                if (SelectedItem != null)
                {
                    // A crew row with a CrwIdTp goes to the edit view; only when CrwIdTp is blank
                    // and a CrewId exists does it go to the sync-update view. With neither,
                    // nothing happens.
                    if (!string.IsNullOrWhiteSpace(SelectedItem.CrwIdTp))
                    {
                        VMService.ModuleNavigationService.OnboardCrewing.EditCrewNavigation(NavigationContext, new OnboardCrewingStartParameter { VesselId = _vesselId, CrewIdTp = SelectedItem.CrwIdTp, IsInEditMode = true, IsUnsyncCrew = SelectedItem.IsUnsycnCrewMember, IsCrewStructureApplicable = IsCrewTeamStructureAccessible });
                    }

                    else if (!string.IsNullOrWhiteSpace(SelectedItem.CrewId))
                    {
                        // SetId is passed only for inactive crew; for active crew it is null.
                        VMService.ModuleNavigationService.OnboardCrewing.NavigateUpdateSyncCrewView(NavigationContext, new OnboardCrewingStartParameter { VesselId = _vesselId, CrewId = SelectedItem.CrewId, IsCrewChangeByVessel = IsFromVessel, ParentId = ID, SetId = !SelectedItem.IsActive ? SelectedItem.SetId : null, IsCrewStructureApplicable = IsCrewTeamStructureAccessible, SvlId = SelectedItem.SvlId });
                    }
                }
            }
        }

        /// <summary>
        /// Sets the serial number.
        /// </summary>
        private void SetSerialNumber()
        {
            // Rows that share a non-blank SvlId with the row directly before them get the same
            // serial number; a blank SvlId always starts a new number. Example: SvlId A, A, blank,
            // B gives 1, 1, 2, 3. Only neighbouring rows are compared, so A, B, A gives 1, 2, 3.
            int serialNumber = 1;
            string svlId = null;
            if (Items != null && Items.Any())
            {
                foreach (OBCrewListDetailViewModel objCrewDeailViewModel in Items)
                {
                    objCrewDeailViewModel.SerialNumber = string.IsNullOrWhiteSpace(objCrewDeailViewModel.SvlId) || !objCrewDeailViewModel.SvlId.Equals(svlId) ? serialNumber++ : serialNumber;
                    svlId = objCrewDeailViewModel.SvlId;
                }
            }

            // The count includes only rows with a first name, so rows without one are numbered but
            // not counted.
            this.ItemCount = Items.Count(x => !string.IsNullOrWhiteSpace(x.CrewFirstName));
        }

        /// <summary>
        /// Determines whether this instance [can navigate combine unsync crew] the specified object.
        /// </summary>
        /// <returns>
        /// true if this instance [can navigate combine unsync crew] the specified object; otherwise, false.
        /// </returns>
        private bool CanNavigateCombineUnsyncCrew()
        {
            // Combining is only offered for an active, unsynced crew member with a CrwIdTp, no
            // SvlId, active in work and rest, and with an offshore or empty supply type.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "5D3CD24E-5300-4F4D-87CA-CAC3B0EAFCE2").Permission && this.SelectedItem != null && string.IsNullOrWhiteSpace(this.SelectedItem.SvlId) && this.SelectedItem.IsActiveInWorkAndRest && !string.IsNullOrWhiteSpace(SelectedItem.CrwIdTp) && SelectedItem.IsUnsycnCrewMember && this.SelectedItem.IsActive && (SelectedItem.OblIdSupplyType == EnumsHelper.GetKeyValue(COBSupplyTypeEnum.Offshore) || SelectedItem.OblIdSupplyType == null);
        }

        /// <summary>
        /// Navigates to combine unsync crew.
        /// </summary>
        private void CombineUnsyncCrewNavigate()
        {
            if (this.CanNavigateCombineUnsyncCrew())
            {
                VMService.ModuleNavigationService.OnboardCrewing.NavigatetCombineUnsyncCrew(NavigationContext, new OnboardCrewingStartParameter { VesselId = _vesselId, CrewIdTp = SelectedItem.CrwIdTp, ParentId = ID, IsCrewStructureApplicable = IsCrewTeamStructureAccessible });
            }
        }


        /// <summary>
        /// Determines whether this instance [can activate work and rest] the specified object.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can activate work and rest] the specified object; otherwise, <c>false</c>.
        /// </returns>
        private bool CanActivateWorkAndRest()
        {
            // Activation is offered when the crew member is not yet active in work and rest, or
            // has no ship access; the crew must be active and have at least one of CrewId or
            // CrwIdTp.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "FF850778-1D35-44E4-B93D-04D09BB8FE2F").Permission && this.SelectedItem != null && (!this.SelectedItem.IsActiveInWorkAndRest || !this.SelectedItem.IsAccessToShipsure) && (!string.IsNullOrWhiteSpace(this.SelectedItem.CrewId) || !string.IsNullOrWhiteSpace(this.SelectedItem.CrwIdTp)) && this.SelectedItem.IsActive;
        }

        /// <summary>
        /// Activates the work and rest.
        /// </summary>
        private void ActivateWorkAndRest()
        {
            if (this.CanActivateWorkAndRest())
            {
                // Opened from the vessel, a synced crew member is only alerted and not navigated;
                // only unsynced crew reach the edit view from that entry point.
                if (IsFromVessel && SelectedItem != null && !SelectedItem.IsUnsycnCrewMember)
                {
                    VMService.DialogService.Alert("Selected crew is already active in work & rest.");
                }

                else
                {
                    VMService.ModuleNavigationService.OnboardCrewing.EditCrewNavigation(NavigationContext, new OnboardCrewingStartParameter { VesselId = _vesselId, CrewId = SelectedItem.CrewId, CrewIdTp = SelectedItem.CrwIdTp, IsInEditMode = false, IsUnsyncCrew = SelectedItem.IsUnsycnCrewMember, IsFromActivate = true });
                }
            }
        }

        /// <summary>
        /// Determines whether this instance [can deactivate work and rest] the specified object.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can deactivate work and rest] the specified object; otherwise, <c>false</c>.
        /// </returns>
        private bool CanDeactivateWorkAndRest()
        {
            // This is the mirror of CanActivateWorkAndRest, so a crew member active in work and
            // rest but without ship access satisfies both conditions at once.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "1AE833B6-5259-4C20-B14B-FE378D2B43D9").Permission && this.SelectedItem != null && (this.SelectedItem.IsActiveInWorkAndRest || this.SelectedItem.IsAccessToShipsure) && (!string.IsNullOrWhiteSpace(this.SelectedItem.CrewId) || !string.IsNullOrWhiteSpace(this.SelectedItem.CrwIdTp)) && this.SelectedItem.IsActive;
        }
        /// <summary>
        /// deactivates the work and rest.
        /// </summary>
        private void DeactivateWorkAndRest()
        {
            if (this.CanDeactivateWorkAndRest())
            {
                VMService.ModuleNavigationService.OnboardCrewing.DeactivateCrewNavigation(NavigationContext, new OnboardCrewingStartParameter { VesselId = _vesselId, CrewId = SelectedItem.CrewId, CrewIdTp = SelectedItem.CrwIdTp, IsInEditMode = false, IsUnsyncCrew = SelectedItem.IsUnsycnCrewMember, IsFromActivate = false });
            }
        }

        /// <summary>
        /// Refreshes the crew list.
        /// </summary>
        /// <param name="isValid">if set to <c>true</c> [is valid].</param>
        private void RefreshCrewList(bool isValid)
        {
            // A false message is ignored, so senders can broadcast on these keys without forcing a
            // reload.
            if (isValid)
            {
                this.Refresh();
            }
        }

        /// <summary>
        /// Reports the created.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="reportGenerationMessage">The report generation message.</param>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Only one Fidelio request is tracked at a time; a second export replaces the id, and
            // the earlier response is then no longer matched.
            if (reportGenerationMessage != null && !String.IsNullOrWhiteSpace(_reportToFidelioRequestId))
            {
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.ResponseId))
                {
                    if (string.Equals(reportGenerationMessage.ResponseId, _reportToFidelioRequestId))
                    {
                        if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
                        {
                            // The file is only launched if it still exists on disk when the
                            // response arrives; Process.Start hands it to the shell, so the
                            // program registered for that file type opens it.
                            if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && File.Exists(reportGenerationMessage.FilePath))
                            {
                                Process.Start(reportGenerationMessage.FilePath);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Determines whether the crew list can be exported to excel.
        /// </summary>
        private bool CanExportToExcel()
        {
            return !string.IsNullOrWhiteSpace(_vesselId);
        }

        /// <summary>
        /// Exports to excel.
        /// </summary>
        /// <returns></returns>
        private async Task ExportToExcel()
        {
            // The vessel header is fetched before the save dialog, so its name, IMO, type and
            // status are current when the sheet header is written.
            await GetVesselHeaderDetail(_vesselId);
            // The culture is switched before the dialog and file name are built, so the date in
            // the default file name follows the grid's language when it differs from the thread
            // culture.
            SetCulture();
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.FileName = string.Format("Crew_List_{0} {1}-{2}-{3}", DateTime.Now.ToShortDateString(), DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second);
            // The null argument formats as an empty string, so the filter label starts with "
            // Excel Files" and the extension comes from the first one the xlsx provider supports.
            dialog.Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First());
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.Cancel)
            {
                using (Stream stream = dialog.OpenFile())
                {
                    Workbook workbook = CreateWorkbook(dataGrid);
                    formatProvider.Export(workbook, stream);
                }
            }
            else
            {
                // A cleared file name marks the cancel path, so the success alert and file launch
                // below are skipped.
                dialog.FileName = string.Empty;
            }
            // If CreateWorkbook or Export throws, this line is not reached and the thread keeps
            // the grid culture until the next successful export.
            RestoreCulture();
            if (dialog != null && !string.IsNullOrEmpty(dialog.FileName))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported succesfully");
                // The saved file is opened through the shell with the program associated with its
                // extension.
                Process.Start(dialog.FileName); //ShellExecute	
            }
        }


        /// <summary>
        /// Set specific culture according to RadGridView language
        /// </summary>
        private void SetCulture()
        {
            // The culture only changes when the grid respects its localization language and that
            // culture differs from the current one by name, ignoring case; otherwise
            // cultureToRestore stays null.
            if (dataGrid.IsLocalizationLanguageRespected)
            {
                CultureInfo cultureToSet = null;
                cultureToSet = dataGrid.Language.GetSpecificCulture();

                if (!String.Equals(Thread.CurrentThread.CurrentCulture.Name, cultureToSet.Name, StringComparison.OrdinalIgnoreCase))
                {
                    cultureToRestore = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = cultureToSet;
                }
            }
        }
        /// <summary>
        /// Restore the orignal culture on the thread
        /// </summary>
        private void RestoreCulture()
        {
            // Clearing the stored culture after restoring it makes a second call do nothing.
            if (cultureToRestore != null)
            {
                Thread.CurrentThread.CurrentCulture = cultureToRestore;
                cultureToRestore = null;
            }
        }
        /// <summary>
        /// Creates the workbook
        /// </summary>
        /// <returns></returns>
        private Workbook CreateWorkbook(RadGridView grid)
        {
            Workbook workbook = new Workbook();
            CellStyle gridHeaderRowStyle = workbook.Styles.Add("GridHeaderRowStyle", CellStyleCategory.Custom, true);
            gridHeaderRowStyle = SpreadsheetHelper.SetGridHeaderRowStyle(gridHeaderRowStyle);
            CellStyle gridDataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
            gridDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataRowStyle);
            CellStyle gridWrapDataRowStyle = workbook.Styles.Add("GridWrapDataRowStyle", CellStyleCategory.Custom, true);
            // The wrap style starts as a copy of the data-row setup and then adds wrapping, left
            // alignment and Arial inside one BeginUpdate/EndUpdate batch.
            gridWrapDataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(gridWrapDataRowStyle);
            gridWrapDataRowStyle.BeginUpdate();
            gridWrapDataRowStyle.IsWrapped = true;
            gridWrapDataRowStyle.HorizontalAlignment = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left;
            Telerik.Windows.Documents.Spreadsheet.Model.ThemableFontFamily fontFamilyId = new Telerik.Windows.Documents.Spreadsheet.Model.ThemableFontFamily(new System.Windows.Media.FontFamily("Arial"));
            gridWrapDataRowStyle.FontFamily = fontFamilyId;
            gridWrapDataRowStyle.EndUpdate();
            var sheet = workbook.Worksheets.Add();
            sheet.Name = "Crew List";
            // Undo history is turned off so building the sheet does not record every cell change.
            workbook.History.IsEnabled = false; // Disables the history functionality for the current Workbook
            // Despite the name, the list holds every bound column in display order; hidden columns
            // are not filtered out.
            IList<GridViewBoundColumnBase> visibleColumns = grid.Columns.OfType<GridViewBoundColumnBase>().OrderBy(c => c.DisplayIndex).ToList();
            sheet = SpreadsheetHelper.AddImageHeader(sheet, visibleColumns.Count);
            sheet = SpreadsheetHelper.SetWidthOfColumns(sheet, grid.GroupDescriptors.Count, visibleColumns);
            sheet = SpreadsheetHelper.SetFormatForColumn(sheet, visibleColumns);
            // Header and data placement below uses fixed sheet rows, so rowIndex only shifts data
            // rows by one when column headers are shown.
            int rowIndex = 0;
            if (grid.ShowColumnHeaders)
            {
                AddHeaderRow(workbook, sheet, grid.GroupDescriptors.Count, visibleColumns);
                rowIndex = 1;
            }
            // Grid Items holds only what the grid currently has loaded, so with paging the export
            // covers the loaded pages, not every record on the server.
            SetHeaderDetail(sheet, rowIndex, 0,  grid.Items, visibleColumns);
            AddDataRows(workbook, sheet, rowIndex, 0, grid.Items, visibleColumns);
            return workbook;
        }

        /// <summary>
        /// Adds the vessel detail rows
        /// </summary>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items.</param>
        /// <param name="columns">The columns.</param>
        private void SetHeaderDetail(Worksheet worksheet, int startRowIndex, int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {

            //set the height of the rows
            worksheet.Rows[4].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            // Sheet rows 4 to 9 hold the vessel header block, between the image header and the
            // column header row at 10.
            worksheet.Rows[5].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[6].SetHeight(new RowHeight(PointToPixelConverter(15), true));
            worksheet.Rows[7].SetHeight(new RowHeight(PointToPixelConverter(15.75), true));
            worksheet.Rows[8].SetHeight(new RowHeight(PointToPixelConverter(20.75), true));
            worksheet.Rows[9].SetHeight(new RowHeight(PointToPixelConverter(35.5), true));
            // Column 0 is widened to fit the bold labels in the vessel header block.
            worksheet.Columns[0].SetWidth(new ColumnWidth(PointToPixelConverter(96.36), false));

            // The title "Crew List" spans columns 0 and 1 of row 4.
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].Merge();
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetIsBold(true);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetFontSize(this.PointToPixelConverter(11));
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetValue("Crew List");
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(4, 0), new CellIndex(4, 1)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            // This range is a single cell, so the merge has no visible effect; it only formats the
            // label cell.
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].Merge();
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetIsBold(true);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetFontSize(this.PointToPixelConverter(10));
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetValue("Vessel Name");
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[new CellIndex(5, 0), new CellIndex(5, 0)].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[5, 1].SetFontSize(this.PointToPixelConverter(9));
            // A missing header detail writes an empty string instead of failing.
            worksheet.Cells[5, 1].SetValue(_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.Name : "");
            worksheet.Cells[5, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[5, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[6, 0].SetIsBold(true);
            worksheet.Cells[6, 0].SetFontSize(this.PointToPixelConverter(10));
            worksheet.Cells[6, 0].SetValue("IMO Number");
            worksheet.Cells[6, 0].SetVerticalAlignment(RadVerticalAlignment.Top);
            worksheet.Cells[6, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[6, 1].SetIsBold(false);
            worksheet.Cells[6, 1].SetFontSize(this.PointToPixelConverter(10));
            worksheet.Cells[6, 1].SetValue(_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.Imo : "");
            worksheet.Cells[6, 1].SetVerticalAlignment(RadVerticalAlignment.Top);
            worksheet.Cells[6, 1].SetHorizontalAlignment(RadHorizontalAlignment.Center);

            worksheet.Cells[7, 0].SetIsBold(true);
            worksheet.Cells[7, 0].SetFontSize(this.PointToPixelConverter(10));
            worksheet.Cells[7, 0].SetValue("Type");
            worksheet.Cells[7, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[7, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[7, 1].SetIsBold(false);
            worksheet.Cells[7, 1].SetFontSize(this.PointToPixelConverter(9));
            worksheet.Cells[7, 1].SetValue(_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.Type : "");
            worksheet.Cells[7, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[7, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[8, 0].SetIsBold(true);
            worksheet.Cells[8, 0].SetFontSize(this.PointToPixelConverter(10));
            worksheet.Cells[8, 0].SetValue("Status");
            worksheet.Cells[8, 0].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[8, 0].SetHorizontalAlignment(RadHorizontalAlignment.Left);

            worksheet.Cells[8, 1].SetIsBold(false);
            worksheet.Cells[8, 1].SetFontSize(this.PointToPixelConverter(9));
            worksheet.Cells[8, 1].SetValue(_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null ? _vesselHeaderDetail.VesselDetail.Status : "");
            worksheet.Cells[8, 1].SetVerticalAlignment(RadVerticalAlignment.Center);
            worksheet.Cells[8, 1].SetHorizontalAlignment(RadHorizontalAlignment.Left);
        }

        /// <summary>
        /// Adds the header row.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="numberOfGroupDescriptors">The number of group descriptors.</param>
        /// <param name="columns">The columns.</param>
        private void AddHeaderRow(Workbook workbook, Worksheet worksheet,
           int numberOfGroupDescriptors, IList<GridViewBoundColumnBase> columns)
        {
            // Header cells are shifted right by one column for each grid group descriptor.
            int columnIndex = numberOfGroupDescriptors;
            //set the height of the rows
            worksheet.Rows[10].SetHeight(new RowHeight(PointToPixelConverter(30.75), true));

            for (int i = 0; i < columns.Count; i++)
            {
                // A TextBlock header exports its text, a Grid header exports the fixed label
                // "PORTAL LOGIN", and any other header exports its ToString text.
                if (columns[i].Header is System.Windows.Controls.TextBlock)
                {
                    worksheet.Cells[10, columnIndex + i].SetValue((columns[i].Header as System.Windows.Controls.TextBlock).Text);
                }
                else if (columns[i].Header is System.Windows.Controls.Grid)
                {
                    worksheet.Cells[10, columnIndex + i].SetValue("PORTAL LOGIN");
                }
                else
                    worksheet.Cells[10, columnIndex + i].SetValue(columns[i].Header.ToString());

                worksheet.Cells[10, columnIndex + i].SetStyleName("GridHeaderRowStyle");
            }
        }

        /// <summary>
        /// Adds the data rows.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items.</param>
        /// <param name="columns">The columns.</param>  
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex,
                int startColumnIndex, IList items, IList<GridViewBoundColumnBase> columns)
        {
            for (int i = 0; i < items.Count; i++)
            {
                // Row heights start at 12, but data cells start at startRowIndex + 10, i.e. row 11
                // with headers shown; the two indices are offset by one.
                worksheet.Rows[12 + i].SetHeight(new RowHeight(PointToPixelConverter(20), true));
                for (int j = 0; j < columns.Count; j++)
                {
                    // A null value becomes an empty string, so the type check and ToString below
                    // never see null.
                    object cellValue = columns[j].GetValueForItem(items[i]) ?? string.Empty;
                    // Example: with headers shown startRowIndex is 1, so item 0 lands on row 11
                    // and item 3 on row 14.
                    int rowIndex = startRowIndex + i + 10;
                    int columnIndex = startColumnIndex + j;
                    if (!object.Equals(cellValue.GetType(), typeof(bool)))
                    {
                        // The STATUS column shows "Overlap" for rows whose planning status is OV
                        // and the grid value otherwise; the cast assumes every item is an
                        // OBCrewListDetailViewModel.
                        if (columns[j].Header.ToString() == "STATUS")
                        {
                            if (((OBCrewListDetailViewModel)items[i]).PlanningStatusId == "OV")
                            {
                                worksheet.Cells[rowIndex, columnIndex].SetValue("Overlap");
                            }
                            else
                            {
                                worksheet.Cells[rowIndex, columnIndex].SetValue(cellValue.ToString());
                            }
                        }
                        else
                        {
                            worksheet.Cells[rowIndex, columnIndex].SetValue(cellValue.ToString());
                        }
                    }
                    else
                    {
                        // Boolean values are written as "Yes" or "No" instead of True or False.
                        worksheet.Cells[rowIndex, columnIndex].SetValue((bool)cellValue ? "Yes" : "No");
                    }

                    worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                }
            }
        }



        /// <summary>
        /// Points to pixel converter.
        /// </summary>
        /// <param name="point">Point value</param>
        /// <returns></returns>
        private double PointToPixelConverter(double point)
        {
            // One point is 4/3 pixel at 96 DPI; for example 15 points becomes 20 and 20.75 points
            // becomes about 27.67.
            return point / 0.75;
        }

        /// <summary>
        /// Gets the vessel header detail.
        /// </summary>
        /// <param name="vesselId">The vessel identifier.</param>
        /// <returns></returns>
        private async Task GetVesselHeaderDetail(string vesselId)
        {
            // The header detail view model is created once and reused for each export, refreshed
            // with the current vessel id.
            if (_vesselHeaderDetail == null)
            {
                _vesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            _vesselHeaderDetail.VesselId = vesselId;
            AddIsBusy();
            // If RefreshDetail throws, RemoveIsBusy is not called, since there is no finally here.
            await _vesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
            // The vessel name field only updates when details arrive, so a failed refresh leaves
            // the previous name in place.
            if (_vesselHeaderDetail != null && _vesselHeaderDetail.VesselDetail != null)
            {
                _vesselName = _vesselHeaderDetail.VesselDetail.Name;
            }
        }
        /// <summary>
        /// Determines whether this instance [can export crew list to kronos] the specified object.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance [can export crew list to kronos] the specified object; otherwise, <c>false</c>.
        /// </returns>
        private bool CanExportCrewListToKronos()
        {
            return (!string.IsNullOrWhiteSpace(_vesselId));
        }
        /// <summary>
        /// Exports the crew list to kronos.
        /// </summary>
        private void ExportCrewListToKronos()
        {
            // The task is started and not awaited; exceptions other than cancellation end up on
            // this unobserved task.
            Task task = this.ExportCrewListReportToKronos();
        }

        /// <summary>
        /// Exports the task
        /// </summary>
        /// <returns></returns>
        private async Task ExportCrewListReportToKronos()
        {
            await GetVesselHeaderDetail(_vesselId);
            OnboardCrewListExportKronosViewModel crewListExportTo = new OnboardCrewListExportKronosViewModel(NavigationContext);
            // The dates are taken from the search request when one exists and are null otherwise.
            crewListExportTo.FromDate = SearchRequest?.FromDate;
            crewListExportTo.ToDate = SearchRequest?.ToDate;
            crewListExportTo.VesselId = _vesselId;
            crewListExportTo.VesselName = _vesselName;

            this.AddIsBusy();
            try
            {
                await crewListExportTo.ExportCrewListDataToKronosAsync();
            }

            catch (OperationCanceledException)
            {
                ////do nothing
            }

            finally
            {
                this.RemoveIsBusy();
            }
        }

        /// <summary>
        /// Determines whether this instance [can reset temporary pin].
        /// </summary>
        /// <returns><c>true</c> if this instance [can reset temporary pin]; otherwise, <c>false</c>.</returns>
        private bool CanResetTempPin()
        {
            // A temporary PIN reset needs a permission key, an active crew member with a CrewId, a
            // non-null UserId and a non-null full name.
            return VMService.ModuleService.GetSecurityKey("OnboardCrewing", "D41AEC8E-7AC2-4999-B462-DF7B421F800B").Permission && SelectedItem != null && SelectedItem.UserId != null && !string.IsNullOrWhiteSpace(SelectedItem.CrewId) && SelectedItem.IsActive && SelectedItem.CrewFullName != null;

        }

        /// <summary>
        /// Handles the on reset temporary pin command.
        /// </summary>
        private void ResetTempPin()
        {
            if (SelectedItem != null)
            {
                EvraTo.Framework.Common.Model.DialogParameters confirmationParameters = new EvraTo.Framework.Common.Model.DialogParameters()
                {
                    Closed = OnConfirmationClosed,
                    Content = string.Format(string.Format("{0}", "Are you sure you want to reset temporary PIN for {0}?"), SelectedItem.CrewFullName),
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes"
                };

                this.VMService.DialogService.Confirm(confirmationParameters);
            }
        }

        /// <summary>
        /// Handles the closing of the confirmation dialog.
        /// </summary>
        /// <param name="userResponse">The user response.</param>
        private void OnConfirmationClosed(bool? userResponse)
        {
            // Only an explicit Yes starts the reset; No or closing the dialog returns null or
            // false and does nothing.
            if (userResponse != null && userResponse == true)
            {
                Task task = this.ResetTempPinTaskAsync();
            }
        }


        /// <summary>
        /// Reset temporary pin task
        /// </summary>
        /// <returns></returns>
        private async Task ResetTempPinTaskAsync()
        {
            this.AddIsBusy();
            // Any earlier in-flight call that shares this view model's cancellation token is
            // released before a new token is taken for the reset.
            this.ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();
            var request = GetResetUserPinRequest();
            UpdateResponse<ResetUserPinResponse> response = null;
            try
            {
                // A blank UserId produces no request, so response stays null and the error alert
                // is shown without a service call.
                if (request != null)
                {
                    response = await this.VMService.DataService.CrewOnboardAPI.ResetUserPin(request, token);
                }
            }
            catch (OperationCanceledException)
            {
                //// do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result != null)
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Success, "Temporary PIN is generated successfully.");
                // The result dialog reads the crew details from SelectedItem as it is now, so a
                // selection changed during the call shows that crew's details next to the new PIN.
                this.VMService.ModuleNavigationService.Common.NavigateResetTemporaryPinDialogView(this.NavigationContext, CreateResetTempPinResponseViewModel(response.Result));
            }

            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to generate temporary PIN.");
            }

        }

        /// <summary>
        /// Creates the reset temporary pin view model.
        /// </summary>
        /// <param name="response">The response.</param>
        /// <returns></returns>
        private ResetTempPinResponseViewModel CreateResetTempPinResponseViewModel(ResetUserPinResponse response)
        {return response != null && SelectedItem != null
                ? new ResetTempPinResponseViewModel(NavigationContext, isFromMyProfile: false)
                {
                    CrewName = SelectedItem.CrewFullName,
                    CrewId = SelectedItem.CrewId,
                    CrewRank = SelectedItem.Rank,
                    DepartmentName = SelectedItem.DepartmentName,
                    PcnNumber = SelectedItem.PcnNumber,
                    TempPin = response.TempPin,
                    UserPinId = response.UserPinId
                }
                : new ResetTempPinResponseViewModel(NavigationContext, isFromMyProfile: false);
        }

        /// <summary>
        /// Gets the reset user pin request
        /// </summary>
        /// <returns></returns>
        private ResetUserPinRequest GetResetUserPinRequest()
        {
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.UserId) ? new ResetUserPinRequest
            {
                UserId = SelectedItem.UserId
            }
                : null;

        }

        /// <summary>
        /// Cleanup method called from ViewModelBase to cleanup the event
        /// </summary>
        public override void Cleanup()
        {
            //Unregister reseporsed messages
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            // The same two message keys registered in the constructor are removed here, so a stale
            // instance never reloads.
            Messenger.Default.Unregister<bool>(this, "RefreshCrewManagement", RefreshCrewList);
            Messenger.Default.Unregister<bool>(this, ID, RefreshCrewList);
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }

            if (this._editCrewCommand != null)
            {
                this._editCrewCommand = null;
            }

            if (this._combineUnsyncCrewCommand != null)
            {
                this._combineUnsyncCrewCommand = null;
            }

            if (this._activateWorkAndRestCommand != null)
            {
                this._activateWorkAndRestCommand = null;
            }

            if (this._deActivateWorkAndRestCommand != null)
            {
                this._deActivateWorkAndRestCommand = null;
            }

            if (this._vesselHeaderDetail != null)
            {
                // The header detail view model is owned by this instance, so it is cleaned up here
                // before the reference is dropped.
                this._vesselHeaderDetail.Cleanup();
                this._vesselHeaderDetail = null;
            }


            this._exportToExcelCommand = null;
            this._exportToKronosCommand = null;
            this._exportToFidelioCommand = null;
            if (this._resetTemPinCommand != null)
            {
                this._resetTemPinCommand = null;
            }

            // base.Cleanup runs last so the base class cleans up after this instance's own
            // subscriptions are removed.
            base.Cleanup();
        }
    }
}
