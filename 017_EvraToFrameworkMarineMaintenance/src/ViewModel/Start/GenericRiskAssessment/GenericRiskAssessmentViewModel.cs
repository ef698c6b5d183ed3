/*
 * Lists generic risk assessments filtered by active or inactive status and drives adding, editing,
 * activating or deactivating and printing them. The constructor subscribes to the save message and
 * builds the status filter and print menus, and every reload then goes through Refresh, which
 * starts GetGenericRiskAssessments. That load replaces the list, selects its first row and builds
 * the context menu the first time it runs. Changing the selection re-evaluates the Edit and
 * activate/deactivate commands. The status toggle, a successful status change and the save message
 * all reload through Refresh using the current IsActive value.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.GenericRiskAssessment
{
    public class GenericRiskAssessmentViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Built once by CreateGenericRiskAssessmentReports during Initialise and exposed through
        /// ReportItems.
        /// </summary>
        private MenuItemGroup _reportItems;

        SpecialisedObservableCollection<GenericRiskAssessmentDetailViewModel> _genericRiskAssessmentList;
        public SpecialisedObservableCollection<GenericRiskAssessmentDetailViewModel> GenericRiskAssessmentList { get { return this._genericRiskAssessmentList; } set { Set(() => GenericRiskAssessmentList, ref this._genericRiskAssessmentList, value); } }

        /// <summary>
        /// Starts true, so the first load asks only for active assessments and the
        /// activate/deactivate command defaults to deactivating.
        /// </summary>
        private bool _isActive = true;

        GenericRiskAssessmentDetailViewModel _selectedGenericRiskAssessment;

        /// <summary>
        /// Set returns true only when the value really changes, so the command can-execute states
        /// are re-evaluated only on an actual selection change.
        /// </summary>
        public GenericRiskAssessmentDetailViewModel SelectedGenericRiskAssessment { get { return _selectedGenericRiskAssessment; } set { if (Set(() => SelectedGenericRiskAssessment, ref _selectedGenericRiskAssessment, value)) { RaiseCommandChanges(); } } }

        SpecialisedObservableCollection<MenuItem> _masterContextMenu;
        public SpecialisedObservableCollection<MenuItem> MasterContextMenu { get { return _masterContextMenu; } set { Set(() => MasterContextMenu, ref _masterContextMenu, value); } }

        public bool IsActive { get { return _isActive; } set { Set(() => IsActive, ref _isActive, value); } }

        MenuItemGroup _additionalFilters;
        /// <summary>
        /// Read-only and holds the two mutually exclusive Active and De-Active toggle buttons built
        /// by CreateAdditionalFilters.
        /// </summary>
        public MenuItemGroup AdditionalFilters { get { return _additionalFilters; } }

        RelayCommand _activeDeactiveRACommand;
        /// <summary>
        /// Created lazily on first access, and can execute only while a row is selected.
        /// </summary>
        public RelayCommand ActiveDeactiveRACommand { get { return _activeDeactiveRACommand ?? (_activeDeactiveRACommand = new RelayCommand(ActiveDeactiveRAChanged, CanActiveDeactiveRAChanged)); } }

        RelayCommand _addCommand;
        public RelayCommand AddCommand { get { return _addCommand ?? (_addCommand = new RelayCommand(NavigateAddGenericRiskAssessment)); } }

        RelayCommand _editCommand;
        public RelayCommand EditCommand { get { return _editCommand ?? (_editCommand = new RelayCommand(NavigateEditGenericRiskAssessment, CanNavigateEditGenericRiskAssessment)); } }

        public MenuItemGroup ReportItems { get { return _reportItems; } }

        /// <summary>    
        /// Initializes a new instance of 
        /// <see cref="GenericRiskAssessmentViewModel"/> class.    
        /// </summary> 
        public GenericRiskAssessmentViewModel()
            : base("Generic Risk Assessment", "Generic Risk Assessment", new ResourceIcon("GenericRAGeometry"))
        {
            // Another view model's save broadcast with this token triggers a reload of this list;
            // the bool payload is not used.
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Register<bool>(this, "SaveGenericRiskAssessment",
             RefreshRiskAssessments);

            // Must run before the check below, because it creates _additionalFilters.
            Initialise();
            IsActive = true;

            if (_additionalFilters != null && _additionalFilters.Items != null && _additionalFilters.Items.Any())
            {
                // Re-marks the first filter button, Active, as checked so the UI matches IsActive
                // being true.
                _additionalFilters.Items.FirstOrDefault().IsChecked = true;
            }




            // Design-time only: fills two sample rows so a designer shows data without any service
            // call.
            if (IsInDesignMode)
            {
                INavigationContext context = NavigationContext.DesignContext();
                GenericRiskAssessmentList = new SpecialisedObservableCollection<GenericRiskAssessmentDetailViewModel>();

                GenericRiskAssessmentList.Add(new GenericRiskAssessmentDetailViewModel(new GenericRiskAssessmentDetail() { }, context) { GenericSerialNo = @"G\06", RagActivity = @"DECK - Rigging Pilot Ladder & Embarking / Disembarking  Pilot", RagInterval = 12, RagResidualRisk = "2. Low Risk", RiskColor = KPI.Green, RagLastUpdatedOn = new DateTime(2015, 9, 7), RagUpdatedBy = @"Doe, Jane", RagIsCargoVessel = true });
                GenericRiskAssessmentList.Add(new GenericRiskAssessmentDetailViewModel(new GenericRiskAssessmentDetail() { }, context) { GenericSerialNo = @"G\10", RagActivity = @"TECHNICAL - Use of LSMGO in Aux Boiler & Ancilliary Equipment.", RagInterval = 12, RagResidualRisk = "4. Significant Risk", RiskColor = KPI.Red, RagLastUpdatedOn = new DateTime(2016, 1, 11), RagUpdatedBy = @"Roe, Richard", RagIsLeisureVessel = true, RagIsAllVessel = true, RagIsCargoVessel = true });

                SelectedGenericRiskAssessment = GenericRiskAssessmentList.FirstOrDefault();
            }
        }

        protected override void Initialise()
        {
            CreateAdditionalFilters();
            CreateGenericRiskAssessmentReports();
        }

        /// <summary>
        /// The returned task is not awaited, so the reload runs in the background and this method
        /// returns at once.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var task = GetGenericRiskAssessments();
        }

        private async Task GetGenericRiskAssessments()
        {
            List<GenericRiskAssessmentDetail> genericRiskAssessmentList = null;
            // Releases the previous token before creating a new one, so an older load still
            // running can be cancelled in favour of this one.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // IsActive picks the active or inactive set; for example, after De-Active is
                // checked, IsActive is false and only inactive assessments are requested.
                genericRiskAssessmentList = await VMService.DataService.VesselServiceCoreAPI.GetGenericRiskAssessmentDetail(IsActive, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled result leaves the previous list and selection in place;
            // an empty result clears the list and the selection.
            if (genericRiskAssessmentList != null)
            {
                // Each entity is wrapped in a detail view model that shares this view's
                // NavigationContext.
                GenericRiskAssessmentList = new SpecialisedObservableCollection<GenericRiskAssessmentDetailViewModel>(NavigationContext, (genericRiskAssessmentList.Select(x => new GenericRiskAssessmentDetailViewModel(x, NavigationContext)).ToList()));
                if (GenericRiskAssessmentList != null)
                {
                    SelectedGenericRiskAssessment = GenericRiskAssessmentList.FirstOrDefault();
                }
            }
            // Built only on the first load that reaches this point and reused on later reloads.
            if (MasterContextMenu == null)
            {
                MasterContextMenu = new SpecialisedObservableCollection<MenuItem>();

                // Create Menu for Edit Risk Assessment;
                this.MasterContextMenu.Add(new MenuItem()
                {
                    Label = @"Edit Risk Assessment",
                    Command = EditCommand,
                 
                    Icon = new ResourceIcon("EditGeometry")

                });

                // This Print item has no Command assigned, unlike the Edit item.
                this.MasterContextMenu.Add(new MenuItem()
                {
                    Label = @"Print",

                    Icon = new ResourceIcon("PrintGeometry"),
                    EllipseSize=18
                });
            }
        }
        /// <summary>
        /// Called from the SelectedGenericRiskAssessment setter, so both commands re-query their
        /// Can methods after every selection change.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if(EditCommand!=null) EditCommand.RaiseCanExecuteChanged();
            if (ActiveDeactiveRACommand != null) ActiveDeactiveRACommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        void CreateGenericRiskAssessmentReports()
        {
            
            this._reportItems = new MenuItemGroup(@"Function");

            // One Print drop-down with two entries: the list report opens a dialog, and the
            // details report is produced directly as a PDF.
            var printGroup = new MenuItemDropDownButton("Print", "PrintGeometry",
              new MenuItem
              {
                  Command = new RelayCommand(CrewGenericRiskAssessmentListingReport),
                  Label = "Generic RA List",
                  Icon = "PrintGeometry",

              },
              new MenuItem
              {
                  Command = new RelayCommand(CrewGenericRiskAssessmentDetailsReport),
                  Label = "Generic RA Details",
                  Icon = "PrintGeometry",

              })
            {
                DisplaySize = DisplaySize.SmallIconLargeLabel,
                EllipseSize = 18
            };
            this._reportItems.Items.Add(printGroup);
        }

        void CrewGenericRiskAssessmentDetailsReport()
        {
            // Fire-and-forget: the report request runs in the background.
            var task = CrewGenericRiskAssessmentDetailsReportAsync();
        }
        void CrewGenericRiskAssessmentListingReport()
        {
            // Passes the current IsActive filter so the list report matches the rows on screen.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateGenericRAListReportDialogView(NavigationContext, IsActive);
        }
        async Task CrewGenericRiskAssessmentDetailsReportAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            // Stays empty unless InitiateReportRequest returns an id, and the finally block tests
            // it on every path, including cancellation and the missing-report branch.
            string reportRequestId = string.Empty;
            try
            {
                // Looks up the report definition by the file-name key of
                // ReportMaster.GenericRiskAssessmentPrint; a null result leads to the no-details
                // alert.
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(ReportMaster.GenericRiskAssessmentPrint.GetKeyValue(), token);
                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.PdfFile;

                    // Parameters are matched by substring, not exact name, and each name is
                    // checked against every pattern, so one name can receive more than one value.
                    foreach (var reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@RAG_ID"))
                        {
                            // Reads RagId from the current selection, so the details report covers
                            // whichever row is selected when the report starts.
                            reportParameter.ValueToSet = new List<object> { SelectedGenericRiskAssessment.RagId };
                        }
                        if (reportParameter.ParameterName.Contains("@RGH_Active"))
                        {
                            reportParameter.ValueToSet = new List<object> { this.IsActive };
                        }
                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_SEP"))
                        {
                            reportParameter.ValueToSet = new List<object> { "SEP" };
                        }
                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_OP"))
                        {
                            reportParameter.ValueToSet = new List<object> { "OP" };
                        }
                        if (reportParameter.ParameterName.Contains("@BKL_TYPE_SC"))
                        {
                            reportParameter.ValueToSet = new List<object> { "SG" };
                        }
                        
                        if (reportParameter.ParameterName.Contains("@RGH_ID"))
                        {
                            reportParameter.ValueToSet = new List<object> { String.Empty };
                        }
                    }

                    // Submits the filled-in request; a returned id is the only outcome that
                    // suppresses the error alert below.
                    reportRequestId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, "No details found.");
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
                if (string.IsNullOrWhiteSpace(reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Alert, "Error occurred while generating report, please try again later.");
                }
            }
        }

        bool CanActiveDeactiveRAChanged()
        {
            return SelectedGenericRiskAssessment != null;
        }

        void ActiveDeactiveRAChanged()
        {
            // IsActive tells which set is on screen, so the action is the opposite: for example,
            // while viewing active rows it offers deactivation and sends false.
            if (SelectedGenericRiskAssessment != null)
            {
                if (IsActive)
                {
                    VMService.DialogService.Confirm("Are you sure to de-activate the selected risk assessment ?", (obj) =>
                    {
                        // obj is a nullable bool, and the status change runs only on an explicit
                        // true; a null or false answer leaves the record as it is.
                        if (obj.HasValue && obj.Value)
                        {
                            var task = ToggleRAActiveStatus(SelectedGenericRiskAssessment, false);
                        }
                    });
                }
                else
                {
                    VMService.DialogService.Confirm("Are you sure to re-activate the selected risk assessment ?", (obj) =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            var task = ToggleRAActiveStatus(SelectedGenericRiskAssessment, true);
                        }
                    });
                }
            }
        }

        async Task ToggleRAActiveStatus(GenericRiskAssessmentDetailViewModel selectedRA, bool updatedActiveStatus)
        {
            ReleaseCurrentCancelationToken();
            // Gets the current token instead of creating a new one, unlike the load and report
            // methods.
            CancellationToken token = GetCurrentCancellationToken();
            UpdateResponse<GenericActivityDetail> result = null;
            var request = new UpdateGenericRAStatusRequest()
            {
                ActivityId = selectedRA.Entity.RagId,
                ActiveStatus = updatedActiveStatus,
            };

            AddIsBusy();
            try
            {
                result = await VMService.DataService.VesselServiceCoreAPI.UpdateGenericRAStatus(request, false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A null result, for example after cancellation, shows no message and does not reload.
            if (result != null)
            {
                if (!updatedActiveStatus)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Selected risk assessment has been de-activated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Selected risk assessment has been re-activated successfully.");
                }
                // Reloads with the unchanged IsActive filter, so a changed record drops out of the
                // current list.
                Refresh(null);
            }
        }

        void RefreshRiskAssessments(bool saveStatus)
        {
            Refresh(null);
        }

        bool CanNavigateEditGenericRiskAssessment()
        {
            return SelectedGenericRiskAssessment != null;
        }

        void NavigateEditGenericRiskAssessment()
        {
            // Guards the blank-id case as well, since CanNavigateEditGenericRiskAssessment checks
            // only for a selection.
            if (SelectedGenericRiskAssessment != null && !string.IsNullOrWhiteSpace(SelectedGenericRiskAssessment.RagId))
            {
                VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditGenericRiskAssessment(NavigationContext, SelectedGenericRiskAssessment.RagId);
            }
        }

        void NavigateAddGenericRiskAssessment()
        {
            // A null id makes the shared add/edit view open in add mode.
            VMService.ModuleNavigationService.MarineMaintenance.NavigateAddEditGenericRiskAssessment(NavigationContext, null);
        }

        void CreateAdditionalFilters()
        {
            _additionalFilters = new MenuItemGroup(@"ActiveStatusFilter");
            // Declared before either button is built, so each lambda can capture the other button;
            // the lambdas run only on a click, after both are assigned.
            MenuItemToggleButton activeMenu = null;
            MenuItemToggleButton deactiveMenu = null;
            activeMenu = new MenuItemToggleButton("Active", null, (menuItem, isChecked) => SetActiveInactiveMenu(menuItem, deactiveMenu))
            {
                Icon = "ActivateRiskAssessmentGeometry",
                DisplaySize = DisplaySize.SmallIconLargeLabel,
                IsChecked = true
            };

            deactiveMenu = new MenuItemToggleButton("De-Active", null, (menuItem, isChecked) => SetActiveInactiveMenu(menuItem, activeMenu))
            {
                Icon = "DeactivateRiskAssessmentGeometry",
                DisplaySize = DisplaySize.SmallIconLargeLabel,
            };

            this._additionalFilters.Items.Add(activeMenu);
            this._additionalFilters.Items.Add(deactiveMenu);
        }

        /// <summary>
        /// menuItem is the toggled button and menu is its partner, and every path leaves exactly
        /// one of the two checked. For example, checking De-Active gives menu "Active", which is
        /// unchecked, so IsActive becomes false.
        /// </summary>
        void SetActiveInactiveMenu(MenuItem menuItem, MenuItem menu)
        {
            if (menu != null && menuItem.IsChecked)
            {
                menu.UnCheck();
                menuItem.Check();
                if (menu.Label.Equals("Active"))
                {
                    this.IsActive = false;
                }
                else
                {
                    this.IsActive = true;
                }
            }

            // Unchecking the checked button re-checks the partner instead, so the filter can never
            // be left empty. For example, unchecking Active checks De-Active and sets IsActive to
            // false.
            if (menu != null && !menuItem.IsChecked)
            {
                menu.Check();
                menuItem.UnCheck();
                this.IsActive = menu.Label.Equals("Active");
            }
            // Runs on every toggle, even if IsActive keeps the same value.
            RaiseFilterChange();
        }

        void RaiseFilterChange()
        {
            Refresh(null);
        }

        /// <summary>
        /// Cleans the instance.
        /// </summary>
        public override void Cleanup()
        {
            // Items are cleaned before the collection is cleared and dropped, so each detail view
            // model releases its own resources first.
            if (GenericRiskAssessmentList != null)
            {
                GenericRiskAssessmentList.CleanupItems();
                GenericRiskAssessmentList.Clear();
                GenericRiskAssessmentList.Clear();
                GenericRiskAssessmentList = null;
            }

            if (SelectedGenericRiskAssessment != null)
            {
                SelectedGenericRiskAssessment.Cleanup();
                SelectedGenericRiskAssessment = null;
            }
            // Clearing these fields makes the lazy getters build new commands if they are accessed
            // again.
            _addCommand = null;
            _editCommand = null;
            if (MasterContextMenu != null)
            {
                MasterContextMenu.Cleanup();
                MasterContextMenu = null;
            }
            if (AdditionalFilters != null)
            {
                AdditionalFilters.Cleanup();
                _additionalFilters = null;
            }
            if (ReportItems != null)
            {
                ReportItems.Cleanup();
            }
            base.Cleanup();
        }
    }
}
