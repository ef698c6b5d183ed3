/*
 * Backs the search-result grid for drills and campaigns. Refresh loads
 * DrillCampaignMaintainerDetail records for the current Filter from the vessel drill-and-campaign
 * service, wraps each one in a detail view model, and restores the selection by SelectedId. The
 * commands act on SelectedItem: edit, view and activate open the drill or campaign editor
 * depending on IsCampaign, de-activate asks for confirmation and then calls the service and
 * refreshes, print exports a report for the selected id, and copy places its DcdId on the
 * clipboard. Each selection change invokes the owner-supplied callback so the owner can re-query
 * command state, and Cleanup detaches that callback and drops the cached commands.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.Services;
using System.Threading.Tasks;
using System;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Contracts.Custom.DrillCampaign;
using EvraTo.Framework.Common.Model.Icons;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.DataServiceContracts.Custom.VesselDrillAndCampaign;
using EvraTo.Framework.Common.Module.ViewModel.Attachments;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Contracts;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using System.Windows;
using EvraTo.Framework.Common.Module.ViewModel;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    /// <summary>
    /// ViewModel for Search Drills and Campaigns Maintainer - Search Result
    /// </summary>
    public class GenericDrillCampaignCollectionViewModel : BaseEntityCollection<DrillCampaignMaintainerDetailViewModel>
    {
        #region Private Members

        /// <summary>
        /// Callback passed in through the constructor. It is invoked on every selection change so
        /// the owner can re-evaluate its own commands. Cleanup removes every delegate in it.
        /// </summary>
        private Action raiseCommandChanged;
        /// <summary>
        /// Id that Refresh uses to reselect a row after loading. It is compared with each item's
        /// DcdId; null or blank means the first row is selected instead.
        /// </summary>
        private string _selectedId;
        /// <summary>
        /// Search criteria passed unchanged to the service by Refresh. Cleanup sets it to null.
        /// </summary>
        private DrillCampaignMaintainerFilter _filter;
        /// <summary>
        /// Holds an indicator only while a report export is running. CreateProgess creates it and
        /// CleanupProgess clears it, either on completion or in PrintDetails' finally block.
        /// </summary>
        private ProgressIndicator _progress;
        #endregion

        #region Commands

        /// <summary>
        /// Each getter below creates its command on first access and caches it here. Cleanup nulls
        /// most of these fields, so a later access builds a new instance.
        /// </summary>
        private RelayCommand _viewCommand;
        private RelayCommand _activateCommand;
        private RelayCommand _deactivateCommand;
        private RelayCommand _printDetailsCommand;
        private RelayCommand _copyToClipBoardCommand;
        private RelayCommand<DrillCampaignMaintainerDetailViewModel> _navigateVesselTrackerCommand;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets selected item GUID.
        /// </summary>
        public string SelectedId
        {
            get { return _selectedId; }
            set { Set(() => SelectedId, ref _selectedId, value); }
        }

        /// <summary>
        /// Gets or sets Filter.
        /// </summary>
        public DrillCampaignMaintainerFilter Filter
        {
            get { return _filter; }
            set { Set(() => Filter, ref _filter, value); }
        }

        /// <summary>
        /// Gets or sets the ProgressIndicator.
        /// </summary>
        public ProgressIndicator Progress
        {
            get { return _progress; }
            set { Set(() => Progress, ref _progress, value); }
        }

        /// <summary>
        /// Gets View command.
        /// </summary>
        public RelayCommand ViewCommand
        {
            get
            {
                return _viewCommand ?? (_viewCommand = new RelayCommand(ViewDrillCampaign, CanViewDrillCampaign));
            }
        }

        /// <summary>
        /// Gets Activate command.
        /// </summary>
        public RelayCommand ActivateCommand
        {
            get
            {
                return _activateCommand ?? (_activateCommand = new RelayCommand(ActivateDrillCampaign, CanActivateDrillCampaign));
            }
        }

        /// <summary>
        /// Gets De-Activate command.
        /// </summary>
        public RelayCommand DeactivateCommand
        {
            get
            {
                return _deactivateCommand ?? (_deactivateCommand = new RelayCommand(DeactivateDrillCampaign, CanDeactivateDrillCampaign));
            }
        }

        /// <summary>
        /// Gets Print Details command.
        /// </summary>
        public RelayCommand PrintDetailsCommand
        {
            get
            {
                // The lambda only calls PrintDetail, which opens the format chooser. The export
                // itself starts later, when the chooser calls back ExportToPdfAndExcelFormat.
                return _printDetailsCommand ?? (_printDetailsCommand = new RelayCommand(async () => PrintDetail(), CanPrintDetails));
            }
        }

        /// <summary>
        /// Gets Copy to clipboard command.
        /// </summary>
        public RelayCommand CopyToClipBoardCommand
        {
            get
            {
                return _copyToClipBoardCommand ?? (_copyToClipBoardCommand = new RelayCommand(CopyToClipboard, CanCopyToClipboard));
            }
        }

        /// <summary>
        /// Gets the command for Navigation to Vessel Tracker.
        /// </summary>
        public RelayCommand<DrillCampaignMaintainerDetailViewModel> NavigateVesselTrackerCommand
        {
            get
            {
                // No can-execute predicate is supplied, so this command is always enabled.
                // NavigateToVesselTracker itself ignores a null argument.
                return _navigateVesselTrackerCommand ?? (_navigateVesselTrackerCommand = new RelayCommand<DrillCampaignMaintainerDetailViewModel>(NavigateToVesselTracker));
            }
        }

        #endregion

        #region Constructor.
        /// <summary>
        /// Initializes a new instance of the <see cref="GenericDrillCampaignCollectionViewModel"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="raiseCommandChange">The command change.</param>
        public GenericDrillCampaignCollectionViewModel(INavigationContext context, Action raiseCommandChange)
            : base(context)
        {
            // May be null. OnSelectedItemChanged and Cleanup both check for null before using it.
            this.raiseCommandChanged = raiseCommandChange;
            // In the designer no service is called; the grid is filled with fixed sample rows and
            // the first one is selected.
            if (this.IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }
        #endregion

        #region Protected Methods.

        /// <summary>
        /// Refresh data
        /// </summary>
        /// <param name="token">The token.</param><returns></returns>
        protected override async Task Refresh(CancellationToken token)
        {
            // Stays null when the call is cancelled, so a cancelled load adds no rows and leaves
            // the selection unchanged.
            List<DrillCampaignMaintainerDetail> result = null;
            // The busy count is raised before the service call and lowered in finally.
            // Cancellation is swallowed, and any other exception propagates only after
            // RemoveIsBusy has run.
            this.AddIsBusy();
            try
            {
                result = await this.VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.GetDrillCampaignMaintainerList(this.Filter, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // An empty or missing result skips both adding rows and choosing a selection.
            if (result != null && result.Any())
            {
                this.AddRange(result.Select(x => new DrillCampaignMaintainerDetailViewModel(x, this.NavigationContext)));
                // With a blank SelectedId the first row is selected. Otherwise the row whose DcdId
                // equals SelectedId is selected, or null if none matches. Example: SelectedId "A"
                // with rows whose DcdIds are "B" and "A" selects the second row.
                this.SelectedItem = string.IsNullOrWhiteSpace(this.SelectedId) ? this.Items.FirstOrDefault() : this.Items.FirstOrDefault(x => this.SelectedId.Equals(x.DcdId));
            }
        }

        /// <summary>
        /// Runs the owner's callback first so its commands re-query can-execute, then lets the base
        /// class do its own selection handling.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (this.raiseCommandChanged != null)
            {
                this.raiseCommandChanged();
            }
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Every command getter here creates its command on first use and never returns null. Each
        /// of these checks therefore passes, and calling this method builds any command not yet
        /// created.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (this.ViewCommand != null)
            {
                this.ViewCommand.RaiseCanExecuteChanged();
            }

            if (this.ActivateCommand != null)
            {
                this.ActivateCommand.RaiseCanExecuteChanged();
            }

            if (this.DeactivateCommand != null)
            {
                this.DeactivateCommand.RaiseCanExecuteChanged();
            }

            if (this.PrintDetailsCommand != null)
            {
                this.PrintDetailsCommand.RaiseCanExecuteChanged();
            }


            if (this.CopyToClipBoardCommand != null)
            {
                this.CopyToClipBoardCommand.RaiseCanExecuteChanged();
            }

            // After this class's commands, the base class raises changes for the commands it owns.
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Edit uses the base class EditCommand, whose availability comes from the CanEdit override
        /// below. Print Details and the vessel tracker command are not in this menu.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            return new List<MenuItem>()
            {
                new MenuItem() { Label = "Edit", Command = this.EditCommand, Icon = new ResourceIcon("EditGeometry") },
                new MenuItem() { Label = "View", Command = this.ViewCommand, Icon = new ResourceIcon("ViewGeometry") },
                new MenuItem() { Label = "Activate", Command = this.ActivateCommand,Icon = new ResourceIcon("ActivateRiskAssessmentGeometry") },
                new MenuItem() { Label = "De-Activate", Command = this.DeactivateCommand, Icon = new ResourceIcon("DeactivateRiskAssessmentGeometry") },
                new MenuItem() { Label = "Copy Primary Key to Clipboard", Command = this.CopyToClipBoardCommand, Icon = new ResourceIcon("CopyGeometry") }
            };
        }

        /// <summary>
        /// Edit needs three things: permission on the module security key, a selected row, and a
        /// status of Inactive or Active. Any other status disables it. StatusId is compared with
        /// the key value of each enum member.
        /// </summary>
        protected override bool CanEdit()
        {
            return this.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "31689DFF-1741-4DA4-A411-85089C71924C").Permission &&
                   this.SelectedItem != null &&
                   (this.SelectedItem.StatusId == EnumsHelper.GetKeyValue(DrillCampaignStatus.Inactive) || this.SelectedItem.StatusId == EnumsHelper.GetKeyValue(DrillCampaignStatus.Active));
        }

        /// <summary>
        /// A drill opens the drill editor and sends its category key as GroupId, or null when
        /// Category has no value. A campaign opens the campaign editor, which receives no GroupId.
        /// Both open in edit mode for the item's DcdId.
        /// </summary>
        protected override void ExecuteEdit(DrillCampaignMaintainerDetailViewModel item)
        {
            if (!item.IsCampaign)
            {
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditDrill(this.NavigationContext, new MarineMaintenanceStartParameter()
                {
                    DrillCampaignId = item.DcdId,
                    GroupId = item.Category.HasValue ? EnumsHelper.GetKeyValue(item.Category.Value) : null,
                    IsEditMode = true
                });
            }
            else
            {
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditCampaign(this.NavigationContext, new MarineMaintenanceStartParameter()
                {
                    DrillCampaignId = item.DcdId,
                    IsEditMode = true
                });
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Uses the same gate as CanEdit but a different security key: permission, a selection, and
        /// a status of Inactive or Active.
        /// </summary>
        private bool CanDeactivateDrillCampaign()
        {
            return this.VMService.ModuleService.GetSecurityKey("MarineMaintenance", "CCDE5BCF-CCA9-4450-839A-7575B4004D11").Permission &&
                   this.SelectedItem != null &&
                   (Equals(this.SelectedItem.StatusId, EnumsHelper.GetKeyValue(DrillCampaignStatus.Inactive)) ||
                    Equals(this.SelectedItem.StatusId, EnumsHelper.GetKeyValue(DrillCampaignStatus.Active)));

        }

        /// <summary>
        /// Nothing changes until the user confirms. A null or false dialog result leaves the record
        /// as it is. The message lower-cases CategoryName, so a selected row is needed; the
        /// command's can-execute check requires one.
        /// </summary>
        private void DeactivateDrillCampaign()
        {
            string message = $"Are you sure you want to de-activate selected {this.SelectedItem.CategoryName.ToLower()}?";
            this.VMService.DialogService.Confirm(message, (obj) =>
            {
                if (obj.HasValue && obj.Value)
                {
                    DrillCampaignStatusChanged(false);
                }
            });
        }

        /// <summary>
        /// Only a row whose status is Inactive can be activated. Unlike edit and de-activate, no
        /// security key is checked.
        /// </summary>
        private bool CanActivateDrillCampaign()
        {
            return this.SelectedItem != null && Equals(this.SelectedItem.StatusId, EnumsHelper.GetKeyValue(DrillCampaignStatus.Inactive));
        }

        /// <summary>
        /// Activation does not call the service here. It opens the editor in view mode with
        /// IsActivateMode set: a non-campaign row opens the drill editor with its category as
        /// GroupId, and the else branch opens the campaign editor.
        /// </summary>
        private void ActivateDrillCampaign()
        {
            if (this.SelectedItem != null && !this.SelectedItem.IsCampaign)
            {
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditDrill(this.NavigationContext, new MarineMaintenanceStartParameter()
                {
                    DrillCampaignId = this.SelectedItem.DcdId,
                    GroupId = this.SelectedItem.Category.HasValue ? EnumsHelper.GetKeyValue(this.SelectedItem.Category.Value) : null,
                    IsViewMode = true,
                    IsActivateMode = true
                });
            }
            else
            {
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditCampaign(this.NavigationContext, new MarineMaintenanceStartParameter()
                {
                    DrillCampaignId = this.SelectedItem.DcdId,
                    IsViewMode = true,
                    IsActivateMode = true
                });
            }
        }

        /// <summary>
        /// Starts the async update from the confirmation callback without awaiting it. Warning 4014
        /// is suppressed around that single call.
        /// </summary>
        private void DrillCampaignStatusChanged(bool status)
        {
#pragma warning disable 4014
            this.DrillCampaignStatusChangedAsync(status);
#pragma warning restore 4014
        }

        private async Task DrillCampaignStatusChangedAsync(bool status)
        {
            // Any earlier token is released and a new one is created, so this update runs under
            // its own cancellation token.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            UpdateResponse<bool> result = null;
            this.AddIsBusy();
            try
            {
                // The request carries only the selected DcdId and the target flag: true activates
                // and false de-activates. This class only passes false, from the de-activate path.
                SetDrillCampaignActiveStatusRequest request = new SetDrillCampaignActiveStatusRequest()
                {
                    DcdId = this.SelectedItem.DcdId,
                    IsActive = status
                };

                result = await this.VMService.DataService.VesselDrillAndCampaignServiceCoreAPI.SetDrillCampaignActiveStatus(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A success alert appears only when the response is non-null and its Result is true. A
            // cancelled call or a false result shows nothing. Either way the search result is
            // refreshed afterwards, so the grid shows the server's current status.
            if (result != null && result.Result)
            {
                if (status)
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0} activated successfully.", this.SelectedItem.CategoryName));
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("{0} de-activated successfully.", this.SelectedItem.CategoryName));
                }
            }
            //refresh the search result
            base.Refresh();
        }

        /// <summary>
        /// View needs only a selection; it checks no security key or status.
        /// </summary>
        private bool CanViewDrillCampaign()
        {
            return this.SelectedItem != null;
        }

        /// <summary>
        /// Mirrors ExecuteEdit but opens the editor in view mode. A drill sends its category as
        /// GroupId, and a campaign gets none.
        /// </summary>
        private void ViewDrillCampaign()
        {
            if (!this.SelectedItem.IsCampaign)
            {
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditDrill(this.NavigationContext, new MarineMaintenanceStartParameter()
                {
                    DrillCampaignId = this.SelectedItem.DcdId,
                    GroupId = this.SelectedItem.Category.HasValue ? EnumsHelper.GetKeyValue(this.SelectedItem.Category.Value) : null,
                    IsViewMode = true
                });
            }
            else
            {
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditCampaign(this.NavigationContext, new MarineMaintenanceStartParameter()
                {
                    DrillCampaignId = this.SelectedItem.DcdId,
                    IsViewMode = true
                });
            }
        }

        /// <summary>
        /// Builds sample data for the designer. The four sample rows cover both categories, with
        /// and without IsCritical and RecommendedInterval, so the grid can be previewed.
        /// </summary>
        private void GetDesignTimeData()
        {
            #region Dummy Data
            var dummyCollection = new List<DrillCampaignMaintainerDetailViewModel>();
            dummyCollection.Add(new DrillCampaignMaintainerDetailViewModel(this.NavigationContext)
            {
                RefNo = "O\\01",
                Category = DrillCampaignCategory.Drill,
                GroupName = "Collision",
                Title = "Launching of rescue boat and manoeuvring",
                RecommendedInterval = "2 M",
                UpdatedOn = new DateTime(2018, 11, 1),
                UpdatedBy = "Smith, Jane",
                IsCritical = true
            });

            dummyCollection.Add(new DrillCampaignMaintainerDetailViewModel(this.NavigationContext)
            {
                RefNo = "O\\02",
                Category = DrillCampaignCategory.Drill,
                GroupName = "Evacuation",
                Title = "Manual steering following magnet compass",
                RecommendedInterval = "1 W",
                UpdatedOn = new DateTime(2018, 9, 13),
                UpdatedBy = "Doe, John"
            });

            dummyCollection.Add(new DrillCampaignMaintainerDetailViewModel(this.NavigationContext)
            {
                RefNo = "O\\03",
                Category = DrillCampaignCategory.Drill,
                GroupName = "Security",
                Title = "Enclosed space entry and rescue drill",
                RecommendedInterval = "12 M",
                UpdatedOn = new DateTime(2018, 8, 2),
                UpdatedBy = "Brown, Alex",
                IsCritical = true
            });

            dummyCollection.Add(new DrillCampaignMaintainerDetailViewModel(this.NavigationContext)
            {
                RefNo = "O\\04",
                Category = DrillCampaignCategory.Campaign,
                GroupName = "Other",
                Title = "Drug & alcohol procedure compliance",
                UpdatedOn = new DateTime(2018, 8, 2),
                UpdatedBy = "Doe, John"
            });
            List<DummyEntity> mappedVesselTypes = new List<DummyEntity>()
            {
                new DummyEntity(){ VesselType = "DRY CARGO VESSELS"},
                new DummyEntity(){ VesselType = "MINI BULK CARRIER"},
                new DummyEntity(){ VesselType = "CONTAINER VESSELS"},
                new DummyEntity(){ VesselType = "MULTIPURPOSE VESSELS"},
                new DummyEntity(){ VesselType = "OFFSHORE"},
                new DummyEntity(){ VesselType = "SELF UNLOADING BULK" , IsMappedVesselType = false},
                new DummyEntity(){ VesselType = "OTHER VESSELS"},
                new DummyEntity(){ VesselType = "WORK VESSELS"},
                new DummyEntity(){ VesselType = "PASSENGER" , IsMappedVesselType = false},
                new DummyEntity(){ VesselType = "TANKER"},
                new DummyEntity(){ VesselType = "CHEMICAL TANKERS"},
                new DummyEntity(){ VesselType = "GAS CARRIER"},
                new DummyEntity(){ VesselType = "VLCC/ULCC"},
                new DummyEntity(){ VesselType = "WET VESSELS"}
            };

            List<DummyEntity> assignedVessels = new List<DummyEntity>()
            {
                new DummyEntity(){ Company = "Harbour Marine Services" , Fleet = "Fleet Alpha"},
                new DummyEntity(){ Company = "Northsea Ship Management" , Fleet = "Northsea Fleet C"},
                new DummyEntity(){ Company = "Northsea Ship Management" , Fleet = "Northsea Fleet H"},
                new DummyEntity(){ Company = "Northsea Ship Management" , Fleet = "Northsea Fleet S"},
                new DummyEntity(){ Company = "Southern Bulk Lines" , Fleet = "Southern Bulk Lines"},
                new DummyEntity(){ Company = "Westport Marine Agency" , Fleet = "Southern Bulk Overseas"},
                new DummyEntity(){ Company = "Harbour Marine Services" , Fleet = "Fleet 26/11"},
                new DummyEntity(){ Company = "Harbour Marine Services" , Fleet = "GLAS / Group 1"},
                new DummyEntity(){ Company = "Harbour Marine Services" , Fleet = "GLAS / Group 1 Dry"},
                new DummyEntity(){ Company = "Harbour Marine Services" , Fleet = "GLAS / Group 2"},

            };

            DocumentDetailCollectionViewModel tempAttachment = new DocumentDetailCollectionViewModel(this.NavigationContext, new AttachmentParameters());

            tempAttachment.Add(new DocumentDetailViewModel(new EvraTo.Contracts.Custom.Document.DocumentDetail()
            {
                CreatedOn = DateTime.Today,
                Title = "Image 1",
                CategoryName = "Drill and Campaign",
                Description = "Test description."
            }, this.NavigationContext, false));
            #endregion
            // Only these rows reach the grid, and the first is selected so selection-dependent
            // commands show as enabled.
            this.AddRange(dummyCollection);
            this.SelectedItem = this.Items.FirstOrDefault();
        }

        /// <summary>
        /// Printing is enabled whenever a row is selected; the report is bound to that row's DcdId.
        /// </summary>
        private bool CanPrintDetails()
        {
            return this.SelectedItem != null;
        }

        /// <summary>
        /// Opens a chooser that offers PDF, Word and Excel. The chosen format is passed back to
        /// ExportToPdfAndExcelFormat.
        /// </summary>
        private void PrintDetail()
        {
            this.VMService.ModuleNavigationService.Common.NavigateToExportToPdfAndExcelView(this.NavigationContext, "Print Details", new List<ReportExportTypes>() { ReportExportTypes.Pdf, ReportExportTypes.Word, ReportExportTypes.Excel }, ExportToPdfAndExcelFormat);
        }

        /// <summary>
        /// Starts the export without awaiting it, so the chooser callback returns at once. Warning
        /// 4014 is suppressed around the call.
        /// </summary>
        private void ExportToPdfAndExcelFormat(ReportExportTypes reportFormat)
        {
#pragma warning disable 4014
            this.PrintDetails(reportFormat);
#pragma warning restore 4014
        }

        private async Task PrintDetails(ReportExportTypes reportFormat)
        {
            // Busy is raised before the token swap and lowered in finally on every path, including
            // cancellation.
            this.AddIsBusy();

            // Releases the previous token and creates a new one, the same way the status update
            // does.
            this.ReleaseCurrentCancelationToken();
            CancellationToken token = this.CreateCurrentCancelationToken();

            try
            {
                ReportLight reportRequest;
                if (reportFormat == ReportExportTypes.Excel)
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.DrillAndCampaignsExcel), token);
                }
                else
                {
                    reportRequest = await this.VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.DrillAndCampaigns), token);
                }

                // A missing definition produces a warning and no export, and the finally block
                // still runs.
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = reportFormat;
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@DCD_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { this.SelectedItem.DcdId };
                        }
                    }
                    // The indicator exists only once a definition has been found. The finally
                    // block clears it whether the export completes, is cancelled or throws.
                    this.CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, this.Progress, token);
                }
                else
                {
                    this.VMService.DialogService.AlertOnUI(MessageType.Warning, "Report details not found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
                this.CleanupProgess();
            }
        }

        /// <summary>
        /// Creates at most one indicator. If one already exists it is reused and is not subscribed
        /// a second time.
        /// </summary>
        private void CreateProgess()
        {
            if (this.Progress == null)
            {
                this.Progress = new ProgressIndicator();
                this.Progress.ProgressComplete += this.ProgressIndicatorOnProgressComplete;
            }
        }

        /// <summary>
        /// When the export reports completion, the indicator is detached and dropped. The later
        /// CleanupProgess in PrintDetails' finally block then finds Progress null and does nothing.
        /// </summary>
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            this.CleanupProgess();
        }

        /// <summary>
        /// To check if copy to clipboard command can be executed.
        /// </summary>
        /// <returns>True or false based on whether the primary key of the selected item is empty or not.</returns>
        private bool CanCopyToClipboard()
        {
            // Requires a selected row with a non-blank DcdId, which is the value copied.
            return this.SelectedItem != null && !string.IsNullOrWhiteSpace(this.SelectedItem.DcdId);
        }

        /// <summary>
        /// Copies the primary key of the selected item to clipboard.
        /// </summary>
        private void CopyToClipboard()
        {
            // Reads SelectedItem without its own check and relies on CanCopyToClipboard having
            // passed.
            Clipboard.SetText(this.SelectedItem.DcdId);
        }

        /// <summary>
        /// Navigate to Vessel Tracker
        /// </summary>
        /// <param name="selectedItem">The selected item.</param>
        private void NavigateToVesselTracker(DrillCampaignMaintainerDetailViewModel selectedItem)
        {
            // Passes the row's Entity rather than its DcdId, and supplies no navigation context to
            // this call.
            if (selectedItem != null)
            {
                this.VMService.ModuleNavigationService.MarineMaintenance.NavigateVesselTracker(new MarineMaintenanceStartParameter() { Entity = selectedItem.Entity });
            }
        }

        /// <summary>
        /// Unsubscribes before clearing the property so the discarded indicator keeps no reference
        /// to this view model. It is safe to call more than once.
        /// </summary>
        private void CleanupProgess()
        {
            if (this.Progress != null)
            {
                this.Progress.ProgressComplete -= this.ProgressIndicatorOnProgressComplete;
                this.Progress = null;
            }
        }
        #endregion

        #region Cleanup.

        /// <summary>
        /// Removes each delegate in the callback's invocation list one by one, which covers
        /// callbacks that combine several handlers, and then clears the field.
        /// </summary>
        public override void Cleanup()
        {
            if (this.raiseCommandChanged != null)
            {
                foreach (Action handler in this.raiseCommandChanged.GetInvocationList())
                {
                    this.raiseCommandChanged -= handler;
                }

                this.raiseCommandChanged = null;
            }

            // Dropping the cached commands means any getter called after cleanup builds a new
            // command.
            _viewCommand = null;
            _activateCommand = null;
            _deactivateCommand = null;
            _printDetailsCommand = null;
            _copyToClipBoardCommand = null;
            // Filter is cleared through its property setter, so it goes through Set before the
            // base cleanup runs.
            this.Filter = null;
            base.Cleanup();
        }
        #endregion
    }
}
