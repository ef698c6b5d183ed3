/*
 * Backs a screen that shows the SEEMP performance targets for one calendar year and routes the
 * user to an add/edit view for them. Changing SelectedYear, a Refresh call or a
 * "SEEMPMaintainerRefresh" message for the same year starts GetPerformanceParameters. That method
 * first asks the vessel SEEMP service whether a SEEMP already exists for the year, then fetches
 * the year's target rows. From the results it rebuilds PerformanceParametrsList, recomputes
 * IsNoteRequired and re-evaluates EditCommand. Initialise must create the collection before any
 * load runs. Cleanup undoes the messenger registration and drops the collection and commands.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SEEMPMaintainer
{
    public class SEEMPMaintainerViewModel : BaseNavigationViewModel
    {

        /// <summary>
        /// Only the Year part of this value drives queries and the date range; the month, day and
        /// time are carried along but ignored.
        /// </summary>
        private DateTime _selectedYear;
        /// <summary>
        /// Set from the service's existence check for the selected year; while true, EditCommand is
        /// disabled.
        /// </summary>
        private bool _isSeempExist;
        private SpecialisedObservableCollection<SeempTargetDetailViewModel> _performanceParametrsList;
        /// <summary>
        /// True when the loaded list holds no row with an StmId; it also disables EditCommand.
        /// </summary>
        private bool _isNoteRequired;
        public DateTime SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // Set returns true only when the value actually changed, so re-assigning an equal
                // DateTime does not reload.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    // The load is started but not awaited, so the FromDate/ToDate notifications
                    // below are raised before the data arrives.
                    var perfParameters = GetPerformanceParameters();
                    RaisePropertyChanged(() => FromDate);
                    RaisePropertyChanged(() => ToDate);

                }
            }
        }
        public bool IsSeempExist
        {
            get { return _isSeempExist; }
            set { Set(() => IsSeempExist, ref _isSeempExist, value); }
        }
        /// <summary>
        /// Always midnight on 1 January of the selected year; for any SelectedYear in year Y this
        /// gives Y-01-01 00:00.
        /// </summary>
        public DateTime FromDate
        {
            get { return new DateTime(SelectedYear.Year, 1, 1); }
        }
        /// <summary>
        /// Midnight at the start of 31 December of the selected year, not its end; the same bounds
        /// are rebuilt inline for both service calls.
        /// </summary>
        public DateTime ToDate
        {
            get { return new DateTime(SelectedYear.Year, 12, 31); }
        }

        public SpecialisedObservableCollection<SeempTargetDetailViewModel> PerformanceParametrsList
        {
            get { return _performanceParametrsList; }
            set { Set(() => PerformanceParametrsList, ref _performanceParametrsList, value); }
        }

        public bool IsNoteRequired
        {
            get
            {
                return _isNoteRequired;
            }

            set
            {
                Set(() => IsNoteRequired, ref _isNoteRequired, value);
            }
        }

        private RelayCommand _addCommand;
        public RelayCommand AddCommand
        {
            get
            {
                // Created lazily on first access and cached; Cleanup nulls the field, so a later
                // access would build a new command.
                return _addCommand ?? (_addCommand = new RelayCommand(AddPerformanceParametrs, CanAddPerformanceParametrs));
            }
        }

        private RelayCommand _editCommand;
        public RelayCommand EditCommand
        {
            get
            {
                return _editCommand ?? (_editCommand = new RelayCommand(EditPerformanceParametrs, CanEdit));
            }
        }

        /// <summary>
        /// Registration uses the token "SEEMPMaintainerRefresh", so only DateTime? messages sent
        /// with that exact token reach RefreshSeemp.
        /// </summary>
        public SEEMPMaintainerViewModel() : base("SEEMP Maintainer", "SEEMP Maintainer", new ResourceIcon("AlertGeometry"))
        {
            Messenger.Default.Register<DateTime?>(this, "SEEMPMaintainerRefresh", RefreshSeemp);
            // In the designer no services are used; the screen is filled with sample rows instead.
            if (IsInDesignMode)
            {
                LoadDummyData();
            }
        }

        /// <summary>
        /// Reloads only when the message carries a year equal to the selected one; a null message
        /// or another year is ignored. SelectedYear itself is never changed here.
        /// </summary>
        private void RefreshSeemp(DateTime? year)
        {
            if (year != null && year.HasValue && SelectedYear.Year == year.Value.Year)
            {
                var perfParameters = GetPerformanceParameters();
                RaisePropertyChanged(() => FromDate);
                RaisePropertyChanged(() => ToDate);
            }
        }

        /// <summary>
        /// Editing needs all three: no existing SEEMP for the year, at least one row with an StmId,
        /// and the security key's Permission flag.
        /// </summary>
        private bool CanEdit()
        {
            return !IsSeempExist && !IsNoteRequired && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "656325E0-843A-44E0-9CFE-8A34CB3D9111").Permission;
        }

        private async Task GetPerformanceParameters()
        {
            // Swaps in a fresh cancellation token before starting, so both service calls below
            // share the token taken for this load.
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();
            List<Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail> SeempTargetDetailList = null;
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy state is released
            // even when a call throws or is cancelled.
            AddIsBusy();
            try
            {
                // The existence check is awaited before the target fetch, so IsSeempExist is
                // already set when the rows arrive.
                await CheckSeempExistByDate(cancelToken);
                SeempTargetDetailList = await VMService.DataService.VesselSEEMPService.GetSeempTarget(new DateTime(SelectedYear.Year, 1, 1), new DateTime(SelectedYear.Year, 12, 31), cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled fetch leaves the variable null, and the current rows are then kept
            // unchanged. This relies on Initialise having created the collection, since Clear is
            // called without a null check.
            if (SeempTargetDetailList != null)
            {
                PerformanceParametrsList.Clear();
                // Drops every row whose CategoryName equals the description of the IEEC
                // power-utilisation category; each remaining row is wrapped with the current
                // NavigationContext and false.
                PerformanceParametrsList.AddRange(SeempTargetDetailList.Where(y => y.CategoryName != SeempCategory.IEEC_POWER_UTILISATION_EFFICIENCY.GetDescription()).Select(x => new SeempTargetDetailViewModel(x, NavigationContext, false)));
            }
            // Any on an empty list is false, so a year with zero rows gives IsNoteRequired = true.
            // Three rows with one non-null StmId give false.
            IsNoteRequired = PerformanceParametrsList != null && !PerformanceParametrsList.Any(x => x.StmId != null);
            // Runs after IsSeempExist and IsNoteRequired are final, so the view re-queries CanEdit
            // with the new values.
            RaiseCommandChange();
        }

        /// <summary>
        /// Only EditCommand depends on load results; AddCommand's check reads nothing but the
        /// security key. The null-conditional covers a command not yet created.
        /// </summary>
        private void RaiseCommandChange()
        {
            _editCommand?.RaiseCanExecuteChanged();
        }
        /// <summary>
        /// An OperationCanceledException is swallowed here, leaving IsSeempExist at its previous
        /// value, and control returns to the caller's fetch.
        /// </summary>
        private async Task CheckSeempExistByDate(System.Threading.CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                IsSeempExist = await VMService.DataService.VesselSEEMPService.CheckSeempExistByDate(new DateTime(SelectedYear.Year, 1, 1), new DateTime(SelectedYear.Year, 12, 31), cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Passes the selected year so the add/edit view opens on that year's parameters.
        /// </summary>
        private void EditPerformanceParametrs()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigatePerformanceParametrsAddEditView(NavigationContext, SelectedYear);
        }

        private bool CanAddPerformanceParametrs()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "08EE1577-26B8-4E4E-9B89-570B952F8E51").Permission;
        }

        /// <summary>
        /// Passes null instead of a year, so the same navigation target is opened without a
        /// preselected year.
        /// </summary>
        private void AddPerformanceParametrs()
        {
            VMService.ModuleNavigationService.MarineMaintenance.NavigatePerformanceParametrsAddEditView(NavigationContext, null);
        }

        /// <summary>
        /// Assigning SelectedYear goes through its setter, so the load path runs here too, before
        /// the list is created on the next line.
        /// </summary>
        private void LoadDummyData()
        {
            SelectedYear = DateTime.Now;
            PerformanceParametrsList = new SpecialisedObservableCollection<SeempTargetDetailViewModel>();
            SeempTargetDetailViewModel vModel1 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00001", CategoryName = "Energy Efficiency Operational Indicator", SubCategoryName = "EEOI Target", Target="10%", TargetTypeName = "Target in numeric" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel2 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00002", CategoryName = "CO2 Emission", SubCategoryName = "CO2 Emission" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel3 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00003", CategoryName = "Fuel Consumption", SubCategoryName = "Fuel Consumption" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel4 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00004", CategoryName = "Cargo", SubCategoryName = "Cargo" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel5 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Hull - Optimum Trim" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel6 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Optimum Draft", Target ="2m", TargetTypeName = "Target in text" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel7 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Hull fouling", Target = "Reduce Trend of Increased Specific Fuel Consumption/Decrease in Ve...", TargetTypeName = "Target in text" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel8 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Prop fouling", Target = "Reduce Trend of Increased Specific Fuel Consumption/Decrease...", TargetTypeName = "Target in text" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel9 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00005", CategoryName = "Hull - Optimum Trim", SubCategoryName = "Course keeping", Target = "Optimise Voyage distance.", TargetTypeName = "Target in text" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel10 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00006", CategoryName = "Weather Routing", SubCategoryName = "Weather Routing" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel11 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00007", CategoryName = "Voyage Management", SubCategoryName = "Voyage Management" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel12 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00008", CategoryName = "Machinery - Main Engine", SubCategoryName = "Machinery - Main Engine" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel13 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par00009", CategoryName = "Shaft Alternator", SubCategoryName = "Shaft Alternator" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel14 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par000010", CategoryName = "Turbo Alternator", SubCategoryName = "Turbo Alternator" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel15 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par000011", CategoryName = "Auxiliary Generator Engines Running", SubCategoryName = "Auxiliary Generator Engines Running" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel16 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par000012", CategoryName = "Generator Electrical Loads", SubCategoryName = "Generator Electrical Loads" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel17 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par000013", CategoryName = "Steam Economiser", SubCategoryName = "Steam Economiser" }, Common.Services.Default.NavigationContext.DesignContext());
            SeempTargetDetailViewModel vModel18 = new SeempTargetDetailViewModel(new Contracts.Custom.EnvironmentalManagement.SEEMP.SeempTargetDetail { StmId = "Par000015", CategoryName = "Human Resources", SubCategoryName = "Human Resources" }, Common.Services.Default.NavigationContext.DesignContext());

            // Display order follows these Add calls rather than the variable numbering.
            PerformanceParametrsList.Add(vModel1);
            PerformanceParametrsList.Add(vModel6);
            PerformanceParametrsList.Add(vModel7);
            PerformanceParametrsList.Add(vModel8);
            PerformanceParametrsList.Add(vModel9);
            PerformanceParametrsList.Add(vModel3);
            PerformanceParametrsList.Add(vModel4);
            PerformanceParametrsList.Add(vModel5);
            PerformanceParametrsList.Add(vModel10);
            PerformanceParametrsList.Add(vModel11);
            PerformanceParametrsList.Add(vModel12);
            PerformanceParametrsList.Add(vModel13);
            PerformanceParametrsList.Add(vModel14);
            PerformanceParametrsList.Add(vModel15);
            PerformanceParametrsList.Add(vModel16);
            PerformanceParametrsList.Add(vModel17);
            PerformanceParametrsList.Add(vModel18);
        }

        /// <summary>
        /// Creates the empty collection that GetPerformanceParameters clears and refills.
        /// </summary>
        protected override void Initialise()
        {
            PerformanceParametrsList = new SpecialisedObservableCollection<SeempTargetDetailViewModel>();
        }

        protected override void Refresh(object parameter)
        {
            // DateTime.Now includes the time of day, so a later call normally differs from the
            // stored value and Set triggers a reload even within the same year.
            SelectedYear = DateTime.Now;
        }

        public override void Cleanup()
        {
            // Must use the same message type, token and handler as the constructor's registration
            // to remove it.
            Messenger.Default.Unregister<DateTime?>(this, "SEEMPMaintainerRefresh", RefreshSeemp);
            if (_performanceParametrsList != null)
            {
                // The collection is cleaned up before the field is nulled, and base.Cleanup runs
                // only after this view model's own state is released.
                _performanceParametrsList.Cleanup();
                _performanceParametrsList = null;
            }
            _addCommand = null;
            _editCommand = null;

            base.Cleanup();
        }
    }
}
